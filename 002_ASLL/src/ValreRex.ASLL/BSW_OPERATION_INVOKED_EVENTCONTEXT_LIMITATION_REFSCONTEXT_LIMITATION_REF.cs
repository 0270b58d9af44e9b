/*
 * Holds one CONTEXT-LIMITATION-REF reference: a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml writes the start tag with its
 * attributes, then the escaped text, then the end tag. FromXml reads the attributes in any order
 * with fixed-width character compares and rejects duplicates or a missing DEST. It then reads text
 * content only when the tag is not self-closed, and tells the caller through bScanEndTag whether a
 * closing tag still has to be checked.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF;
using System ;
using ValreRex.Xml.Helper ;

namespace ValreRex.ASLL
{
	public class BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF : ARRefBase
	{
		/// <summary>
		/// Written as an index into EnumStrings.BSW_DISTINGUISHED_PARTITION__SUBTYPES. The parser
		/// fills it from that same table.
		/// </summary>
		protected BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text. If it is null on write, the element is written with empty content.
		/// </summary>
		protected string m_Value;

		public BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM DEST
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

		/// <summary>
		/// Writes the element followed by CRLF. List containers call this overload with the tag
		/// name and the type they expect.
		/// </summary>
		public override void ToXml ( XmlStreamWriter sbXml , string sTag , string sType)
		{
			Protection.Check ( ) ;
			ToXml2 ( sbXml , sTag , sType) ;
			sbXml.Append ( '\r' , '\n' ) ;
		}

		internal void ToXml2 ( XmlStreamWriter sbXml , string sTag , string sType)
		{
			// Estimates the buffer size from the fixed markup plus eight characters per character
			// of each optional attribute. Null attributes count only their fixed part.
			int iLen =
				5 + sTag.Length
				+ 8 + 27
				+ 5 + (m_S == null? 0 : m_S.Length * 8)
				+ 5 + (m_T == null? 0 : m_T.Length * 8)
				+ 8 + (m_BASE == null? 0 : m_BASE.Length * 8)
				+ 19 + (m_BLUEPRINT_VALUE == null? 0 : m_BLUEPRINT_VALUE.Length * 8)
				+ 9 + (m_INDEX == null? 0 : m_INDEX.Length * 8)
				+ 72 + 12
				;

			sbXml.EnsureCapacity ((uint) iLen ) ;

			sbXml.Append ( '<' ) ;
			sbXml.Append ( sTag ) ;

			// xsi:type is written only when the caller expects a different type name, so the
			// normal case writes no type attribute.
			if ( sType != "BSW-OPERATION-INVOKED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF")
			{
				sbXml.Append ( " xsi:type=\"BSW-OPERATION-INVOKED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF\"" ) ;
			}

			sbXml.Append ( " DEST=\"" ) ;
			// A name is looked up only for enum values below 1. For example, m_DEST 0 writes
			// EnumStrings[0], while 1 writes DEST="" with nothing between the quotes.
			if ( (int) m_DEST < 1 )
			{
				sbXml.AppendLiteral ( EnumStrings.BSW_DISTINGUISHED_PARTITION__SUBTYPES [ (int) (m_DEST) ] ) ;
			}
			sbXml.Append ( '\"' ) ;

			// Each optional attribute is written only when it is non-null, so a null one and an
			// absent one read back the same way.
			if ( m_S  != null)
			{
				sbXml.Append ( " S=\"" ) ;
				sbXml.AppendEscaped (m_S ) ;
				sbXml.Append ( '\"' ) ;
			}
			if ( m_T  != null)
			{
				sbXml.Append ( " T=\"" ) ;
				sbXml.AppendEscaped (m_T ) ;
				sbXml.Append ( '\"' ) ;
			}
			if ( m_BASE  != null)
			{
				sbXml.Append ( " BASE=\"" ) ;
				sbXml.AppendEscaped (m_BASE ) ;
				sbXml.Append ( '\"' ) ;
			}
			if ( m_BLUEPRINT_VALUE  != null)
			{
				sbXml.Append ( " BLUEPRINT-VALUE=\"" ) ;
				sbXml.AppendEscaped (m_BLUEPRINT_VALUE ) ;
				sbXml.Append ( '\"' ) ;
			}
			if ( m_INDEX  != null)
			{
				sbXml.Append ( " INDEX=\"" ) ;
				sbXml.AppendEscaped (m_INDEX ) ;
				sbXml.Append ( '\"' ) ;
			}
			sbXml.Append ( '>' ) ;

			if (m_Value != null)
			{
				sbXml.AppendEscaped ( m_Value) ;
			}

			sbXml.AppendEndTag ( sTag ) ;
		}

		public static BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(string sXml)
		{
			Protection.Check ( ) ;
			using (XmlScanner s = new XmlScanner (sXml , "CONTEXT-LIMITATION-REF" , false) )
			{
				bool bScanEndTag;
				return FromXml (s , out bScanEndTag) ;
			}
		}

		/// <summary>
		/// s.Name is set to each candidate attribute before it is tested, and it is cleared once
		/// the attribute loop ends.
		/// </summary>
		internal static unsafe BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF o =
				new BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF ( ) ;

			bool bDEST_bSet = false ;
			bool bS_bSet = false ;
			bool bT_bSet = false ;
			bool bBASE_bSet = false ;
			bool bBLUEPRINT_VALUE_bSet = false ;
			bool bINDEX_bSet = false ;
			while ( true )
			{
				s.Skip ( ) ;
				// Sixteen characters cover the longest test below: BLUEPRINT-VALUE plus its '='.
				s.EnsureCapacity ( 16 ) ;

				s.Name = "DEST" ;
				// Testing one character first lets most non-matches fail cheaply before the wider
				// compare. A match consumes the name and '=', five characters.
				if ( s.Buffer [ s.Index + 1 ] == 'E'
					&& ( ( * (long *) ((byte *)s.Buffer + ( s.Index << 1 )) - 23644254530502724L )
					   | (long) (uint) ( s.Buffer [ s.Index + 4 ] - '=' ) ) == 0 )
				{
					s.Index += 5u ;
					// A repeated attribute throws instead of silently overwriting the first value.
					if (bDEST_bSet )
					{
						throw new XmlScanException ( Error.Scan_Duplicated_Attribute , "DEST" , s.ErrorContext ) ;
					}
					o.m_DEST = (BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM) s . Enum ( EnumStrings.BSW_DISTINGUISHED_PARTITION__SUBTYPES ) ;
					bDEST_bSet = true;
				}
				else
				{
					s.Name = "S";
					// Two characters are read as one 32-bit value and compared to a single
					// constant, matching the attribute name and its '=' together.
					if ( * (uint *) ((byte *)s.Buffer + ( s.Index << 1 )) == 0x003D0053u )
					{
						s.Index += 2u;
						if (bS_bSet)
						{
							throw new XmlScanException (Error.Scan_Duplicated_Attribute, "S", s.ErrorContext);
						}
						o.m_S = s.String();
						bS_bSet = true;
					}
					else
					{
						s.Name = "T";
						if ( * (uint *) ((byte *)s.Buffer + ( s.Index << 1 )) == 0x003D0054u )
						{
							s.Index += 2u;
							if (bT_bSet)
							{
								throw new XmlScanException (Error.Scan_Duplicated_Attribute, "T", s.ErrorContext);
							}
							o.m_T = s.String();
							bT_bSet = true;
						}
						else
						{
							s.Name = "BASE";
							if ( s.Buffer [ s.Index + 1 ] == 'A'
								&& ( ( * (long *) ((byte *)s.Buffer + ( s.Index << 1 )) - 19422129879580738L )
								   | (long) (uint) ( s.Buffer [ s.Index + 4 ] - '=' ) ) == 0 )
							{
								s.Index += 5u;
								if (bBASE_bSet)
								{
									throw new XmlScanException (Error.Scan_Duplicated_Attribute, "BASE", s.ErrorContext);
								}
								o.m_BASE = s.String();
								bBASE_bSet = true;
							}
							else
							{
								s.Name = "BLUEPRINT-VALUE";
								if ( s.Buffer [ s.Index + 1 ] == 'L'
									&& ( ( * (long *) ((byte *)s.Buffer + ( s.Index << 1 )) - 19422138470236226L )
									   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 4u ) << 1 )) - 21955361721417808L )
									   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 8u ) << 1 )) - 18296242856329300L )
									   | ( * (long *) ((byte *)s.Buffer + ( ( s.Index + 12u ) << 1 )) - 17170269937664076L ) ) == 0 )
								{
									s.Index += 16u;
									if (bBLUEPRINT_VALUE_bSet)
									{
										throw new XmlScanException (Error.Scan_Duplicated_Attribute, "BLUEPRINT-VALUE", s.ErrorContext);
									}
									o.m_BLUEPRINT_VALUE = s.String();
									bBLUEPRINT_VALUE_bSet = true;
								}
								else
								{
									s.Name = "INDEX";
									if ( s.Buffer [ s.Index + 1 ] == 'N'
										&& ( ( * (long *) ((byte *)s.Buffer + ( s.Index << 1 )) - 19422065455923273L )
										   | (long) ( * (uint *) ((byte *)s.Buffer + ( ( s.Index + 4u ) << 1 )) - 0x003D0058u ) ) == 0 )
									{
										s.Index += 6u;
										if (bINDEX_bSet)
										{
											throw new XmlScanException (Error.Scan_Duplicated_Attribute, "INDEX", s.ErrorContext);
										}
										o.m_INDEX = s.String();
										bINDEX_bSet = true;
									}
									else
									{
										// The loop ends only at '>' or '/>'. Any other text that
										// is not a known attribute goes to s.Error.
										if (s.Buffer [s.Index] == '>'|| s.Buffer [s.Index] == '/' && s.Buffer [s.Index + 1] == '>')
											break;
										s.Error();
									}
								}
							}
						}
					}
				}
			}
			s.Name = null;
			// DEST is the one required attribute. Without it, parsing throws even if everything
			// else is valid.
			if (!bDEST_bSet)
			{
				throw new XmlScanException(Error.Scan_Missing_Required_Tag_Or_Attribute, "BSW-OPERATION-INVOKED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF", s.ErrorContext);
			}
			bScanEndTag = true;
			// '>' means content follows. Otherwise ScanEndTag is consulted, and a false result
			// leaves m_Value null.
			if (s.Buffer [s.Index] == '>') s.Index ++;
			else bScanEndTag = s.ScanEndTag();
			if (bScanEndTag)
			{
				string sValue = s.Value();
				// The text is built from Value followed by UncheckedValue. bScanEndTag stays true
				// so the list parser checks the closing tag.
				o.m_Value = sValue + s.UncheckedValue ( ) ;
				s.Skip ( ) ;
			}
			else
			s.Skip ( ) ;
			return o;
		}

	}
}

/*
 * Two reference types are converted between objects and XML elements, and each one keeps a
 * required DEST attribute, a text value and optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes. ToXml writes the element through an XmlStreamWriter. FromXml wraps a string in a
 * scanner and hands it to FromXmlInternal. FromXmlInternal reads attributes at the scanner's raw
 * character pointer, checks for duplicates and missing DEST, and then reads the element text. The
 * two classes match step for step and differ only in the DEST enum, its lookup table, the tag and
 * type names, and two reserve sizes.
 */
using XmlLightScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	#region DIAGNOSTIC-SERVICE-SW-MAPPINGMAPPED-BSW-SERVICE-DEPENDENCY-REF
	/// <summary>
	/// A reference whose DEST is drawn from BSW_SERVICE_DEPENDENCY_IDENT__SUBTYPES_ENUM, and whose
	/// element text is kept in Value.
	/// </summary>
	public class DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF : ARRefBase
	{
		#region Construction
		public DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF ()
		{
			#endregion Construction
		}

		#region Properties
		#region DEST
		/// <summary>
		/// Set by FromXmlInternal through the DEST property, and its int value indexes
		/// ASLLEnums.BSW_SERVICE_DEPENDENCY_IDENT__SUBTYPES_ASZ when the element is written.
		/// </summary>
		protected BSW_SERVICE_DEPENDENCY_IDENT__SUBTYPES_ENUM m_DEST;
		public BSW_SERVICE_DEPENDENCY_IDENT__SUBTYPES_ENUM DEST { get { return m_DEST;} set { m_DEST = value;} }
		#endregion DEST
		#region Value
		/// <summary>
		/// Stays null when the parsed element is empty, and null suppresses any text on output.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value;} set { m_Value = value;} }
		#endregion Value
		#endregion Properties
		#region ToXml(...)

		/// <summary>
		/// Calls ToXmlInternal and then adds a CRLF after the closing tag, so top-level elements
		/// end on their own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInternal( sbXml, sTag, sType);
			sbXml.Append( '\r', '\n');
		}
		/// <summary>
		/// Writes the start tag, the attributes, the escaped text and the end tag without a
		/// trailing newline.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The space reserved is a fixed overhead for each attribute name plus 8 per character
			// of each non-null string. With a tag of length 3, an S of 4 characters and every
			// other string null, it is 5+3+8+28+5+32+5+8+19+9+62+12 = 196.
			sbXml.Reserve( (uint)(5+sTag.Length //Start <tag
				+8 + 28 //DEST
				+5+(null == m_S ? 0 : m_S.Length *8) //S
				+5+(null == m_T ? 0 : m_T.Length *8) //T
				+8+(null == m_BASE ? 0 : m_BASE.Length *8) //BASE
				+19+(null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length *8) //BLUEPRINT_VALUE
				+9+(null == m_INDEX ? 0 : m_INDEX.Length *8) //INDEX
				+62 + 12)); //xsi:type
			sbXml.Append( '<');
			sbXml.Append( sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// name, so passing the exact name leaves it out.
			if( sType != "DIAGNOSTIC-SERVICE-SW-MAPPINGMAPPED-BSW-SERVICE-DEPENDENCY-REF")
			{
				sbXml.Append( " xsi:type=\"DIAGNOSTIC-SERVICE-SW-MAPPINGMAPPED-BSW-SERVICE-DEPENDENCY-REF\"");
			}
			sbXml.Append( " DEST=\"");
			// The lookup-table text is appended only for numeric values below 1. Any other value
			// writes DEST as an empty attribute.
			if( (int)m_DEST < 1)
			{
				sbXml.AppendRaw( ASLLEnums.BSW_SERVICE_DEPENDENCY_IDENT__SUBTYPES_ASZ[(int)m_DEST]);
			}
			sbXml.Append( '"');
			// Each optional attribute is written, escaped, only when its string is non-null, in
			// the order S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if( m_S != null)
			{
				sbXml.Append( " S=\"");
				sbXml.AppendEscaped( m_S);
				sbXml.Append( '"');
			}
			if( m_T != null)
			{
				sbXml.Append( " T=\"");
				sbXml.AppendEscaped( m_T);
				sbXml.Append( '"');
			}
			if( m_BASE != null)
			{
				sbXml.Append( " BASE=\"");
				sbXml.AppendEscaped( m_BASE);
				sbXml.Append( '"');
			}
			if( m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append( " BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped( m_BLUEPRINT_VALUE);
				sbXml.Append( '"');
			}
			if( m_INDEX != null)
			{
				sbXml.Append( " INDEX=\"");
				sbXml.AppendEscaped( m_INDEX);
				sbXml.Append( '"');
			}
			sbXml.Append( '>');
			// A null Value still produces an open tag followed at once by the end tag.
			if( m_Value != null)
			{
				sbXml.AppendEscaped( m_Value);
			}
			sbXml.AppendEndTag( sTag);
		}
		#endregion ToXml(...)
		//----------------------------------------------------------------------------
		//----------------------------------- FromXml --------------------------------
		//----------------------------------------------------------------------------
		public static DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF FromXml(string sXml)
		{
			// The scanner is disposed by using after parsing, and the end-tag flag from
			// FromXmlInternal is discarded.
			using( XmlLightScanner xmlScanner = new XmlLightScanner( sXml, "MAPPED-BSW-SERVICE-DEPENDENCY-REF", false))
			{
				bool bScanEndTag;
				return FromXmlInternal( xmlScanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// The loop tests the text at the cursor against each known attribute in a fixed order. A
		/// match consumes the name and '=' and reads the value. An unknown attribute is skipped,
		/// and the loop stops at '&gt;' or "/&gt;". The scanner is left just past the element's
		/// opening tag and text.
		/// </summary>
		internal unsafe static DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF FromXmlInternal( XmlLightScanner s,  out bool bScanEndTag)
		{
			DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF res = new DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF();
			// One flag per attribute, so a second occurrence throws ATTRIBUTE_TWICE and a missing
			// DEST can be found after the loop.
			bool DESTOK = false, SOK = false, TOK = false, BASEOK = false, BLUEPRINT_VALUEOK = false, INDEXOK = false;
			do
			{
				s.SkipWhiteSpace();
				// Sixteen characters cover the widest compare below, BLUEPRINT-VALUE, which reads
				// characters 0 through 15 from the cursor.
				s.AssureLength( 16);

				// m_sAttribute is set before each test so the scanner's current attribute name
				// follows the branch being tried. It is cleared after the loop.
				s.m_sAttribute = "DEST";
				// A cheap test on the second character rejects most mismatches. The 64-bit word
				// and the fifth character are then checked by subtracting the expected values and
				// OR-ing the differences, which is zero only when every compared character
				// matches.
				if( *(s.m_iptr+s.m_iPos+1) == 'E'
					&& ((*(long*)(s.m_iptr+s.m_iPos) - 0x0054005300450044L) | (uint)(*(s.m_iptr+s.m_iPos+4) - '=')) == 0)
				{
					// Five characters are consumed, the four-letter name and '=', before the value
					// is read.
					s.m_iPos += 5;
					if( DESTOK)
					{
						throw new XmlScanException( Error.ATTRIBUTE_TWICE, "DEST", s.m_iEndOfXmlString);
					}
					// EncodeAttributeMember reads the quoted value and maps it through the same
					// table ToXml uses, giving the enum's int.
					res.DEST = (BSW_SERVICE_DEPENDENCY_IDENT__SUBTYPES_ENUM)s.EncodeAttributeMember( ASLLEnums.BSW_SERVICE_DEPENDENCY_IDENT__SUBTYPES_ASZ);
					DESTOK = true;
				}
				else
				{
					s.m_sAttribute = "S";
					// A single-letter name and '=' fit in one 32-bit read, so one compare
					// suffices.
					if( *(uint*)(s.m_iptr+s.m_iPos) == 0x003D0053u)
					{
						s.m_iPos += 2;
						if( SOK)
						{
							throw new XmlScanException( Error.ATTRIBUTE_TWICE, "S", s.m_iEndOfXmlString);
						}
						res.m_S = s.GetAttribute();
						SOK = true;
					}
					else
					{
						s.m_sAttribute = "T";
						if( *(uint*)(s.m_iptr+s.m_iPos) == 0x003D0054u)
						{
							s.m_iPos += 2;
							if( TOK)
							{
								throw new XmlScanException( Error.ATTRIBUTE_TWICE, "T", s.m_iEndOfXmlString);
							}
							res.m_T = s.GetAttribute();
							TOK = true;
						}
						else
						{
							s.m_sAttribute = "BASE";
							if( *(s.m_iptr+s.m_iPos+1) == 'A'
								&& ((*(long*)(s.m_iptr+s.m_iPos) - 0x0045005300410042L) | (uint)(*(s.m_iptr+s.m_iPos+4) - '=')) == 0)
							{
								s.m_iPos += 5;
								if( BASEOK)
								{
									throw new XmlScanException( Error.ATTRIBUTE_TWICE, "BASE", s.m_iEndOfXmlString);
								}
								res.m_BASE = s.GetAttribute();
								BASEOK = true;
							}
							else
							{
								s.m_sAttribute = "BLUEPRINT-VALUE";
								// Four overlapping 64-bit reads cover the 16 characters of name
								// and '='. All four differences must be zero before 16 characters
								// are consumed.
								if( *(s.m_iptr+s.m_iPos+1) == 'L'
									&& ((*(long*)(s.m_iptr+s.m_iPos) - 0x00450055004C0042L)
									| (*(long*)(s.m_iptr+s.m_iPos+4) - 0x004E004900520050L)
									| (*(long*)(s.m_iptr+s.m_iPos+8) - 0x00410056002D0054L)
									| (*(long*)(s.m_iptr+s.m_iPos+12) - 0x003D00450055004CL)) == 0)
								{
									s.m_iPos += 16;
									if( BLUEPRINT_VALUEOK)
									{
										throw new XmlScanException( Error.ATTRIBUTE_TWICE, "BLUEPRINT-VALUE", s.m_iEndOfXmlString);
									}
									res.m_BLUEPRINT_VALUE = s.GetAttribute();
									BLUEPRINT_VALUEOK = true;
								}
								else
								{
									s.m_sAttribute = "INDEX";
									// The name and '=' are checked with one 64-bit read and one
									// 32-bit read, and 6 characters are consumed.
									if( *(s.m_iptr+s.m_iPos+1) == 'N'
										&& ((*(long*)(s.m_iptr+s.m_iPos) - 0x00450044004E0049L) | (*(uint*)(s.m_iptr+s.m_iPos+4) - 0x003D0058u)) == 0)
									{
										s.m_iPos += 6;
										if( INDEXOK)
										{
											throw new XmlScanException( Error.ATTRIBUTE_TWICE, "INDEX", s.m_iEndOfXmlString);
										}
										res.m_INDEX = s.GetAttribute();
										INDEXOK = true;
									}
									else
									{
										// This reads as '>' OR ('/' AND next is '>'), so both a
										// closing and a self-closing tag end the attribute loop.
										// Anything else is an unrecognised attribute.
										if( *(ushort*)(s.m_iptr+s.m_iPos) == '>'
											|| *(ushort*)(s.m_iptr+s.m_iPos) == '/' && *(s.m_iptr+s.m_iPos+1) == '>')
										{
											break;
										}
										// An unknown attribute is skipped rather than rejected,
										// and the loop tries the known names again at the next
										// one.
										s.FindNextAttribute();
									}
								}
							}
						}
					}
				}
			} while( true);
			s.m_sAttribute = null;
			// DEST is the only required attribute, and the error names the type, not the
			// attribute.
			if( !DESTOK)
			{
				throw new XmlScanException( Error.MISSING_ATTRIBUTE, "DIAGNOSTIC-SERVICE-SW-MAPPINGMAPPED-BSW-SERVICE-DEPENDENCY-REF", s.m_iEndOfXmlString);
			}
			bScanEndTag = true;
			// After '>', text follows and the flag stays true. Otherwise FindEndOfEmptyElem
			// decides whether there is content to read.
			if( *(ushort*)(s.m_iptr+s.m_iPos) == '>')
			{
				s.m_iPos++;
			}
			else
			{
				bScanEndTag = s.FindEndOfEmptyElem( );
			}
			if( bScanEndTag)
			{
				// The value is the concatenation of Get_string() and GetElementText(). For an
				// empty element this is skipped, so Value stays null.
				res.m_Value = s.Get_string() + s.GetElementText();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return res;
		}

	}
	#endregion DIAGNOSTIC-SERVICE-SW-MAPPINGMAPPED-BSW-SERVICE-DEPENDENCY-REF
	#region DIAGNOSTIC-SERVICE-SW-MAPPINGMAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF
	/// <summary>
	/// The same reference shape as the class above, but DEST is drawn from
	/// SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM and its ASLLEnums table.
	/// </summary>
	public class DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF : ARRefBase
	{
		#region Construction
		public DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF ()
		{
			#endregion Construction
		}

		#region Properties
		#region DEST
		protected SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM m_DEST;
		public SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM DEST { get { return m_DEST;} set { m_DEST = value;} }
		#endregion DEST
		#region Value
		protected string m_Value;
		public string Value { get { return m_Value;} set { m_Value = value;} }
		#endregion Value
		#endregion Properties
		#region ToXml(...)

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInternal( sbXml, sTag, sType);
			sbXml.Append( '\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The sum is built the same way as above, but the DEST and xsi:type overheads are 22
			// and 67 instead of 28 and 62.
			sbXml.Reserve( (uint)(5+sTag.Length //Start <tag
				+8 + 22 //DEST
				+5+(null == m_S ? 0 : m_S.Length *8) //S
				+5+(null == m_T ? 0 : m_T.Length *8) //T
				+8+(null == m_BASE ? 0 : m_BASE.Length *8) //BASE
				+19+(null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length *8) //BLUEPRINT_VALUE
				+9+(null == m_INDEX ? 0 : m_INDEX.Length *8) //INDEX
				+67 + 12)); //xsi:type
			sbXml.Append( '<');
			sbXml.Append( sTag);
			if( sType != "DIAGNOSTIC-SERVICE-SW-MAPPINGMAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF")
			{
				sbXml.Append( " xsi:type=\"DIAGNOSTIC-SERVICE-SW-MAPPINGMAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF\"");
			}
			sbXml.Append( " DEST=\"");
			// As in the class above, only numeric values below 1 are written from
			// SWC_SERVICE_DEPENDENCY__SUBTYPES_ASZ, and others leave DEST empty.
			if( (int)m_DEST < 1)
			{
				sbXml.AppendRaw( ASLLEnums.SWC_SERVICE_DEPENDENCY__SUBTYPES_ASZ[(int)m_DEST]);
			}
			sbXml.Append( '"');
			if( m_S != null)
			{
				sbXml.Append( " S=\"");
				sbXml.AppendEscaped( m_S);
				sbXml.Append( '"');
			}
			if( m_T != null)
			{
				sbXml.Append( " T=\"");
				sbXml.AppendEscaped( m_T);
				sbXml.Append( '"');
			}
			if( m_BASE != null)
			{
				sbXml.Append( " BASE=\"");
				sbXml.AppendEscaped( m_BASE);
				sbXml.Append( '"');
			}
			if( m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append( " BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped( m_BLUEPRINT_VALUE);
				sbXml.Append( '"');
			}
			if( m_INDEX != null)
			{
				sbXml.Append( " INDEX=\"");
				sbXml.AppendEscaped( m_INDEX);
				sbXml.Append( '"');
			}
			sbXml.Append( '>');
			if( m_Value != null)
			{
				sbXml.AppendEscaped( m_Value);
			}
			sbXml.AppendEndTag( sTag);
		}
		#endregion ToXml(...)
		//----------------------------------------------------------------------------
		//----------------------------------- FromXml --------------------------------
		//----------------------------------------------------------------------------
		public static DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF FromXml(string sXml)
		{
			// The scanner is created for the MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF tag and
			// disposed after one parse.
			using( XmlLightScanner xmlScanner = new XmlLightScanner( sXml, "MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF", false))
			{
				bool bScanEndTag;
				return FromXmlInternal( xmlScanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// The steps match the class above: ordered attribute tests, duplicate and missing-DEST
		/// checks, then reading the text. Only the enum table used for DEST differs.
		/// </summary>
		internal unsafe static DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF FromXmlInternal( XmlLightScanner s,  out bool bScanEndTag)
		{
			DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF res = new DIAGNOSTIC_SERVICE_SW_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF();
			bool DESTOK = false, SOK = false, TOK = false, BASEOK = false, BLUEPRINT_VALUEOK = false, INDEXOK = false;
			do
			{
				s.SkipWhiteSpace();
				s.AssureLength( 16);

				s.m_sAttribute = "DEST";
				if( *(s.m_iptr+s.m_iPos+1) == 'E'
					&& ((*(long*)(s.m_iptr+s.m_iPos) - 0x0054005300450044L) | (uint)(*(s.m_iptr+s.m_iPos+4) - '=')) == 0)
				{
					s.m_iPos += 5;
					if( DESTOK)
					{
						throw new XmlScanException( Error.ATTRIBUTE_TWICE, "DEST", s.m_iEndOfXmlString);
					}
					// The value is mapped through SWC_SERVICE_DEPENDENCY__SUBTYPES_ASZ, the table
					// that ToXmlInternal indexes when writing.
					res.DEST = (SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM)s.EncodeAttributeMember( ASLLEnums.SWC_SERVICE_DEPENDENCY__SUBTYPES_ASZ);
					DESTOK = true;
				}
				else
				{
					s.m_sAttribute = "S";
					if( *(uint*)(s.m_iptr+s.m_iPos) == 0x003D0053u)
					{
						s.m_iPos += 2;
						if( SOK)
						{
							throw new XmlScanException( Error.ATTRIBUTE_TWICE, "S", s.m_iEndOfXmlString);
						}
						res.m_S = s.GetAttribute();
						SOK = true;
					}
					else
					{
						s.m_sAttribute = "T";
						if( *(uint*)(s.m_iptr+s.m_iPos) == 0x003D0054u)
						{
							s.m_iPos += 2;
							if( TOK)
							{
								throw new XmlScanException( Error.ATTRIBUTE_TWICE, "T", s.m_iEndOfXmlString);
							}
							res.m_T = s.GetAttribute();
							TOK = true;
						}
						else
						{
							s.m_sAttribute = "BASE";
							if( *(s.m_iptr+s.m_iPos+1) == 'A'
								&& ((*(long*)(s.m_iptr+s.m_iPos) - 0x0045005300410042L) | (uint)(*(s.m_iptr+s.m_iPos+4) - '=')) == 0)
							{
								s.m_iPos += 5;
								if( BASEOK)
								{
									throw new XmlScanException( Error.ATTRIBUTE_TWICE, "BASE", s.m_iEndOfXmlString);
								}
								res.m_BASE = s.GetAttribute();
								BASEOK = true;
							}
							else
							{
								s.m_sAttribute = "BLUEPRINT-VALUE";
								if( *(s.m_iptr+s.m_iPos+1) == 'L'
									&& ((*(long*)(s.m_iptr+s.m_iPos) - 0x00450055004C0042L)
									| (*(long*)(s.m_iptr+s.m_iPos+4) - 0x004E004900520050L)
									| (*(long*)(s.m_iptr+s.m_iPos+8) - 0x00410056002D0054L)
									| (*(long*)(s.m_iptr+s.m_iPos+12) - 0x003D00450055004CL)) == 0)
								{
									s.m_iPos += 16;
									if( BLUEPRINT_VALUEOK)
									{
										throw new XmlScanException( Error.ATTRIBUTE_TWICE, "BLUEPRINT-VALUE", s.m_iEndOfXmlString);
									}
									res.m_BLUEPRINT_VALUE = s.GetAttribute();
									BLUEPRINT_VALUEOK = true;
								}
								else
								{
									s.m_sAttribute = "INDEX";
									if( *(s.m_iptr+s.m_iPos+1) == 'N'
										&& ((*(long*)(s.m_iptr+s.m_iPos) - 0x00450044004E0049L) | (*(uint*)(s.m_iptr+s.m_iPos+4) - 0x003D0058u)) == 0)
									{
										s.m_iPos += 6;
										if( INDEXOK)
										{
											throw new XmlScanException( Error.ATTRIBUTE_TWICE, "INDEX", s.m_iEndOfXmlString);
										}
										res.m_INDEX = s.GetAttribute();
										INDEXOK = true;
									}
									else
									{
										// The loop ends on '>' or "/>". Any other text is treated
										// as an unknown attribute and skipped.
										if( *(ushort*)(s.m_iptr+s.m_iPos) == '>'
											|| *(ushort*)(s.m_iptr+s.m_iPos) == '/' && *(s.m_iptr+s.m_iPos+1) == '>')
										{
											break;
										}
										s.FindNextAttribute();
									}
								}
							}
						}
					}
				}
			} while( true);
			s.m_sAttribute = null;
			// A missing DEST throws even when every other attribute was present and valid.
			if( !DESTOK)
			{
				throw new XmlScanException( Error.MISSING_ATTRIBUTE, "DIAGNOSTIC-SERVICE-SW-MAPPINGMAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF", s.m_iEndOfXmlString);
			}
			bScanEndTag = true;
			if( *(ushort*)(s.m_iptr+s.m_iPos) == '>')
			{
				s.m_iPos++;
			}
			else
			{
				bScanEndTag = s.FindEndOfEmptyElem( );
			}
			if( bScanEndTag)
			{
				// Only elements with content set Value. A self-closing element returns with Value
				// null and the scanner past the whitespace that follows.
				res.m_Value = s.Get_string() + s.GetElementText();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return res;
		}

	}
	#endregion DIAGNOSTIC-SERVICE-SW-MAPPINGMAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF
}

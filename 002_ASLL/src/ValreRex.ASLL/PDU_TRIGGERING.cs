/*
 * Maps a PDU-TRIGGERING XML element to and from an object that holds each child element in a
 * nullable field. ToXmlWork writes the start tag with optional S, T and UUID attributes, then each
 * non-null child through its own ToXml in a fixed order, then the end tag. FromXmlWork reads with
 * the raw XmlScanner. It first loops over attributes, then matches each child start tag in that
 * same fixed order by comparing packed constants against the scan buffer. It hands each body to
 * the child type's FromXmlWork and verifies the closing tag. An out-of-order child is not matched
 * by its block, so the writer and reader orders must stay in step.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDU_TRIGGERING;
namespace ValreRex.ASLL
{
	public partial class PDU_TRIGGERING : ARIdentifiable
	{
		/// <summary>
		/// Child elements specific to this type. Each stays null when absent: ToXmlWork skips null
		/// fields, and FromXmlWork leaves a field null when no matching element is found at its
		/// turn.
		/// </summary>
		protected PDU_TRIGGERINGSHORT_NAME_FRAGMENTS			m_SHORT_NAME_FRAGMENTS;
		protected PDU_TRIGGERINGI_PDU_PORT_REFS					m_I_PDU_PORT_REFS;
		protected PDU_TRIGGERINGI_PDU_REF						m_I_PDU_REF;
		protected PDU_TRIGGERINGI_SIGNAL_TRIGGERINGS			m_I_SIGNAL_TRIGGERINGS;
		protected PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF		m_SEC_OC_CRYPTO_MAPPING_REF;
		protected PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS	m_TRIGGER_I_PDU_SEND_CONDITIONS;
		protected VARIATION_POINT								m_VARIATION_POINT;

		/// <summary>
		/// Plain accessors with no checks. Assigning null removes that element from ToXmlWork's
		/// output.
		/// </summary>
		public PDU_TRIGGERINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value;  } }

		public PDU_TRIGGERINGI_PDU_PORT_REFS I_PDU_PORT_REFS { get { return m_I_PDU_PORT_REFS; } set { m_I_PDU_PORT_REFS = value;  } }

		public PDU_TRIGGERINGI_PDU_REF I_PDU_REF { get { return m_I_PDU_REF; } set { m_I_PDU_REF = value;  } }

		public PDU_TRIGGERINGI_SIGNAL_TRIGGERINGS I_SIGNAL_TRIGGERINGS { get { return m_I_SIGNAL_TRIGGERINGS; } set { m_I_SIGNAL_TRIGGERINGS = value;  } }

		public PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF SEC_OC_CRYPTO_MAPPING_REF { get { return m_SEC_OC_CRYPTO_MAPPING_REF; } set { m_SEC_OC_CRYPTO_MAPPING_REF = value;  } }

		public PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS TRIGGER_I_PDU_SEND_CONDITIONS { get { return m_TRIGGER_I_PDU_SEND_CONDITIONS; } set { m_TRIGGER_I_PDU_SEND_CONDITIONS = value;  } }

		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value;  } }

		/// <summary>
		/// Public write entry. It emits the element through ToXmlWork and then a CRLF after the end
		/// tag, so consecutive elements written this way land on separate lines.
		/// </summary>
		public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
		{
			d.h.oop.WriteStartScope();
			ToXmlWork( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}

		/// <summary>
		/// Writes the start tag, the attributes, every non-null child in order and the end tag.
		/// sTag supplies the element name and is compared with nothing. sType is only compared
		/// against this class's own type name to decide on xsi:type.
		/// </summary>
		internal void ToXmlWork( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Reserves buffer space for the start tag and its three attributes only, counting 8
			// units per attribute character; the children are not included. Example: tag
			// PDU-TRIGGERING (14 characters), S and T null, UUID of 3 characters gives
			// 5+14+5+0+5+0+8+24+14+12 = 87. sTag must not be null, because its Length is read
			// here.
			int iNeed		= 5 + sTag.Length + 5
								+ (m_S == null ? 0 : m_S.Length*8) + 5
								+ (m_T == null ? 0 : m_T.Length*8) + 8
								+ (m_UUID == null ? 0 : m_UUID.Length*8)
								+ 14+12;

			sbXml.CheckMemory( ( uint )iNeed );

			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// When the caller's expected type name differs from this class's, the concrete type is
			// stated with xsi:type, so the written element carries its own type.
			if( sType != "PDU-TRIGGERING" )
			{
				sbXml.Append( " xsi:type=\"PDU-TRIGGERING\"" );
			}

			// Each attribute is written only when its field is not null, with the value passed
			// through AppendEncoded before the closing quote.
			if( m_S != null )
			{
				sbXml.Append( " S=\"" );
				sbXml.AppendEncoded( m_S );
				sbXml.Append( '"' );
			}
			if( m_T != null )
			{
				sbXml.Append( " T=\"" );
				sbXml.AppendEncoded( m_T );
				sbXml.Append( '"' );
			}
			if( m_UUID != null )
			{
				sbXml.Append( " UUID=\"" );
				sbXml.AppendEncoded( m_UUID );
				sbXml.Append( '"' );
			}

			// The start tag is always written as an open tag followed by CRLF, even with no
			// children, because AppendEndTag below always runs; the element is never written in
			// self-closing form.
			sbXml.Append( '>', '\r', '\n' );

			// Children are written in exactly the order FromXmlWork tests for them. Reordering
			// these lines would produce output in which this class's reader skips the elements
			// that appear too early.
			if( m_SHORT_NAME != null ) m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
			if( m_SHORT_NAME_FRAGMENTS != null ) m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
			if( m_LONG_NAME != null ) m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
			if( m_DESC != null ) m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
			if( m_CATEGORY != null ) m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
			if( m_ADMIN_DATA != null ) m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
			if( m_INTRODUCTION != null ) m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
			if( m_ANNOTATIONS != null ) m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
			if( m_I_PDU_PORT_REFS != null ) m_I_PDU_PORT_REFS.ToXml( sbXml, "I-PDU-PORT-REFS" );
			if( m_I_PDU_REF != null ) m_I_PDU_REF.ToXml( sbXml, "I-PDU-REF", "PDU-TRIGGERINGI-PDU-REF" );
			if( m_I_SIGNAL_TRIGGERINGS != null ) m_I_SIGNAL_TRIGGERINGS.ToXml( sbXml, "I-SIGNAL-TRIGGERINGS" );
			if( m_SEC_OC_CRYPTO_MAPPING_REF != null ) m_SEC_OC_CRYPTO_MAPPING_REF.ToXml( sbXml, "SEC-OC-CRYPTO-MAPPING-REF", "PDU-TRIGGERINGSEC-OC-CRYPTO-MAPPING-REF" );
			if( m_TRIGGER_I_PDU_SEND_CONDITIONS != null ) m_TRIGGER_I_PDU_SEND_CONDITIONS.ToXml( sbXml, "TRIGGER-I-PDU-SEND-CONDITIONS" );
			if( m_VARIATION_POINT != null ) m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );

			sbXml.AppendEndTag( sTag );
		}

		/// <summary>
		/// Parses a whole PDU-TRIGGERING document from a string. The using block disposes the
		/// scanner even when parsing throws. The end-tag flag returned by FromXmlWork is discarded
		/// here.
		/// </summary>
		public static PDU_TRIGGERING FromXml( string sXml )
		{
			d.h.oop.WriteStartScope();
			using( XmlScanner s = new XmlScanner(sXml,"PDU-TRIGGERING",false ) )
			{
				return FromXmlWork(s,out _);
			}
		}

		/// <summary>
		/// Expects the scanner positioned just past the element name of the start tag, as the child
		/// blocks below arrange for their own children. It returns the filled object and sets
		/// bScanEndTag, which tells the caller whether a separate closing tag follows and must be
		/// checked.
		/// </summary>
		internal static unsafe PDU_TRIGGERING FromXmlWork( XmlScanner s, out bool bScanEndTag )
		{
			PDU_TRIGGERING o				= new PDU_TRIGGERING();
			// These flags record which attributes have been seen, so a repeated attribute raises
			// Err_Only_One_Item_Per_Container instead of overwriting the earlier value.
			bool				bItemFound_S			= false;
			bool				bItemFound_T			= false;
			bool				bItemFound_UUID			= false;

			// Each pass tests all three known attributes, so they may appear in any order. On a
			// match the scan moves past the name, DecodeAttributeString reads the value, and the
			// loop restarts.
			while( true )
			{
				s.ClearCurrentTag();

				// Makes sure input is buffered ahead of the raw pointer reads that follow in this
				// pass.
				s.CheckMemory( 5 );
				s.sCurItem = "S";
				// Compares a packed constant against the buffer at the scan position. On a match
				// the scan moves 2 positions forward before the duplicate check and the value
				// decoding.
				if( *(uint*)( s.pN + s.nScan )==3997779 )
				{
					s.nScan += 2;
					if( bItemFound_S )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.Err_Only_One_Item_Per_Container,"S",s.sCurCurrentTag );
					}

					o.m_S = s.DecodeAttributeString();
					bItemFound_S		= true;
					continue;
				}

				s.sCurItem = "T";
				if( *(uint*)( s.pN + s.nScan )==3997780 )
				{
					s.nScan += 2;
					if( bItemFound_T )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.Err_Only_One_Item_Per_Container,"T",s.sCurCurrentTag );
					}

					o.m_T = s.DecodeAttributeString();
					bItemFound_T		= true;
					continue;
				}

				s.sCurItem = "UUID";
				// UUID needs three tests: one character, a long read and the character at offset
				// 4. A match consumes 5 positions.
				if( s.pN[ s.nScan ]== 85 && (*(long*)( s.pN + s.nScan ) - 19140611954507861) == 0
						&& s.pN[ s.nScan+4 ]==61 )
				{
					s.nScan += 5;
					if( bItemFound_UUID )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.Err_Only_One_Item_Per_Container,"UUID",s.sCurCurrentTag );
					}

					o.m_UUID = s.DecodeAttributeString();
					bItemFound_UUID		= true;
					continue;
				}

				// When no attribute matched and the current position holds one of these two
				// patterns, the attribute list is over and the loop ends.
				if( s.pN[ s.nScan ]== 62 || (s.pN[ s.nScan ]== 47 && s.pN[ s.nScan+1 ]==62) )
				{
					break ;
				}

				// Anything else goes to CheckUnknownAttribute, and the loop tests again from the
				// resulting position.
				s.CheckUnknownAttribute();
			}

			// sCurItem is reset once attributes are done. bScanEndTag starts as true and becomes
			// false only if ScanEndTag returns false.
			s.sCurItem     = null;
			bScanEndTag    = true;
			// If the single-character test matches, the scanner steps over that one position and
			// child parsing follows. Otherwise ScanEndTag decides whether content and a closing
			// tag remain.
			if( s.pN[ s.nScan ] == 62 )
			{
				++s.nScan;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}

			// Children are parsed only when content follows. Otherwise the object is returned with
			// just its attributes set.
			if( bScanEndTag )
			{
				// Every child block follows one protocol. Clear the current tag, go one level
				// deeper and record the expected name in sTagPerLevel, ensure input for the start
				// test plus one position, and match the start tag. Then call the child parser,
				// verify the closing tag if the child reports one, and step back up a level.
				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="SHORT-NAME";

				s.CheckMemory( 12 );
				// SHORT-NAME is the only required child: if its start tag is not at the current
				// position, the else branch throws Err_Items_Does_Not_Exist. The start test spans
				// 11 positions, so CheckMemory asks for 12 and nScan advances 11.
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==79 && (*(long*)( s.pN + s.nScan+1 ) - 23081287397408851) == 0 && (*(long*)( s.pN + s.nScan+5 ) - 18296208496590932) == 0 && (*(uint*)( s.pN + s.nScan+9 ) - 4522061)==0 && s.bIsForward( 11 ) )
				{
					s.nScan += 11;
					bool	bScanEndTag_SHORT_NAME;
					o.m_SHORT_NAME = IDENTIFIER.FromXmlWork( s,out bScanEndTag_SHORT_NAME );
					if( bScanEndTag_SHORT_NAME )
					{
						s.CheckMemory( 13 );
						// The closing-tag check reuses the start-tag constants shifted by one
						// position, because the closing pattern is one position longer. Any
						// mismatch goes to ThrowEndTagInvalidException, and a match consumes 12
						// positions.
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 23081287397408851) != 0 || (*(long*)( s.pN + s.nScan+6 ) - 18296208496590932) != 0
								|| (*(uint*)( s.pN + s.nScan+10 ) - 4522061)!=0 )
						{
							s.ThrowEndTagInvalidException( "SHORT-NAME" );
						}

						s.nScan += 12;
						// If the single-character test matches, one step finishes the tag.
						// Otherwise ScanCloseTag handles the remainder.
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				else
				{
					throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.Err_Items_Does_Not_Exist,"SHORT-NAME",s.sCurCurrentTag );
				}
				// Restores the level so the next child is recorded at the same depth as this one.
				s.nCurrentLevel--;

				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="SHORT-NAME-FRAGMENTS";

				s.CheckMemory( 22 );
				// Optional children do not throw when absent. The block is skipped without
				// consuming input, so the next block tests the same position.
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==79 && (*(long*)( s.pN + s.nScan+1 ) - 23081287397408851) == 0 && (*(long*)( s.pN + s.nScan+5 ) - 18296208496590932) == 0 && (*(long*)( s.pN + s.nScan+9 ) - 19703441647796301) == 0 && (*(long*)( s.pN + s.nScan+13 ) - 21673878153658450) == 0 && (*(long*)( s.pN + s.nScan+17 ) - 23362783849349189) == 0 && s.bIsForward( 21 ) )
				{
					s.nScan += 21;
					bool	bScanEndTag_SHORT_NAME_FRAGMENTS;
					o.m_SHORT_NAME_FRAGMENTS = PDU_TRIGGERINGSHORT_NAME_FRAGMENTS.FromXmlWork( s,out bScanEndTag_SHORT_NAME_FRAGMENTS );
					if( bScanEndTag_SHORT_NAME_FRAGMENTS )
					{
						s.CheckMemory( 23 );
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 23081287397408851) != 0 || (*(long*)( s.pN + s.nScan+6 ) - 18296208496590932) != 0
								|| (*(long*)( s.pN + s.nScan+10 ) - 19703441647796301) != 0 || (*(long*)( s.pN + s.nScan+14 ) - 21673878153658450) != 0
								|| (*(long*)( s.pN + s.nScan+18 ) - 23362783849349189) != 0 )
						{
							s.ThrowEndTagInvalidException( "SHORT-NAME-FRAGMENTS" );
						}

						s.nScan += 22;
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				s.nCurrentLevel--;

				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="LONG-NAME";

				// Same sizing rule: the start test covers 10 positions, so CheckMemory asks for 11
				// here and for 12 before the closing check.
				s.CheckMemory( 11 );
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==78 && (*(long*)( s.pN + s.nScan+1 ) - 19985058359083084) == 0 && (*(long*)( s.pN + s.nScan+5 ) - 21673852384706605) == 0 && s.pN[ s.nScan+9 ]==69 && s.bIsForward( 10 ) )
				{
					s.nScan += 10;
					bool	bScanEndTag_LONG_NAME;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlWork( s,out bScanEndTag_LONG_NAME );
					if( bScanEndTag_LONG_NAME )
					{
						s.CheckMemory( 12 );
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 19985058359083084) != 0 || (*(long*)( s.pN + s.nScan+6 ) - 21673852384706605) != 0
								|| s.pN[ s.nScan+10 ]!=69 )
						{
							s.ThrowEndTagInvalidException( "LONG-NAME" );
						}

						s.nScan += 11;
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				s.nCurrentLevel--;

				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="DESC";

				s.CheckMemory( 6 );
				// DESC is the shortest name: one long read plus two character tests, a 5-position
				// advance and a 6-position closing match.
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==83 && (*(long*)( s.pN + s.nScan+1 ) - 18859179926421572) == 0 && s.bIsForward( 5 ) )
				{
					s.nScan += 5;
					bool	bScanEndTag_DESC;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlWork( s,out bScanEndTag_DESC );
					if( bScanEndTag_DESC )
					{
						s.CheckMemory( 7 );
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 18859179926421572) != 0 )
						{
							s.ThrowEndTagInvalidException( "DESC" );
						}

						s.nScan += 6;
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				s.nCurrentLevel--;

				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="CATEGORY";

				s.CheckMemory( 10 );
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==84 && (*(long*)( s.pN + s.nScan+1 ) - 19422134174548035) == 0 && (*(long*)( s.pN + s.nScan+5 ) - 25051625119744071) == 0 && s.bIsForward( 9 ) )
				{
					s.nScan += 9;
					bool	bScanEndTag_CATEGORY;
					o.m_CATEGORY = CATEGORY_STRING.FromXmlWork( s,out bScanEndTag_CATEGORY );
					if( bScanEndTag_CATEGORY )
					{
						s.CheckMemory( 11 );
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 19422134174548035) != 0 || (*(long*)( s.pN + s.nScan+6 ) - 25051625119744071) != 0 )
						{
							s.ThrowEndTagInvalidException( "CATEGORY" );
						}

						s.nScan += 10;
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				s.nCurrentLevel--;

				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="ADMIN-DATA";

				s.CheckMemory( 12 );
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==77 && (*(long*)( s.pN + s.nScan+1 ) - 20548004016816193) == 0 && (*(long*)( s.pN + s.nScan+5 ) - 18296165546917966) == 0 && (*(uint*)( s.pN + s.nScan+9 ) - 4259924)==0 && s.bIsForward( 11 ) )
				{
					s.nScan += 11;
					bool	bScanEndTag_ADMIN_DATA;
					// The type is written out in full, matching the fully qualified calls used for
					// ANNOTATIONS and VARIATION_POINT below.
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlWork( s,out bScanEndTag_ADMIN_DATA );
					if( bScanEndTag_ADMIN_DATA )
					{
						s.CheckMemory( 13 );
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 20548004016816193) != 0 || (*(long*)( s.pN + s.nScan+6 ) - 18296165546917966) != 0
								|| (*(uint*)( s.pN + s.nScan+10 ) - 4259924)!=0 )
						{
							s.ThrowEndTagInvalidException( "ADMIN-DATA" );
						}

						s.nScan += 12;
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				s.nCurrentLevel--;

				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="INTRODUCTION";

				s.CheckMemory( 14 );
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==84 && (*(long*)( s.pN + s.nScan+1 ) - 23081308872638537) == 0 && (*(long*)( s.pN + s.nScan+5 ) - 18859188516290639) == 0 && (*(long*)( s.pN + s.nScan+9 ) - 21955387490631764) == 0 && s.bIsForward( 13 ) )
				{
					s.nScan += 13;
					bool	bScanEndTag_INTRODUCTION;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlWork( s,out bScanEndTag_INTRODUCTION );
					if( bScanEndTag_INTRODUCTION )
					{
						s.CheckMemory( 15 );
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 23081308872638537) != 0 || (*(long*)( s.pN + s.nScan+6 ) - 18859188516290639) != 0
								|| (*(long*)( s.pN + s.nScan+10 ) - 21955387490631764) != 0 )
						{
							s.ThrowEndTagInvalidException( "INTRODUCTION" );
						}

						s.nScan += 14;
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				s.nCurrentLevel--;

				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="ANNOTATIONS";

				s.CheckMemory( 13 );
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==78 && (*(long*)( s.pN + s.nScan+1 ) - 22236858172702785) == 0 && (*(long*)( s.pN + s.nScan+5 ) - 20548034081390676) == 0 && (*(uint*)( s.pN + s.nScan+9 ) - 5111887)==0 && s.pN[ s.nScan+11 ]==83 && s.bIsForward( 12 ) )
				{
					s.nScan += 12;
					bool	bScanEndTag_ANNOTATIONS;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlWork( s,out bScanEndTag_ANNOTATIONS );
					if( bScanEndTag_ANNOTATIONS )
					{
						s.CheckMemory( 14 );
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 22236858172702785) != 0 || (*(long*)( s.pN + s.nScan+6 ) - 20548034081390676) != 0
								|| (*(uint*)( s.pN + s.nScan+10 ) - 5111887)!=0 || s.pN[ s.nScan+12 ]!=83 )
						{
							s.ThrowEndTagInvalidException( "ANNOTATIONS" );
						}

						s.nScan += 13;
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				s.nCurrentLevel--;

				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="I-PDU-PORT-REFS";

				s.CheckMemory( 17 );
				// The start test spans 16 positions. Its first long constant is the same as the
				// one for I-PDU-REF below, so the two are told apart only by the later
				// comparisons.
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==80 && (*(long*)( s.pN + s.nScan+1 ) - 19140642016657481) == 0 && (*(long*)( s.pN + s.nScan+5 ) - 22236866760474709) == 0 && (*(long*)( s.pN + s.nScan+9 ) - 23081141369307218) == 0 && (*(uint*)( s.pN + s.nScan+13 ) - 4587589)==0 && s.pN[ s.nScan+15 ]==83 && s.bIsForward( 16 ) )
				{
					s.nScan += 16;
					bool	bScanEndTag_I_PDU_PORT_REFS;
					o.m_I_PDU_PORT_REFS = PDU_TRIGGERINGI_PDU_PORT_REFS.FromXmlWork( s,out bScanEndTag_I_PDU_PORT_REFS );
					if( bScanEndTag_I_PDU_PORT_REFS )
					{
						s.CheckMemory( 18 );
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 19140642016657481) != 0 || (*(long*)( s.pN + s.nScan+6 ) - 22236866760474709) != 0
								|| (*(long*)( s.pN + s.nScan+10 ) - 23081141369307218) != 0 || (*(uint*)( s.pN + s.nScan+14 ) - 4587589)!=0
								|| s.pN[ s.nScan+16 ]!=83 )
						{
							s.ThrowEndTagInvalidException( "I-PDU-PORT-REFS" );
						}

						s.nScan += 17;
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				s.nCurrentLevel--;

				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="I-PDU-REF";

				s.CheckMemory( 11 );
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==80 && (*(long*)( s.pN + s.nScan+1 ) - 19140642016657481) == 0 && (*(long*)( s.pN + s.nScan+5 ) - 19422125583302741) == 0 && s.pN[ s.nScan+9 ]==70 && s.bIsForward( 10 ) )
				{
					s.nScan += 10;
					bool	bScanEndTag_I_PDU_REF;
					o.m_I_PDU_REF = PDU_TRIGGERINGI_PDU_REF.FromXmlWork( s,out bScanEndTag_I_PDU_REF );
					if( bScanEndTag_I_PDU_REF )
					{
						s.CheckMemory( 12 );
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 19140642016657481) != 0 || (*(long*)( s.pN + s.nScan+6 ) - 19422125583302741) != 0
								|| s.pN[ s.nScan+10 ]!=70 )
						{
							s.ThrowEndTagInvalidException( "I-PDU-REF" );
						}

						s.nScan += 11;
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				s.nCurrentLevel--;

				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="I-SIGNAL-TRIGGERINGS";

				s.CheckMemory( 22 );
				// Two 21-position start tests exist here and for SHORT-NAME-FRAGMENTS. Both need
				// CheckMemory(22) before the start test and 23 before the closing check.
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==83 && (*(long*)( s.pN + s.nScan+1 ) - 20548029785112649) == 0 && (*(long*)( s.pN + s.nScan+5 ) - 21392377407995975) == 0 && (*(long*)( s.pN + s.nScan+9 ) - 20548025492701229) == 0 && (*(long*)( s.pN + s.nScan+13 ) - 23081244447670343) == 0 && (*(long*)( s.pN + s.nScan+17 ) - 23362728014774345) == 0 && s.bIsForward( 21 ) )
				{
					s.nScan += 21;
					bool	bScanEndTag_I_SIGNAL_TRIGGERINGS;
					o.m_I_SIGNAL_TRIGGERINGS = PDU_TRIGGERINGI_SIGNAL_TRIGGERINGS.FromXmlWork( s,out bScanEndTag_I_SIGNAL_TRIGGERINGS );
					if( bScanEndTag_I_SIGNAL_TRIGGERINGS )
					{
						s.CheckMemory( 23 );
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 20548029785112649) != 0 || (*(long*)( s.pN + s.nScan+6 ) - 21392377407995975) != 0
								|| (*(long*)( s.pN + s.nScan+10 ) - 20548025492701229) != 0 || (*(long*)( s.pN + s.nScan+14 ) - 23081244447670343) != 0
								|| (*(long*)( s.pN + s.nScan+18 ) - 23362728014774345) != 0 )
						{
							s.ThrowEndTagInvalidException( "I-SIGNAL-TRIGGERINGS" );
						}

						s.nScan += 22;
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				s.nCurrentLevel--;

				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="SEC-OC-CRYPTO-MAPPING-REF";

				s.CheckMemory( 27 );
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==67 && (*(long*)( s.pN + s.nScan+1 ) - 12666661719310419) == 0 && (*(long*)( s.pN + s.nScan+5 ) - 18859016717533263) == 0 && (*(long*)( s.pN + s.nScan+9 ) - 23644241646911570) == 0 && (*(long*)( s.pN + s.nScan+13 ) - 18296204201623631) == 0 && (*(long*)( s.pN + s.nScan+17 ) - 21955361721286736) == 0 && (*(long*)( s.pN + s.nScan+21 ) - 19422125583302727) == 0 && s.pN[ s.nScan+25 ]==70 && s.bIsForward( 26 ) )
				{
					s.nScan += 26;
					bool	bScanEndTag_SEC_OC_CRYPTO_MAPPING_REF;
					o.m_SEC_OC_CRYPTO_MAPPING_REF = PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF.FromXmlWork( s,out bScanEndTag_SEC_OC_CRYPTO_MAPPING_REF );
					if( bScanEndTag_SEC_OC_CRYPTO_MAPPING_REF )
					{
						s.CheckMemory( 28 );
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 12666661719310419) != 0 || (*(long*)( s.pN + s.nScan+6 ) - 18859016717533263) != 0
								|| (*(long*)( s.pN + s.nScan+10 ) - 23644241646911570) != 0 || (*(long*)( s.pN + s.nScan+14 ) - 18296204201623631) != 0
								|| (*(long*)( s.pN + s.nScan+18 ) - 21955361721286736) != 0 || (*(long*)( s.pN + s.nScan+22 ) - 19422125583302727) != 0
								|| s.pN[ s.nScan+26 ]!=70 )
						{
							s.ThrowEndTagInvalidException( "SEC-OC-CRYPTO-MAPPING-REF" );
						}

						s.nScan += 27;
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				s.nCurrentLevel--;

				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="TRIGGER-I-PDU-SEND-CONDITIONS";

				s.CheckMemory( 31 );
				// This is the longest start test: 30 positions, with CheckMemory(31) first and 32
				// before the closing check.
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==73 && (*(long*)( s.pN + s.nScan+1 ) - 19985036884443220) == 0 && (*(long*)( s.pN + s.nScan+5 ) - 12666726143819847) == 0 && (*(long*)( s.pN + s.nScan+9 ) - 19140642016657481) == 0 && (*(long*)( s.pN + s.nScan+13 ) - 19422129878270037) == 0 && (*(long*)( s.pN + s.nScan+17 ) - 18859016717598798) == 0 && (*(long*)( s.pN + s.nScan+21 ) - 20547965362765903) == 0 && (*(long*)( s.pN + s.nScan+25 ) - 21955387490631764) == 0 && s.pN[ s.nScan+29 ]==83 && s.bIsForward( 30 ) )
				{
					s.nScan += 30;
					bool	bScanEndTag_TRIGGER_I_PDU_SEND_CONDITIONS;
					o.m_TRIGGER_I_PDU_SEND_CONDITIONS = PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS.FromXmlWork( s,out bScanEndTag_TRIGGER_I_PDU_SEND_CONDITIONS );
					if( bScanEndTag_TRIGGER_I_PDU_SEND_CONDITIONS )
					{
						s.CheckMemory( 32 );
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 19985036884443220) != 0 || (*(long*)( s.pN + s.nScan+6 ) - 12666726143819847) != 0
								|| (*(long*)( s.pN + s.nScan+10 ) - 19140642016657481) != 0 || (*(long*)( s.pN + s.nScan+14 ) - 19422129878270037) != 0
								|| (*(long*)( s.pN + s.nScan+18 ) - 18859016717598798) != 0 || (*(long*)( s.pN + s.nScan+22 ) - 20547965362765903) != 0
								|| (*(long*)( s.pN + s.nScan+26 ) - 21955387490631764) != 0 || s.pN[ s.nScan+30 ]!=83 )
						{
							s.ThrowEndTagInvalidException( "TRIGGER-I-PDU-SEND-CONDITIONS" );
						}

						s.nScan += 31;
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				s.nCurrentLevel--;

				s.ClearCurrentTag();
				s.nCurrentLevel++;
				s.sTagPerLevel[ s.nCurrentLevel ]="VARIATION-POINT";

				s.CheckMemory( 17 );
				if( s.pN[ s.nScan ] == 60 && s.pN[ s.nScan+3 ]==82 && (*(long*)( s.pN + s.nScan+1 ) - 20548025491456086) == 0 && (*(long*)( s.pN + s.nScan+5 ) - 22236836698259521) == 0 && (*(long*)( s.pN + s.nScan+9 ) - 22236866760474702) == 0 && (*(uint*)( s.pN + s.nScan+13 ) - 5111881)==0 && s.pN[ s.nScan+15 ]==84 && s.bIsForward( 16 ) )
				{
					s.nScan += 16;
					bool	bScanEndTag_VARIATION_POINT;
					// Qualified in full because VARIATION_POINT is also the name of a property of
					// this class.
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlWork( s,out bScanEndTag_VARIATION_POINT );
					if( bScanEndTag_VARIATION_POINT )
					{
						s.CheckMemory( 18 );
						if( *(uint*)( s.pN + s.nScan )!=3080252
								|| (*(long*)( s.pN + s.nScan+2 ) - 20548025491456086) != 0 || (*(long*)( s.pN + s.nScan+6 ) - 22236836698259521) != 0
								|| (*(long*)( s.pN + s.nScan+10 ) - 22236866760474702) != 0 || (*(uint*)( s.pN + s.nScan+14 ) - 5111881)!=0
								|| s.pN[ s.nScan+16 ]!=84 )
						{
							s.ThrowEndTagInvalidException( "VARIATION-POINT" );
						}

						s.nScan += 17;
						if( s.pN[ s.nScan ]==62 )
						{
							++s.nScan;
						}
						else
						{
							s.ScanCloseTag();
						}
					}
				}
				s.nCurrentLevel--;
				// ClearCurrentTag runs on both branches, so the scanner leaves this method in the
				// same cleared state whether or not children were parsed.
				s.ClearCurrentTag();
			}
			else
			{
				s.ClearCurrentTag();
			}

			// The returned object has SHORT-NAME set whenever content was parsed. Every other
			// child is null unless its element appeared at its place in the order.
			return o;
		}
	}
}

/*
 * Reads and writes two XML elements. The first is a reference element with a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. The
 * second is a conditional wrapper holding at most one such reference and then at most one
 * VARIATION-POINT child. Writing goes through ToXml, which appends a line break after ToXml1
 * builds the element into a pre-sized XmlStreamWriter buffer. Reading goes through FromXml, which
 * opens an XmlScanner and passes it to FromXml1. The wrapper's FromXml1 matches the child's
 * opening tag, hands the shared scanner cursor to the reference's FromXml1, and then matches the
 * child's closing tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONALMODE_DECLARATION_GROUP_PROTOTYPE_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference element whose text content is kept in Value and whose DEST attribute must be
    /// present when parsing.
    /// </summary>
    public class MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONALMODE_DECLARATION_GROUP_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute, and set by FromXml1 from the scanner's enum reader using
        /// the same ReadMessages1.m_eb table.
        /// </summary>
        protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text. It is null unless FromXml1 found an end tag to scan, and ToXml1 writes
		/// nothing between the tags when it is null.
		/// </summary>
		protected string m_Value;
        public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST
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
		/// Public writer. The trailing CR LF separates this element from the next sibling in the
		/// output.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType )
		{
			 R.Check();
			ToXml1( sbXml, sTag, sType );
			sbXml.Append('\r', '\n');
		}
		internal void ToXml1( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Capacity reserved before writing: fixed counts plus eight per character of each
			// non-null attribute string. Example: tag "X" with no attributes set gives 188; adding
			// an S of length 3 adds 24, giving 212.
			int iLen = 5+sTag.Length+8+32+5+(m_S == null ? 0 : m_S.Length << 3)+5+(m_T == null ? 0 : m_T.Length << 3)+8+(m_BASE == null ? 0 : m_BASE.Length << 3)+19+(m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3)+9+(m_INDEX == null ? 0 : m_INDEX.Length << 3)+84+12;
			sbXml.Alloc( (uint) iLen );
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs from
			// this class's type name. The wrapper passes exactly that name, so its nested child is
			// written without xsi:type.
			if( sType != "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONALMODE-DECLARATION-GROUP-PROTOTYPE-REF" )
			{
				sbXml.Append(" xsi:type=\"MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONALMODE-DECLARATION-GROUP-PROTOTYPE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// DEST is always written as an attribute, but its text is appended only when the
			// enum's integer value is below 1; otherwise the quotes stay empty.
			if( (int) m_DEST < 1 )
			{
				sbXml.AppendEnum(ReadMessages1.m_eb[(int) m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is omitted when its field is null, while an empty string
			// still yields an attribute with an empty value.
			if( m_S != null )
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if( m_T != null )
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if( m_BASE != null )
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if( m_BLUEPRINT_VALUE != null )
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if( m_INDEX != null )
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// Text is escaped, and the element is closed with an end tag for sTag even when there
			// is no value.
			if( m_Value != null )
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
        /// <summary>
        /// Parses a standalone string expected to hold a MODE-DECLARATION-GROUP-PROTOTYPE-REF
        /// element. The end-tag flag is discarded, and the scanner is disposed by the using block.
        /// </summary>
        public static new MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONALMODE_DECLARATION_GROUP_PROTOTYPE_REF FromXml(string sXml)
        {
            R.Check();
            using (XmlScanner s = new XmlScanner(sXml, "MODE-DECLARATION-GROUP-PROTOTYPE-REF", false))
            {
                bool bScanEndTag;
                return FromXml1(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Starts with the cursor just past the element name. It reads attributes in any order
        /// until the tag closes, then reports in bScanEndTag whether content and an end tag follow,
        /// which the caller must then consume.
        /// </summary>
        internal new static unsafe MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONALMODE_DECLARATION_GROUP_PROTOTYPE_REF FromXml1(XmlScanner s, out bool bScanEndTag)
        {
			MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONALMODE_DECLARATION_GROUP_PROTOTYPE_REF ret = new MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONALMODE_DECLARATION_GROUP_PROTOTYPE_REF();
			// One flag per attribute, set on first sight, so that a repeated attribute throws
			// AlreadyDefined instead of silently overwriting the earlier value.
			bool DESTmode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref0 = false;
			bool mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref1 = false;
			bool mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref2 = false;
			bool mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref3 = false;
			bool mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref4 = false;
			bool mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref5 = false;
			while ( true )
			{
				s.SkipWhiteSpace();
				// Reserves look-ahead, because the longest comparison below reads up to 16
				// positions past the cursor.
				s.Alloc( 16 );
				// m_strError is set to the name being tested at each branch and reset to null once
				// the attribute loop ends.
				s.m_strError = "DEST";
				if( s.m_pBuf[ s.m_nPos + 1 ] == 69 && ( ( *(long *) ( s.m_pBuf + s.m_nPos ) - 23644254530502724L | ( (uint) ( (ushort *) ( s.m_pBuf + s.m_nPos ) )[ 4 ] - 61 ) ) == 0L ) )
				{
					// Each match advances the cursor by the matched pattern's length before the
					// value is read.
					s.m_nPos += 5u;
					if( DESTmode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref0 )
					{
						throw new XmlScanException( Error.AlreadyDefined, "DEST", s.m_pBufStart);
					}
					// Value is read through the enum table shared with ToXml1, so reading and
					// writing use one mapping.
					ret.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM) s.ReadEnum(ReadMessages1.m_eb);
					DESTmode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref0 = true;
				}
				else
				{
					s.m_strError = "S";
					if( *(uint *) (s.m_pBuf + s.m_nPos) == 3997779u ) // S
					{
						s.m_nPos += 2u;
						if( mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref1 )
						{
							throw new XmlScanException( Error.AlreadyDefined, "S", s.m_pBufStart );
						}
						ret.m_S = s.FindString();
						mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref1 = true;
					}
					else
					{
						s.m_strError = "T";
						if( *(uint *) (s.m_pBuf + s.m_nPos) == 3997780u ) // T
						{
							s.m_nPos += 2u;
							if( mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref2 )
							{
								throw new XmlScanException( Error.AlreadyDefined, "T", s.m_pBufStart );
							}
							ret.m_T = s.FindString();
							mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref2 = true;
						}
						else
						{
							s.m_strError = "BASE";
							if( s.m_pBuf[ s.m_nPos + 1 ] == 65 && ( ( *(long *) (s.m_pBuf + s.m_nPos) - 19422129879580738L | ( (uint) ( (ushort *) ( s.m_pBuf + s.m_nPos ) )[ 4 ] - 61 ) ) == 0L ) ) // BASE
							{
								s.m_nPos += 5u;
								if( mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref3 )
								{
									throw new XmlScanException( Error.AlreadyDefined, "BASE", s.m_pBufStart );
								}
								ret.m_BASE = s.FindString();
								mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref3 = true;
							}
							else
							{
								s.m_strError = "BLUEPRINT-VALUE";
								if( s.m_pBuf[ s.m_nPos + 1 ] == 76 && ( ( *(long *) (s.m_pBuf + s.m_nPos) - 19422138470236226L | *(long *) ( s.m_pBuf + s.m_nPos + 4 ) - 21955361721417808L | *(long *) ( s.m_pBuf + s.m_nPos + 8 ) - 18296242856329300L | *(long *) ( s.m_pBuf + s.m_nPos + 12 ) - 17170269937664076L ) == 0L ) ) // BLUEPRINT-VALUE
								{
									s.m_nPos += 16u;
									if( mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref4 )
									{
										throw new XmlScanException( Error.AlreadyDefined, "BLUEPRINT-VALUE", s.m_pBufStart );
									}
									ret.m_BLUEPRINT_VALUE = s.FindString();
									mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref4 = true;
								}
								else
								{
									s.m_strError = "INDEX";
									if( s.m_pBuf[ s.m_nPos + 1 ] == 78 && ( ( *(long *) (s.m_pBuf + s.m_nPos) - 19422065455923273L | (uint) ( *(uint *) (s.m_pBuf + s.m_nPos + 4) - 3997784u ) ) == 0L ) ) // INDEX
									{
										s.m_nPos += 6u;
										if( mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref5 )
										{
											throw new XmlScanException( Error.AlreadyDefined, "INDEX", s.m_pBufStart );
										}
										ret.m_INDEX = s.FindString();
										mode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref5 = true;
									}
									else if( *(ushort *) ( s.m_pBuf + s.m_nPos ) == 62 || ( *(ushort *) ( s.m_pBuf + s.m_nPos ) == 47 && *(ushort *) (s.m_pBuf + s.m_nPos + 1) == 62 ) )
									{
										break;
									}
									else
									{
										s.RaiseErrorInvalidAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.m_strError = null;
			// DEST is the only required attribute; missing it throws with this element's type
			// name.
			if( !DESTmode_declaration_group_prototype_ref_conditionalmode_declaration_group_prototype_ref0)
			{
				throw new XmlScanException( Error.Missing, "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONALMODE-DECLARATION-GROUP-PROTOTYPE-REF", s.m_pBufStart );
			}
			// A plain '>' means content follows. Otherwise ScanTagEnd decides, and a false result
			// leaves Value null.
			bScanEndTag = true;
			if( *(ushort *) ( s.m_pBuf + s.m_nPos ) == 62 ) // >
			{
				s.m_nPos++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if( bScanEndTag )
			{
				// The scanner cache is prefixed to the scanned inner string to form Value.
				string sInnerXml = s.GetCache();
				ret.m_Value = sInnerXml + s.ScanInnerString();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return ret;
		}
    }
    public partial class MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// Optional child, written and read under the tag MODE-DECLARATION-GROUP-PROTOTYPE-REF.
        /// </summary>
        protected MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONALMODE_DECLARATION_GROUP_PROTOTYPE_REF m_MODE_DECLARATION_GROUP_PROTOTYPE_REF;
        /// <summary>
        /// Optional child that must come after the reference when read.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONALMODE_DECLARATION_GROUP_PROTOTYPE_REF MODE_DECLARATION_GROUP_PROTOTYPE_REF
        {
            get { return m_MODE_DECLARATION_GROUP_PROTOTYPE_REF; }
            set { m_MODE_DECLARATION_GROUP_PROTOTYPE_REF = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType )
		{
			 R.Check();
			ToXml1( sbXml, sTag, sType );
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the attributes and opening tag, then each non-null child on its own line, then
		/// the end tag.
		/// </summary>
		internal void ToXml1( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Only S and T are counted, because the children size their own output. Example: tag
			// "X" with neither set gives 76.
			int iLen = 5+sTag.Length+5+(m_S == null ? 0 : m_S.Length << 3)+5+(m_T == null ? 0 : m_T.Length << 3)+48+12;
			sbXml.Alloc( (uint) iLen );
			sbXml.Append('<');
			sbXml.Append(sTag);
			if( sType != "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL" )
			{
				sbXml.Append(" xsi:type=\"MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL\"");
			}
			if( m_S != null )
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if( m_T != null )
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// The line break after '>' puts the first child on a new line. Each child's ToXml adds
			// its own trailing break.
			sbXml.Append('\r', '\n');
			if( m_MODE_DECLARATION_GROUP_PROTOTYPE_REF != null )
			{
				// Passing the child's own type name as sType suppresses xsi:type on the nested
				// element.
				m_MODE_DECLARATION_GROUP_PROTOTYPE_REF.ToXml( sbXml, "MODE-DECLARATION-GROUP-PROTOTYPE-REF", "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONALMODE-DECLARATION-GROUP-PROTOTYPE-REF" );
			}
			if( m_VARIATION_POINT != null )
			{
				m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
			}
			sbXml.AppendEndTag( sTag );
		}
        public static new MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL FromXml(string sXml)
        {
            R.Check();
            using (XmlScanner s = new XmlScanner(sXml, "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", false))
            {
                bool bScanEndTag;
                return FromXml1(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Accepts only S and T as attributes, then scans the two children in a fixed order:
        /// reference first, variation point second. Either may be absent.
        /// </summary>
        internal new static unsafe MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL FromXml1(XmlScanner s, out bool bScanEndTag)
        {
			MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL ret = new MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL();
			bool mode_declaration_group_prototype_ref_conditional0 = false;
			bool mode_declaration_group_prototype_ref_conditional1 = false;
			while ( true )
			{
				s.SkipWhiteSpace();
				// Two positions suffice, because the S and T tests read a single 32-bit word.
				s.Alloc( 2 );
				s.m_strError = "S";
				if( *(uint *) (s.m_pBuf + s.m_nPos) == 3997779u ) // S
				{
					s.m_nPos += 2u;
					if( mode_declaration_group_prototype_ref_conditional0 )
					{
						throw new XmlScanException( Error.AlreadyDefined, "S", s.m_pBufStart );
					}
					ret.m_S = s.FindString();
					mode_declaration_group_prototype_ref_conditional0 = true;
				}
				else
				{
					s.m_strError = "T";
					if( *(uint *) (s.m_pBuf + s.m_nPos) == 3997780u ) // T
					{
						s.m_nPos += 2u;
						if( mode_declaration_group_prototype_ref_conditional1 )
						{
							throw new XmlScanException( Error.AlreadyDefined, "T", s.m_pBufStart );
						}
						ret.m_T = s.FindString();
						mode_declaration_group_prototype_ref_conditional1 = true;
					}
					else if( *(ushort *) ( s.m_pBuf + s.m_nPos ) == 62 || ( *(ushort *) ( s.m_pBuf + s.m_nPos ) == 47 && *(ushort *) (s.m_pBuf + s.m_nPos + 1) == 62 ) )
					{
						break;
					}
					else
					{
						s.RaiseErrorInvalidAttribute();
					}
				}
			}
			s.m_strError = null;
			// For a self-closed wrapper (bScanEndTag false), no children are scanned and only
			// whitespace is skipped.
			bScanEndTag = true;
			if( *(ushort *) ( s.m_pBuf + s.m_nPos ) == 62 ) // >
			{
				s.m_nPos++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if( bScanEndTag )
			{
				s.SkipWhiteSpace();
				// The tag level is raised and labelled before each child and lowered after it.
				// This stays balanced whether or not the child is present.
				s.m_nTagLvl++;
				s.m_astrScanLabel[ s.m_nTagLvl ] = "MODE-DECLARATION-GROUP-PROTOTYPE-REF";
				s.Alloc( 38 );
				// The child is optional: if the opening tag does not match or not enough data is
				// available, the block is skipped and the cursor stays put.
				if( *(ushort *) ( s.m_pBuf + s.m_nPos ) == 60 && s.m_pBuf[ s.m_nPos + 1 ] == 77 && ( ( *(long *) ( s.m_pBuf + s.m_nPos + 1 ) - 19422065455988813L | *(long *) ( s.m_pBuf + s.m_nPos + 5 ) - 18859119796813869L | *(long *) ( s.m_pBuf + s.m_nPos + 9 ) - 18296225677770828L | *(long *) ( s.m_pBuf + s.m_nPos + 13 ) - 21955387490631764L | *(long *) ( s.m_pBuf + s.m_nPos + 17 ) - 22236875352113197L | *(long *) ( s.m_pBuf + s.m_nPos + 21 ) - 22518191415623765L | *(long *) ( s.m_pBuf + s.m_nPos + 25 ) - 22236883942572114L | *(long *) ( s.m_pBuf + s.m_nPos + 29 ) - 19422116996251732L | *(long *) ( s.m_pBuf + s.m_nPos + 33 ) - 19703544727863341L ) == 0L && s.EnoughDataAvailable ( 37u) ) ) // <MODE-DECLARATION-GROUP-PROTOTYPE-REF
				{
					s.m_nPos += 37u;
					bool bScanEndTag1;
					// The child parser reads the child's attributes and text. When it reports an
					// end tag, this method must consume that closing tag itself.
					ret.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF = MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONALMODE_DECLARATION_GROUP_PROTOTYPE_REF.FromXml1( s, out bScanEndTag1 );

					if( bScanEndTag1 )
					{
						s.Alloc( 39 );
						// A mismatch in the closing tag raises a wrong-end error naming the
						// expected child.
						if( ( (uint) ( *(uint *) ( s.m_pBuf + s.m_nPos ) - 3080252u ) | *(long *) ( s.m_pBuf + s.m_nPos + 2 ) - 19422065455988813L | *(long *) ( s.m_pBuf + s.m_nPos + 6 ) - 18859119796813869L | *(long *) ( s.m_pBuf + s.m_nPos + 10 ) - 18296225677770828L | *(long *) ( s.m_pBuf + s.m_nPos + 14 ) - 21955387490631764L | *(long *) ( s.m_pBuf + s.m_nPos + 18 ) - 22236875352113197L | *(long *) ( s.m_pBuf + s.m_nPos + 22 ) - 22518191415623765L | *(long *) ( s.m_pBuf + s.m_nPos + 26 ) - 22236883942572114L | *(long *) ( s.m_pBuf + s.m_nPos + 30 ) - 19422116996251732L | *(long *) ( s.m_pBuf + s.m_nPos + 34 ) - 19703544727863341L ) != 0L ) // </MODE-DECLARATION-GROUP-PROTOTYPE-REF
						{
							s.RaiseErrorWrongEnd( "MODE-DECLARATION-GROUP-PROTOTYPE-REF" );
						}
						// The cursor moves past the closing name. A plain '>' is stepped over;
						// otherwise ScanTagEndX handles whatever precedes the tag end.
						s.m_nPos += 38u;
						if( *(ushort *) ( s.m_pBuf + s.m_nPos ) == 62 ) // >
						{
							s.m_nPos++;
						}
						else
						{
							s.ScanTagEndX();
						}
					}
				}
				s.m_nTagLvl--;
				s.SkipWhiteSpace();
				s.m_nTagLvl++;
				s.m_astrScanLabel[ s.m_nTagLvl ] = "VARIATION-POINT";
				s.Alloc( 17 );
				// Same optional pattern for VARIATION-POINT, parsed by that class's FromXml1 with
				// this method checking its closing tag.
				if( *(ushort *) ( s.m_pBuf + s.m_nPos ) == 60 && s.m_pBuf[ s.m_nPos + 1 ] == 86 && ( ( *(long *) ( s.m_pBuf + s.m_nPos + 1 ) - 20548025491456086L | *(long *) ( s.m_pBuf + s.m_nPos + 5 ) - 22236836698259521L | *(long *) ( s.m_pBuf + s.m_nPos + 9 ) - 22236866760474702L | (uint) ( *(uint *) ( s.m_pBuf + s.m_nPos + 13 ) - 5111881u ) | (uint) ( (ushort *) ( s.m_pBuf + s.m_nPos ) )[ 15 ] - 84 ) == 0L && s.EnoughDataAvailable ( 16u) ) ) // <VARIATION-POINT
				{
					s.m_nPos += 16u;
					bool bScanEndTag1;
					ret.m_VARIATION_POINT = VARIATION_POINT.FromXml1( s, out bScanEndTag1 );

					if( bScanEndTag1 )
					{
						s.Alloc( 18 );
						if( ( (uint) ( *(uint *) ( s.m_pBuf + s.m_nPos ) - 3080252u ) | *(long *) ( s.m_pBuf + s.m_nPos + 2 ) - 20548025491456086L | *(long *) ( s.m_pBuf + s.m_nPos + 6 ) - 22236836698259521L | *(long *) ( s.m_pBuf + s.m_nPos + 10 ) - 22236866760474702L | (uint) ( *(uint *) ( s.m_pBuf + s.m_nPos + 14 ) - 5111881u ) | (uint) ( (ushort *) ( s.m_pBuf + s.m_nPos ) )[ 16 ] - 84 ) != 0L ) // </VARIATION-POINT
						{
							s.RaiseErrorWrongEnd( "VARIATION-POINT" );
						}
						s.m_nPos += 17u;
						if( *(ushort *) ( s.m_pBuf + s.m_nPos ) == 62 ) // >
						{
							s.m_nPos++;
						}
						else
						{
							s.ScanTagEndX();
						}
					}
				}
				// After both children, only whitespace is skipped. The wrapper's own end tag is
				// left at the cursor for the caller.
				s.m_nTagLvl--;
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return ret;
		}
    }
}

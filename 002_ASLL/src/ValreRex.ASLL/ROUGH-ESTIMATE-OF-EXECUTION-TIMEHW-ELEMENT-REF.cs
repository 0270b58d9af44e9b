/*
 * Serialises and parses one reference element whose required DEST attribute names a
 * hardware-element subtype and whose text content is the reference value. ToXml runs the
 * initialisation check, writes through ToXml_Fast, then appends a line break. FromXml opens a
 * scanner over the input string, and XmlFromXml reads the start tag's attributes by moving the
 * scanner cursor before reading the element text. The optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes are emitted only when non-null.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region Attributes Enums
	#endregion

	/// <summary>
	/// class for element type ROUGH-ESTIMATE-OF-EXECUTION-TIMEHW-ELEMENT-REF
	/// </summary>
	public	partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF	:	ARRefBase
	{
		#region Constructors
		#endregion

		#region Static methods
	
		#endregion

		#region Member functions
	
		#endregion

		#region XML
		#endregion

		#region member attributes
		/// <summary>
		/// Index into SubtypeEnumNames.HwElement. It is filled from the DEST attribute, which
		/// parsing requires.
		/// </summary>
		protected	HW_ELEMENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text. Null writes nothing between the tags; parsing joins the character data on
		/// both sides of any subelement.
		/// </summary>
		protected	string m_Value;
		#endregion

		/// <summary>DEST accessor</summary>
		public	HW_ELEMENT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set
			{
				m_DEST= value;
			}
		}
		/// <summary>Value accessor</summary>
		public	string Value
		{
			get { return m_Value; }
			set
			{
				m_Value= value;
			}
		}

		/// <summary>Serialize to XMl</summary>
		public override void ToXml(
			XmlStreamWriter sbXml,
			string sTag,
			string sType
		)
		{
			// The fast writer skips this initialisation check, so it happens here once per call.
			ApiInit.IsInit();
			ToXml_Fast(sbXml, sTag, sType);
			// Ending with a line break after the closing tag puts each element written through
			// ToXml on its own line.
			sbXml.Add('\r');
			sbXml.Add('\n');
		}
		#region Serialize fast

		internal	void ToXml_Fast(
			XmlStreamWriter sbXml,
			string sTag,
			string sType
		)
		{
			// Estimate handed to the writer's Capacity: constant markup counts plus eight per
			// character of each optional string to allow for encoding. For example, a
			// three-character INDEX adds 9 + 24 = 33.
			int count=
				(5) + sTag.Length + //< + sTag + ' '
				(8) + (10) + //xsi:type="ROUGH-ESTIMATE-OF-EXECUTION-TIMEHW-ELEMENT-REF"
				(5) + (((m_S != null)?(m_S.Length << 3):0)) + //S="
				(5) + (((m_T != null)?(m_T.Length << 3):0)) + //T="
				(8) + (((m_BASE != null)?(m_BASE.Length << 3):0)) + //BASE="
				(19) + (((m_BLUEPRINT_VALUE != null)?(m_BLUEPRINT_VALUE.Length << 3):0)) + //BLUEPRINT-VALUE="
				(9) + (((m_INDEX != null)?(m_INDEX.Length << 3):0)) + //INDEX="
				(17 + 29) + //DEST="HW-ELEMENT..."
				12; // >\r\n</HW-ELEMENT-REF>
			sbXml.Capacity((uint)count);
			sbXml.Add('<');
			sbXml.Add(sTag);
			// The xsi:type attribute is added only when the caller expects another type.
			if ( sType != "ROUGH-ESTIMATE-OF-EXECUTION-TIMEHW-ELEMENT-REF" )
			{
				sbXml.Add(" xsi:type=\"ROUGH-ESTIMATE-OF-EXECUTION-TIMEHW-ELEMENT-REF\"");
			}
			sbXml.Add(" DEST=\"");
			// Only index 0 passes this check and is looked up in the name table; any value of 1 or
			// more writes DEST as empty quotes.
			if ( (int)m_DEST < 1)
				sbXml.AddRaw(SubtypeEnumNames.HwElement[(int)m_DEST]);
			sbXml.Add('\"');
			// Optional attributes are written in a fixed order after DEST, each encoded.
			if ( m_S != null )
			{
				sbXml.Add(" S=\"");
				sbXml.AddEncoded(m_S);
				sbXml.Add('"');
			}
			if ( m_T != null )
			{
				sbXml.Add(" T=\"");
				sbXml.AddEncoded(m_T);
				sbXml.Add('"');
			}
			if ( m_BASE != null )
			{
				sbXml.Add(" BASE=\"");
				sbXml.AddEncoded(m_BASE);
				sbXml.Add('"');
			}
			if ( m_BLUEPRINT_VALUE != null )
			{
				sbXml.Add(" BLUEPRINT-VALUE=\"");
				sbXml.AddEncoded(m_BLUEPRINT_VALUE);
				sbXml.Add('"');
			}
			if ( m_INDEX != null )
			{
				sbXml.Add(" INDEX=\"");
				sbXml.AddEncoded(m_INDEX);
				sbXml.Add('"');
			}
			sbXml.Add('>');

			// The text is encoded, and EndTag then closes the element using sTag.
			if ( m_Value != null)
				sbXml.AddEncoded(m_Value);
			sbXml.EndTag(sTag);
		}
		/// <summary>Deserialize from XML</summary>
		public static ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF FromXml(string sXml)
		{
			ApiInit.IsInit();
			// Disposal happens when parsing ends, even after an exception; the end-tag flag is
			// ignored by this entry point.
			using(XmlScan s= new XmlScan(sXml, "HW-ELEMENT-REF", false))
			{
				bool bScanEndTag;
				return XmlFromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// The cursor must be inside the start tag, before its attributes. bScanEndTag is set false
		/// when the tag is self-closing and no content was read.
		/// </summary>
		internal	static ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF XmlFromXml(XmlScan s, out bool bScanEndTag)
		{
			ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF ret= new ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF();
			// A flag set on the first sight of each attribute turns a repeat into Error.dupEl and
			// lets the code after the loop detect a missing DEST.
			bool b_DEST= false;
			bool b_S= false;
			bool b_T= false;
			bool b_BASE= false;
			bool b_BLUEPRINT_VALUE= false;
			bool b_INDEX= false;
			unsafe
			{
				for(;;)
				{
					s.EatWhiteSpaces();
	
					// The BLUEPRINT-VALUE test reads 16 characters from the cursor, so the scanner
					// is asked for that many before any test.
					s.Capacity(16);
					// m_startPos tells the scanner which attribute is being read, so its
					// exceptions report that name.
					s.m_startPos= "DEST";
					// The single-character test is a cheap early reject. The pointer reads then
					// compare several characters at once, OR-ing the differences so that only an
					// exact match yields zero.
					if (        //DEST="
						s.pText[s.m_iCrsr+1] == 'E' &&
						(((*(long*)(s.pText + s.m_iCrsr) - 23644254530502724L) |
						(uint)(*(ushort*)(s.pText + (s.m_iCrsr+4)) - (int)'=')) == 0) 
					)
					{
						// Skips the five characters matched; GetEnumAttrErr reads the quoted value
						// and maps it to an index through the name table.
						s.m_iCrsr+= 5;
						if ( b_DEST )
							throw new XmlScanException(Error.dupEl, s.m_startPos, s.m_currPos);
						ret.m_DEST= (HW_ELEMENT__SUBTYPES_ENUM)s.GetEnumAttrErr(SubtypeEnumNames.HwElement);
						b_DEST= true;
						continue;
					}
					else
					s.m_startPos= "S";
					if ( *(uint*)(s.pText + s.m_iCrsr) == 3997779 )
					{
						s.m_iCrsr+= 2;
						if ( b_S )
							throw new XmlScanException(Error.dupEl, s.m_startPos, s.m_currPos);
						ret.m_S= s.GetStringAttrErr();
						b_S= true;
						continue;
					}
					else
					s.m_startPos= "T";
					if ( *(uint*)(s.pText + s.m_iCrsr) == 3997780 )
					{
						s.m_iCrsr+= 2;
						if ( b_T )
							throw new XmlScanException(Error.dupEl, s.m_startPos, s.m_currPos);
						ret.m_T= s.GetStringAttrErr();
						b_T= true;
						continue;
					}
					else
					s.m_startPos= "BASE";
					if (        //BASE="
						s.pText[s.m_iCrsr+1] == 'A' &&
						(((*(long*)(s.pText + s.m_iCrsr) - 19422129879580738L) |
						(uint)(*(ushort*)(s.pText + (s.m_iCrsr+4)) - (int)'=')) == 0) 
					)
					{
						s.m_iCrsr+= 5;
						if ( b_BASE )
							throw new XmlScanException(Error.dupEl, s.m_startPos, s.m_currPos);
						ret.m_BASE= s.GetStringAttrErr();
						b_BASE= true;
						continue;
					}
					else
					s.m_startPos= "BLUEPRINT-VALUE";
					// Four 8-byte reads at character offsets 0, 4, 8 and 12 span 16 characters.
					if (        //BLUEPRINT-VALUE="
						s.pText[s.m_iCrsr+1] == 'L' &&
						(((*(long*)(s.pText + s.m_iCrsr) - 19422138470236226L) |
						(*(long*)(s.pText + (s.m_iCrsr+4)) - 21955361721417808L) |
						(*(long*)(s.pText + (s.m_iCrsr+8)) - 18296242856329300L) |
						(*(long*)(s.pText + (s.m_iCrsr+12)) - 17170269937664076L)) == 0) 
					)
					{
						s.m_iCrsr+= 16;
						if ( b_BLUEPRINT_VALUE )
							throw new XmlScanException(Error.dupEl, s.m_startPos, s.m_currPos);
						ret.m_BLUEPRINT_VALUE= s.GetStringAttrErr();
						b_BLUEPRINT_VALUE= true;
						continue;
					}
					else
					s.m_startPos= "INDEX";
					if (        //INDEX="
						s.pText[s.m_iCrsr+1] == 'N' &&
						(((*(long*)(s.pText + s.m_iCrsr) - 19422065455923273L) |
						(uint)(*(int*)(s.pText + (s.m_iCrsr+4)) - 3997784)) == 0) 
					)
					{
						s.m_iCrsr+= 6;
						if ( b_INDEX )
							throw new XmlScanException(Error.dupEl, s.m_startPos, s.m_currPos);
						ret.m_INDEX= s.GetStringAttrErr();
						b_INDEX= true;
						continue;
					}
					else
					if(s.pText[s.m_iCrsr] == '>' || (s.pText[s.m_iCrsr] == '/' && s.pText[s.m_iCrsr+1] == '>') )
						break;
					else
						s.SkipAttrValue();
				}
			// The cursor now sits on '>' or '/>', and any attribute not matched above has been
			// skipped. The attribute name is cleared so later errors carry no stale name.
			s.m_startPos= null;
	
			// DEST is required; every other attribute may be absent.
			if ( !b_DEST )
				throw new XmlScanException(Error.missingAttr, "ROUGH-ESTIMATE-OF-EXECUTION-TIMEHW-ELEMENT-REF", s.m_currPos);
	
				// After '>', the cursor steps over it and content is read. Otherwise
				// SkipCloseEmptyElemTag decides whether an end tag still follows.
				bScanEndTag= true;
				if ( s.pText[s.m_iCrsr] == '>')
				{
					s.m_iCrsr+= 1;
				}
				else
					bScanEndTag= s.SkipCloseEmptyElemTag();
				if ( bScanEndTag)
					{
						// Text before and after any subelement is joined, so Value holds all the
						// element's character data.
						string prefix= s.GetPcDataBeforeSubel();
						ret.m_Value= prefix + s.GetPcDataAfterSubel();
						s.EatWhiteSpaces();
					}
				else
				{
					s.EatWhiteSpaces();
					}
	
			}
			return ret;
		}
		#endregion
	}

}

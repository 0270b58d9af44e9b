/*
 * Converts one CONTAINER-I-PDU XML element to an object and back. Each child element is held in a
 * nullable field. Fields not declared here (the S, T and UUID attributes and elements such as
 * SHORT-NAME, LONG-NAME and DESC) are written and read alongside this class's own. ToXml and
 * FromXml are the public entry points: each calls VToolbox.INSTANCE.require() first, then hands
 * off to __ToXml or __CONTAINER_I_PDU. Writing emits the start tag, any attributes that are set,
 * each non-null child in a fixed order and the end tag. Reading walks a shared XmlStreamScanner by
 * raising its offset m_unDiff past each matched piece of text, and expects the children in the
 * same order the writer emits them.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONTAINER_I_PDU;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;

	/// <summary>
	/// Adds the container-specific child elements to its base. Of all children read, only the
	/// inherited SHORT-NAME is required; every other one may be missing.
	/// </summary>
	public class CONTAINER_I_PDU : ARIdentifiable
	{
		#region Properties
		/// <summary>
		/// A null field stands for an absent element. __ToXml then writes nothing for it, and
		/// __CONTAINER_I_PDU leaves it null when the element is not found at its slot.
		/// </summary>
		protected CONTAINER_I_PDUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public CONTAINER_I_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		protected BOOLEAN m_HAS_DYNAMIC_LENGTH;
		public BOOLEAN HAS_DYNAMIC_LENGTH
		{
			get { return m_HAS_DYNAMIC_LENGTH; }
			set { m_HAS_DYNAMIC_LENGTH = value; }
		}
		protected INTEGER m_LENGTH;
		public INTEGER LENGTH
		{
			get { return m_LENGTH; }
			set { m_LENGTH = value; }
		}
		protected POSITIVE_INTEGER m_META_DATA_LENGTH;
		public POSITIVE_INTEGER META_DATA_LENGTH
		{
			get { return m_META_DATA_LENGTH; }
			set { m_META_DATA_LENGTH = value; }
		}
		protected CONTAINED_I_PDU_PROPS m_CONTAINED_I_PDU_PROPS;
		public CONTAINED_I_PDU_PROPS CONTAINED_I_PDU_PROPS
		{
			get { return m_CONTAINED_I_PDU_PROPS; }
			set { m_CONTAINED_I_PDU_PROPS = value; }
		}
		protected CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS m_CONTAINED_PDU_TRIGGERING_REFS;
		public CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS CONTAINED_PDU_TRIGGERING_REFS
		{
			get { return m_CONTAINED_PDU_TRIGGERING_REFS; }
			set { m_CONTAINED_PDU_TRIGGERING_REFS = value; }
		}
		protected TIME_VALUE m_CONTAINER_TIMEOUT;
		public TIME_VALUE CONTAINER_TIMEOUT
		{
			get { return m_CONTAINER_TIMEOUT; }
			set { m_CONTAINER_TIMEOUT = value; }
		}
		protected CONTAINER_I_PDU_TRIGGER_ENUM m_CONTAINER_TRIGGER;
		public CONTAINER_I_PDU_TRIGGER_ENUM CONTAINER_TRIGGER
		{
			get { return m_CONTAINER_TRIGGER; }
			set { m_CONTAINER_TRIGGER = value; }
		}
		protected CONTAINER_I_PDU_HEADER_TYPE_ENUM m_HEADER_TYPE;
		public CONTAINER_I_PDU_HEADER_TYPE_ENUM HEADER_TYPE
		{
			get { return m_HEADER_TYPE; }
			set { m_HEADER_TYPE = value; }
		}
		protected POSITIVE_INTEGER m_MINIMUM_RX_CONTAINER_QUEUE_SIZE;
		public POSITIVE_INTEGER MINIMUM_RX_CONTAINER_QUEUE_SIZE
		{
			get { return m_MINIMUM_RX_CONTAINER_QUEUE_SIZE; }
			set { m_MINIMUM_RX_CONTAINER_QUEUE_SIZE = value; }
		}
		protected POSITIVE_INTEGER m_MINIMUM_TX_CONTAINER_QUEUE_SIZE;
		public POSITIVE_INTEGER MINIMUM_TX_CONTAINER_QUEUE_SIZE
		{
			get { return m_MINIMUM_TX_CONTAINER_QUEUE_SIZE; }
			set { m_MINIMUM_TX_CONTAINER_QUEUE_SIZE = value; }
		}
		protected RX_ACCEPT_CONTAINED_I_PDU_ENUM m_RX_ACCEPT_CONTAINED_I_PDU;
		public RX_ACCEPT_CONTAINED_I_PDU_ENUM RX_ACCEPT_CONTAINED_I_PDU
		{
			get { return m_RX_ACCEPT_CONTAINED_I_PDU; }
			set { m_RX_ACCEPT_CONTAINED_I_PDU = value; }
		}
		protected POSITIVE_INTEGER m_THRESHOLD_SIZE;
		public POSITIVE_INTEGER THRESHOLD_SIZE
		{
			get { return m_THRESHOLD_SIZE; }
			set { m_THRESHOLD_SIZE = value; }
		}
		protected POSITIVE_INTEGER m_UNUSED_BIT_PATTERN;
		public POSITIVE_INTEGER UNUSED_BIT_PATTERN
		{
			get { return m_UNUSED_BIT_PATTERN; }
			set { m_UNUSED_BIT_PATTERN = value; }
		}
		#endregion

		#region Methods
		/// <param name="sbXml">target stream for generating the xml code</param>
		/// <param name="sTag">xml tag name</param>
		/// <param name="sType">xml type attribut</param>
		 public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType = "CONTAINER-I-PDU")
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// __ToXml writes the whole element, end tag included. Only the trailing line break is
			// added here, so a caller that uses __ToXml directly gets the element without it.
			__ToXml(sbXml, sTag, sType);
			
			sbXml.Write('\r','\n');
		}

		/// <param name="sbXml">target stream for generating the xml code</param>
		/// <param name="sTag">xml tag name</param>
		/// <param name="sType">xml type attribut</param>
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType = "CONTAINER-I-PDU")
		{
			/*---- Precalc Size ----*/
			int n = 5+sTag.Length +5 + ((m_S != null)? m_S.Length*8 :0) +5 + ((m_T != null)? m_T.Length*8 :0) +8 + ((m_UUID != null)? m_UUID.Length*8 :0) +15 +12;
			// n estimates the size of the start tag and its three attributes only: fixed parts,
			// plus the tag name, plus 8 per attribute character. With sTag "CONTAINER-I-PDU" (15
			// characters) and no attributes set, n is 5+15+5+5+8+15+12 = 65; a 36-character UUID
			// adds 288, giving 353. Child elements are not counted here.
			sbXml.GetSizeOfNextWrite((uint)n);

			/*---- Start-Tag ----*/
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The test is on sType, but the attribute written is always the fixed xsi:type
			// CONTAINER-I-PDU. With the default sType, no type attribute is emitted.
			if( sType != "CONTAINER-I-PDU")
				sbXml.Write(" xsi:type=\"CONTAINER-I-PDU\"");
			/*---- Write Attributes ----*/
			if( m_S != null )
			{
				// Attributes are written only when set, in the order S, T, UUID, each value passed
				// through CopyValue inside double quotes.
				sbXml.Write(" S=\"");
				sbXml.CopyValue(m_S);
				sbXml.Write('"');
			}
			if( m_T != null )
			{
				sbXml.Write(" T=\"");
				sbXml.CopyValue(m_T);
				sbXml.Write('"');
			}
			if( m_UUID != null )
			{
				sbXml.Write(" UUID=\"");
				sbXml.CopyValue(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is always closed with '>' and a line break, even when no child
			// follows, so this writer never emits the '/>' form that the reader also accepts.
			sbXml.Write('>','\r','\n');
			/*---- Write Elements ----*/
			if( m_SHORT_NAME != null )
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
			// Children follow a fixed order that matches the order __CONTAINER_I_PDU looks for
			// them in. Changing the order on one side alone would leave elements unread when the
			// output is parsed back.
			if( m_SHORT_NAME_FRAGMENTS != null )
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if( m_LONG_NAME != null )
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
			if( m_DESC != null )
				m_DESC.ToXml(sbXml, "DESC");
			if( m_CATEGORY != null )
				m_CATEGORY.ToXml(sbXml, "CATEGORY");
			if( m_ADMIN_DATA != null )
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
			if( m_INTRODUCTION != null )
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION");
			if( m_ANNOTATIONS != null )
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			// From VARIATION-POINT on, like SHORT-NAME-FRAGMENTS above, the fields are the ones
			// declared in this class; the others before it are not declared here.
			if( m_VARIATION_POINT != null )
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT");
			if( m_HAS_DYNAMIC_LENGTH != null )
				m_HAS_DYNAMIC_LENGTH.ToXml(sbXml, "HAS-DYNAMIC-LENGTH");
			if( m_LENGTH != null )
				m_LENGTH.ToXml(sbXml, "LENGTH");
			if( m_META_DATA_LENGTH != null )
				m_META_DATA_LENGTH.ToXml(sbXml, "META-DATA-LENGTH");
			if( m_CONTAINED_I_PDU_PROPS != null )
				m_CONTAINED_I_PDU_PROPS.ToXml(sbXml, "CONTAINED-I-PDU-PROPS");
			if( m_CONTAINED_PDU_TRIGGERING_REFS != null )
				m_CONTAINED_PDU_TRIGGERING_REFS.ToXml(sbXml, "CONTAINED-PDU-TRIGGERING-REFS");
			if( m_CONTAINER_TIMEOUT != null )
				m_CONTAINER_TIMEOUT.ToXml(sbXml, "CONTAINER-TIMEOUT");
			if( m_CONTAINER_TRIGGER != null )
				m_CONTAINER_TRIGGER.ToXml(sbXml, "CONTAINER-TRIGGER");
			if( m_HEADER_TYPE != null )
				m_HEADER_TYPE.ToXml(sbXml, "HEADER-TYPE");
			if( m_MINIMUM_RX_CONTAINER_QUEUE_SIZE != null )
				m_MINIMUM_RX_CONTAINER_QUEUE_SIZE.ToXml(sbXml, "MINIMUM-RX-CONTAINER-QUEUE-SIZE");
			if( m_MINIMUM_TX_CONTAINER_QUEUE_SIZE != null )
				m_MINIMUM_TX_CONTAINER_QUEUE_SIZE.ToXml(sbXml, "MINIMUM-TX-CONTAINER-QUEUE-SIZE");
			if( m_RX_ACCEPT_CONTAINED_I_PDU != null )
				m_RX_ACCEPT_CONTAINED_I_PDU.ToXml(sbXml, "RX-ACCEPT-CONTAINED-I-PDU");
			if( m_THRESHOLD_SIZE != null )
				m_THRESHOLD_SIZE.ToXml(sbXml, "THRESHOLD-SIZE");
			if( m_UNUSED_BIT_PATTERN != null )
				m_UNUSED_BIT_PATTERN.ToXml(sbXml, "UNUSED-BIT-PATTERN");
			/*---- EndTag ----*/
			sbXml.WriteEndTag(sTag);
		}
		#endregion

		#region FromXml Methods
		/// <summary>
		/// Parses a complete string whose root is expected to be CONTAINER-I-PDU. The reader is
		/// disposed whether parsing returns or throws.
		/// </summary>
		public static CONTAINER_I_PDU FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using( XmlStreamReader xmlReader = new XmlStreamReader(sXml, "CONTAINER-I-PDU", false) )
			{
				bool bEOT;
				// The end-tag flag is discarded, so this method itself does not match the root's
				// closing tag.
				return __CONTAINER_I_PDU(xmlReader, out bEOT);
			}
		}

		/// <summary>
		/// Checks whether the given text stands at the current read position
		/// </summary>
		/// <param name="s">reader</param>
		/// <param name="sText">expected text</param>
		private static unsafe bool IsAtText(XmlStreamReader s, string sText)
		{
			// Compares character by character from m_pCur plus m_unDiff and stops at the first
			// mismatch. It only reads and never moves the position, so every match is followed by
			// an explicit raise of m_unDiff by the matched length. An empty sText returns true.
			char* pCur = s.m_pCur + s.m_unDiff;
			for( int i = 0; i < sText.Length; i++ )
			{
				if( pCur[i] != sText[i] )
					return false;
			}
			return true;
		}
		
		/// <param name="s">reader</param>
		/// <param name="bScanEndTag">true if the element has content and an end tag</param>
		internal static CONTAINER_I_PDU __CONTAINER_I_PDU(XmlStreamReader s, out bool bScanEndTag)
		{
			// Expects the scanner to stand just after the element name in the start tag. It reads
			// the attributes, then the children if the tag is open, and returns with the position
			// after the last child. A true bScanEndTag tells the caller that content was read and
			// that the caller must match the closing tag, as this method does after each child
			// whose flag comes back true.
			CONTAINER_I_PDU ThisObj = new CONTAINER_I_PDU();
			
			// These flags turn a second S, T or UUID on the same tag into a DuplicateAttribute
			// error instead of a silent overwrite of the first value.
			bool bAttr_S = false;
			bool bAttr_T = false;
			bool bAttr_UUID = false;
			// Each pass consumes at most one attribute. The loop exits only when '>' or '/>' is at
			// the current position, or by throwing on a duplicate.
			while( true )
			{
				s.SkipWhiteSpaces();
				// Every comparison is preceded by PtrDistance with an argument tied to the text
				// compared next. Here it is 5, the length of 'UUID='; before element checks it is
				// one more than the tested text, e.g. 12 for '<SHORT-NAME'.
				s.PtrDistance(5);
				s.pExpectedTag = "S";
				// The '=' is part of the match, so a name such as 'SX=' does not match here and
				// falls through to the later tests.
				if( IsAtText(s, "S=") )
				{
					// Step past 'S=' (2 characters) so that ScanAttrValue starts at the value.
					s.m_unDiff += 2;
					if( bAttr_S )
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.ScanXMLTabs);
					ThisObj.m_S = s.ScanAttrValue();
					bAttr_S = true;
				}
				else
				{
					s.pExpectedTag = "T";
					if( IsAtText(s, "T=") )
					{
						s.m_unDiff += 2;
						if( bAttr_T )
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.ScanXMLTabs);
						ThisObj.m_T = s.ScanAttrValue();
						bAttr_T = true;
					}
					else
					{
						s.pExpectedTag = "UUID";
						if( IsAtText(s, "UUID=") )
						{
							// 'UUID=' is 5 characters, hence the step of 5.
							s.m_unDiff += 5;
							if( bAttr_UUID )
								throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.ScanXMLTabs);
							ThisObj.m_UUID = s.ScanAttrValue();
							bAttr_UUID = true;
						}
						else if( IsAtText(s, ">") || IsAtText(s, "/>") )
						{
							break;
						}
						else
						{
							// Any other text at this position goes to ScanFascet, and the next
							// pass tests again from wherever that leaves the scanner.
							s.ScanFascet();
						}
					}
				}
			}
			// Cleared once the attribute loop is done, since it was only set for attribute names.
			s.pExpectedTag = null;

			/*---- End of Tag? ----*/
			bScanEndTag = true; // We scanned the end
			// A plain '>' means the element has content: it is consumed and bScanEndTag stays
			// true. Otherwise ScanEndTag decides the flag; when it returns false, no children are
			// read and the caller is told not to look for a closing tag.
			if( IsAtText(s, ">") )
			{
				s.m_unDiff++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}

			if( bScanEndTag )
			{
				s.SkipWhiteSpaces();
				// Each child is bracketed by m_nLevelPtr++ with its name stored in m_ppAllNames,
				// then m_nLevelPtr-- afterwards, even when the child is absent. The level is
				// therefore back where it was before the next child is tried.
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "SHORT-NAME";

				// Parse Element SHORT_NAME
				s.PtrDistance(12);			// elem_start("SHORT-NAME")
				// '<SHORT-NAME' is 11 characters, so IsTagNameEnd(11) is checked just past it. The
				// text match alone would also accept '<SHORT-NAME-FRAGMENTS'.
				if( IsAtText(s, "<SHORT-NAME") && s.IsTagNameEnd(11) )
				{
					// Only the tag name is consumed here; __IDENTIFIER continues from there with
					// the child's own attributes and start-tag end.
					s.m_unDiff += 11;
					bool ThisObj_isEOT;
					ThisObj.m_SHORT_NAME = IDENTIFIER.__IDENTIFIER(s, out ThisObj_isEOT);
					// When the child reports content, its closing tag is matched here.
					// '</SHORT-NAME' is 12 characters, hence PtrDistance(13) and the step of 12,
					// then one more for '>'.
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(13);			// end_tag("SHORT-NAME")
						if( !IsAtText(s, "</SHORT-NAME") )
						{
						    // A different text at the closing position goes to ExceptExpectedTag
						    // with the expected name.
						    s.ExceptExpectedTag("SHORT-NAME");
						}

						s.m_unDiff += 12;
						// If '>' does not follow the name at once, SkipEndTagRest handles the
						// remainder of the end tag.
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				} else {
					// SHORT-NAME is the only required child, so its absence throws MissingElement.
					// Every later child is skipped without error and its field stays null.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.ScanXMLTabs);
				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "SHORT-NAME-FRAGMENTS";

				// Parse Element SHORT_NAME_FRAGMENTS
				s.PtrDistance(22);			// elem_start("SHORT-NAME-FRAGMENTS")
				// The same pattern repeats for each remaining child. Each is tried only once, at
				// its own slot, so children must come in this order; one out of place is not read
				// by this method.
				if( IsAtText(s, "<SHORT-NAME-FRAGMENTS") && s.IsTagNameEnd(21) )
				{
					// '<SHORT-NAME-FRAGMENTS' is 21 characters, and its closing
					// '</SHORT-NAME-FRAGMENTS' is 22.
					s.m_unDiff += 21;
					bool ThisObj_isEOT;
					ThisObj.m_SHORT_NAME_FRAGMENTS = CONTAINER_I_PDUSHORT_NAME_FRAGMENTS.__CONTAINER_I_PDUSHORT_NAME_FRAGMENTS(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(23);			// end_tag("SHORT-NAME-FRAGMENTS")
						if( !IsAtText(s, "</SHORT-NAME-FRAGMENTS") )
						{
						    s.ExceptExpectedTag("SHORT-NAME-FRAGMENTS");
						}

						s.m_unDiff += 22;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "LONG-NAME";

				// Parse Element LONG_NAME
				s.PtrDistance(11);			// elem_start("LONG-NAME")
				// '<LONG-NAME' is 10 characters, so PtrDistance(11) precedes the match and
				// IsTagNameEnd(10) checks right after it.
				if( IsAtText(s, "<LONG-NAME") && s.IsTagNameEnd(10) )
				{
					s.m_unDiff += 10;
					bool ThisObj_isEOT;
					ThisObj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__MULTILANGUAGE_LONG_NAME(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(12);			// end_tag("LONG-NAME")
						if( !IsAtText(s, "</LONG-NAME") )
						{
						    s.ExceptExpectedTag("LONG-NAME");
						}

						s.m_unDiff += 11;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "DESC";

				// Parse Element DESC
				s.PtrDistance(6);			// elem_start("DESC")
				// '<DESC' is 5 characters; the closing '</DESC' is 6, hence PtrDistance(7) and the
				// step of 6 below.
				if( IsAtText(s, "<DESC") && s.IsTagNameEnd(5) )
				{
					s.m_unDiff += 5;
					bool ThisObj_isEOT;
					ThisObj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(7);			// end_tag("DESC")
						if( !IsAtText(s, "</DESC") )
						{
						    s.ExceptExpectedTag("DESC");
						}

						s.m_unDiff += 6;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "CATEGORY";

				// Parse Element CATEGORY
				s.PtrDistance(10);			// elem_start("CATEGORY")
				if( IsAtText(s, "<CATEGORY") && s.IsTagNameEnd(9) )
				{
					s.m_unDiff += 9;
					bool ThisObj_isEOT;
					// CATEGORY content is parsed by CATEGORY_STRING, and the result fills a field
					// not declared in this class.
					ThisObj.m_CATEGORY = CATEGORY_STRING.__CATEGORY_STRING(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(11);			// end_tag("CATEGORY")
						if( !IsAtText(s, "</CATEGORY") )
						{
						    s.ExceptExpectedTag("CATEGORY");
						}

						s.m_unDiff += 10;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "ADMIN-DATA";

				// Parse Element ADMIN_DATA
				s.PtrDistance(12);			// elem_start("ADMIN-DATA")
				if( IsAtText(s, "<ADMIN-DATA") && s.IsTagNameEnd(11) )
				{
					s.m_unDiff += 11;
					bool ThisObj_isEOT;
					// The ADMIN_DATA parser is called through its type, which shares its name with
					// the inherited element.
					ThisObj.m_ADMIN_DATA = ADMIN_DATA.__ADMIN_DATA(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(13);			// end_tag("ADMIN-DATA")
						if( !IsAtText(s, "</ADMIN-DATA") )
						{
						    s.ExceptExpectedTag("ADMIN-DATA");
						}

						s.m_unDiff += 12;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "INTRODUCTION";

				// Parse Element INTRODUCTION
				s.PtrDistance(14);			// elem_start("INTRODUCTION")
				if( IsAtText(s, "<INTRODUCTION") && s.IsTagNameEnd(13) )
				{
					s.m_unDiff += 13;
					bool ThisObj_isEOT;
					// INTRODUCTION is read as a DOCUMENTATION_BLOCK; a missing one leaves
					// m_INTRODUCTION null.
					ThisObj.m_INTRODUCTION = DOCUMENTATION_BLOCK.__DOCUMENTATION_BLOCK(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(15);			// end_tag("INTRODUCTION")
						if( !IsAtText(s, "</INTRODUCTION") )
						{
						    s.ExceptExpectedTag("INTRODUCTION");
						}

						s.m_unDiff += 14;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "ANNOTATIONS";

				// Parse Element ANNOTATIONS
				s.PtrDistance(13);			// elem_start("ANNOTATIONS")
				if( IsAtText(s, "<ANNOTATIONS") && s.IsTagNameEnd(12) )
				{
					s.m_unDiff += 12;
					bool ThisObj_isEOT;
					// ANNOTATIONS is the last element whose field is not declared here; from the
					// next slot on, the fields are this class's own.
					ThisObj.m_ANNOTATIONS = ANNOTATIONS.__ANNOTATIONS(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(14);			// end_tag("ANNOTATIONS")
						if( !IsAtText(s, "</ANNOTATIONS") )
						{
						    s.ExceptExpectedTag("ANNOTATIONS");
						}

						s.m_unDiff += 13;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "VARIATION-POINT";

				// Parse Element VARIATION_POINT
				s.PtrDistance(17);			// elem_start("VARIATION-POINT")
				if( IsAtText(s, "<VARIATION-POINT") && s.IsTagNameEnd(16) )
				{
					s.m_unDiff += 16;
					bool ThisObj_isEOT;
					// First element stored in a field declared in this class; its absence is not
					// an error.
					ThisObj.m_VARIATION_POINT = VARIATION_POINT.__VARIATION_POINT(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(18);			// end_tag("VARIATION-POINT")
						if( !IsAtText(s, "</VARIATION-POINT") )
						{
						    s.ExceptExpectedTag("VARIATION-POINT");
						}

						s.m_unDiff += 17;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "HAS-DYNAMIC-LENGTH";

				// Parse Element HAS_DYNAMIC_LENGTH
				s.PtrDistance(20);			// elem_start("HAS-DYNAMIC-LENGTH")
				if( IsAtText(s, "<HAS-DYNAMIC-LENGTH") && s.IsTagNameEnd(19) )
				{
					s.m_unDiff += 19;
					bool ThisObj_isEOT;
					// HAS-DYNAMIC-LENGTH and LENGTH are read independently; nothing here checks
					// one against the other.
					ThisObj.m_HAS_DYNAMIC_LENGTH = BOOLEAN.__BOOLEAN(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(21);			// end_tag("HAS-DYNAMIC-LENGTH")
						if( !IsAtText(s, "</HAS-DYNAMIC-LENGTH") )
						{
						    s.ExceptExpectedTag("HAS-DYNAMIC-LENGTH");
						}

						s.m_unDiff += 20;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "LENGTH";

				// Parse Element LENGTH
				s.PtrDistance(8);			// elem_start("LENGTH")
				// '<LENGTH' is 7 characters, so the start step is 7. The closing '</LENGTH' is 8,
				// so the end step is 8, plus 1 for '>'.
				if( IsAtText(s, "<LENGTH") && s.IsTagNameEnd(7) )
				{
					s.m_unDiff += 7;
					bool ThisObj_isEOT;
					ThisObj.m_LENGTH = INTEGER.__INTEGER(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(9);			// end_tag("LENGTH")
						if( !IsAtText(s, "</LENGTH") )
						{
						    s.ExceptExpectedTag("LENGTH");
						}

						s.m_unDiff += 8;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "META-DATA-LENGTH";

				// Parse Element META_DATA_LENGTH
				s.PtrDistance(18);			// elem_start("META-DATA-LENGTH")
				if( IsAtText(s, "<META-DATA-LENGTH") && s.IsTagNameEnd(17) )
				{
					s.m_unDiff += 17;
					bool ThisObj_isEOT;
					// META-DATA-LENGTH uses the same POSITIVE_INTEGER parser as the queue sizes,
					// threshold and unused-bit pattern below.
					ThisObj.m_META_DATA_LENGTH = POSITIVE_INTEGER.__POSITIVE_INTEGER(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(19);			// end_tag("META-DATA-LENGTH")
						if( !IsAtText(s, "</META-DATA-LENGTH") )
						{
						    s.ExceptExpectedTag("META-DATA-LENGTH");
						}

						s.m_unDiff += 18;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "CONTAINED-I-PDU-PROPS";

				// Parse Element CONTAINED_I_PDU_PROPS
				s.PtrDistance(23);			// elem_start("CONTAINED-I-PDU-PROPS")
				if( IsAtText(s, "<CONTAINED-I-PDU-PROPS") && s.IsTagNameEnd(22) )
				{
					s.m_unDiff += 22;
					bool ThisObj_isEOT;
					ThisObj.m_CONTAINED_I_PDU_PROPS = CONTAINED_I_PDU_PROPS.__CONTAINED_I_PDU_PROPS(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(24);			// end_tag("CONTAINED-I-PDU-PROPS")
						if( !IsAtText(s, "</CONTAINED-I-PDU-PROPS") )
						{
						    s.ExceptExpectedTag("CONTAINED-I-PDU-PROPS");
						}

						s.m_unDiff += 23;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "CONTAINED-PDU-TRIGGERING-REFS";

				// Parse Element CONTAINED_PDU_TRIGGERING_REFS
				s.PtrDistance(31);			// elem_start("CONTAINED-PDU-TRIGGERING-REFS")
				if( IsAtText(s, "<CONTAINED-PDU-TRIGGERING-REFS") && s.IsTagNameEnd(30) )
				{
					s.m_unDiff += 30;
					bool ThisObj_isEOT;
					// The triggering references are parsed by their own nested type, which handles
					// any repeated entries inside the element.
					ThisObj.m_CONTAINED_PDU_TRIGGERING_REFS = CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS.__CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(32);			// end_tag("CONTAINED-PDU-TRIGGERING-REFS")
						if( !IsAtText(s, "</CONTAINED-PDU-TRIGGERING-REFS") )
						{
						    s.ExceptExpectedTag("CONTAINED-PDU-TRIGGERING-REFS");
						}

						s.m_unDiff += 31;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "CONTAINER-TIMEOUT";

				// Parse Element CONTAINER_TIMEOUT
				s.PtrDistance(19);			// elem_start("CONTAINER-TIMEOUT")
				// '<CONTAINER-TIMEOUT' and '<CONTAINER-TRIGGER' share the start '<CONTAINER-T',
				// but both are 18 characters. The full-text comparison alone tells them apart, and
				// IsTagNameEnd(18) guards against longer names.
				if( IsAtText(s, "<CONTAINER-TIMEOUT") && s.IsTagNameEnd(18) )
				{
					s.m_unDiff += 18;
					bool ThisObj_isEOT;
					ThisObj.m_CONTAINER_TIMEOUT = TIME_VALUE.__TIME_VALUE(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(20);			// end_tag("CONTAINER-TIMEOUT")
						if( !IsAtText(s, "</CONTAINER-TIMEOUT") )
						{
						    s.ExceptExpectedTag("CONTAINER-TIMEOUT");
						}

						s.m_unDiff += 19;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "CONTAINER-TRIGGER";

				// Parse Element CONTAINER_TRIGGER
				s.PtrDistance(19);			// elem_start("CONTAINER-TRIGGER")
				if( IsAtText(s, "<CONTAINER-TRIGGER") && s.IsTagNameEnd(18) )
				{
					s.m_unDiff += 18;
					bool ThisObj_isEOT;
					// The trigger value is parsed by its enum type, and any check of the text
					// against allowed values happens there.
					ThisObj.m_CONTAINER_TRIGGER = CONTAINER_I_PDU_TRIGGER_ENUM.__CONTAINER_I_PDU_TRIGGER_ENUM(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(20);			// end_tag("CONTAINER-TRIGGER")
						if( !IsAtText(s, "</CONTAINER-TRIGGER") )
						{
						    s.ExceptExpectedTag("CONTAINER-TRIGGER");
						}

						s.m_unDiff += 19;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "HEADER-TYPE";

				// Parse Element HEADER_TYPE
				s.PtrDistance(13);			// elem_start("HEADER-TYPE")
				if( IsAtText(s, "<HEADER-TYPE") && s.IsTagNameEnd(12) )
				{
					s.m_unDiff += 12;
					bool ThisObj_isEOT;
					// HEADER-TYPE is likewise parsed by its own enum type.
					ThisObj.m_HEADER_TYPE = CONTAINER_I_PDU_HEADER_TYPE_ENUM.__CONTAINER_I_PDU_HEADER_TYPE_ENUM(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(14);			// end_tag("HEADER-TYPE")
						if( !IsAtText(s, "</HEADER-TYPE") )
						{
						    s.ExceptExpectedTag("HEADER-TYPE");
						}

						s.m_unDiff += 13;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "MINIMUM-RX-CONTAINER-QUEUE-SIZE";

				// Parse Element MINIMUM_RX_CONTAINER_QUEUE_SIZE
				s.PtrDistance(33);			// elem_start("MINIMUM-RX-CONTAINER-QUEUE-SIZE")
				// The RX and TX queue-size tags differ in a single character; each is tried at its
				// own slot and stored in a separate field.
				if( IsAtText(s, "<MINIMUM-RX-CONTAINER-QUEUE-SIZE") && s.IsTagNameEnd(32) )
				{
					s.m_unDiff += 32;
					bool ThisObj_isEOT;
					ThisObj.m_MINIMUM_RX_CONTAINER_QUEUE_SIZE = POSITIVE_INTEGER.__POSITIVE_INTEGER(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(34);			// end_tag("MINIMUM-RX-CONTAINER-QUEUE-SIZE")
						if( !IsAtText(s, "</MINIMUM-RX-CONTAINER-QUEUE-SIZE") )
						{
						    s.ExceptExpectedTag("MINIMUM-RX-CONTAINER-QUEUE-SIZE");
						}

						s.m_unDiff += 33;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "MINIMUM-TX-CONTAINER-QUEUE-SIZE";

				// Parse Element MINIMUM_TX_CONTAINER_QUEUE_SIZE
				s.PtrDistance(33);			// elem_start("MINIMUM-TX-CONTAINER-QUEUE-SIZE")
				if( IsAtText(s, "<MINIMUM-TX-CONTAINER-QUEUE-SIZE") && s.IsTagNameEnd(32) )
				{
					s.m_unDiff += 32;
					bool ThisObj_isEOT;
					ThisObj.m_MINIMUM_TX_CONTAINER_QUEUE_SIZE = POSITIVE_INTEGER.__POSITIVE_INTEGER(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(34);			// end_tag("MINIMUM-TX-CONTAINER-QUEUE-SIZE")
						if( !IsAtText(s, "</MINIMUM-TX-CONTAINER-QUEUE-SIZE") )
						{
						    s.ExceptExpectedTag("MINIMUM-TX-CONTAINER-QUEUE-SIZE");
						}

						s.m_unDiff += 33;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "RX-ACCEPT-CONTAINED-I-PDU";

				// Parse Element RX_ACCEPT_CONTAINED_I_PDU
				s.PtrDistance(27);			// elem_start("RX-ACCEPT-CONTAINED-I-PDU")
				if( IsAtText(s, "<RX-ACCEPT-CONTAINED-I-PDU") && s.IsTagNameEnd(26) )
				{
					s.m_unDiff += 26;
					bool ThisObj_isEOT;
					// RX-ACCEPT-CONTAINED-I-PDU is 26 characters with its '<', hence the step of
					// 26 and PtrDistance(27).
					ThisObj.m_RX_ACCEPT_CONTAINED_I_PDU = RX_ACCEPT_CONTAINED_I_PDU_ENUM.__RX_ACCEPT_CONTAINED_I_PDU_ENUM(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(28);			// end_tag("RX-ACCEPT-CONTAINED-I-PDU")
						if( !IsAtText(s, "</RX-ACCEPT-CONTAINED-I-PDU") )
						{
						    s.ExceptExpectedTag("RX-ACCEPT-CONTAINED-I-PDU");
						}

						s.m_unDiff += 27;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "THRESHOLD-SIZE";

				// Parse Element THRESHOLD_SIZE
				s.PtrDistance(16);			// elem_start("THRESHOLD-SIZE")
				if( IsAtText(s, "<THRESHOLD-SIZE") && s.IsTagNameEnd(15) )
				{
					s.m_unDiff += 15;
					bool ThisObj_isEOT;
					// THRESHOLD-SIZE comes after all the queue and accept settings, matching the
					// writer's order.
					ThisObj.m_THRESHOLD_SIZE = POSITIVE_INTEGER.__POSITIVE_INTEGER(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(17);			// end_tag("THRESHOLD-SIZE")
						if( !IsAtText(s, "</THRESHOLD-SIZE") )
						{
						    s.ExceptExpectedTag("THRESHOLD-SIZE");
						}

						s.m_unDiff += 16;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
				s.m_nLevelPtr++; s.m_ppAllNames[s.m_nLevelPtr] = "UNUSED-BIT-PATTERN";

				// Parse Element UNUSED_BIT_PATTERN
				s.PtrDistance(20);			// elem_start("UNUSED-BIT-PATTERN")
				// Last child slot; '<UNUSED-BIT-PATTERN' is 19 characters.
				if( IsAtText(s, "<UNUSED-BIT-PATTERN") && s.IsTagNameEnd(19) )
				{
					s.m_unDiff += 19;
					bool ThisObj_isEOT;
					ThisObj.m_UNUSED_BIT_PATTERN = POSITIVE_INTEGER.__POSITIVE_INTEGER(s, out ThisObj_isEOT);
					if(ThisObj_isEOT) // End of here
					{
						s.PtrDistance(21);			// end_tag("UNUSED-BIT-PATTERN")
						if( !IsAtText(s, "</UNUSED-BIT-PATTERN") )
						{
						    s.ExceptExpectedTag("UNUSED-BIT-PATTERN");
						}

						s.m_unDiff += 20;
						if( IsAtText(s, ">") )
						{
							s.m_unDiff++;
						}
						else
						{
							s.SkipEndTagRest();
						}

					}

				}

				// After the last child, the position is left past trailing whitespace, at the
				// closing tag the caller then matches because bScanEndTag is true.
				s.m_nLevelPtr--;
				s.SkipWhiteSpaces();
			} else {
				// For a tag closed with '/>', only the attributes can be set; every child field
				// stays null.
				s.SkipWhiteSpaces();			/* Nothing to do, we are ready */
			}

			// The object is returned with whichever fields were found, and no cross-field checks
			// are made.
			return ThisObj;
		}
		#endregion

	} // End of Class CONTAINER_I_PDU
} // End of Namespace ASLL

/*
 * Converts one BSW-MODULE-DESCRIPTION XML element to and from an object: each child element is
 * held in a field, ToXml writes the children out in a fixed order, and FromXml/FromXmlPrivate read
 * them back by comparing raw character words at a scanner cursor. Writing goes from ToXml to
 * ToXmlRecursive, which emits the start tag with optional S, T and UUID attributes, then each
 * non-null child through that child's own ToXml, then the end tag. Reading goes from FromXml to
 * FromXmlPrivate, which consumes the attributes and then tests each child slot once, in the same
 * order the writer uses, passing each match to the child type's FromXmlPrivate. Both directions
 * handle the inherited name, description, category, admin and annotation fields alongside this
 * class's own fields, so any change to the child order has to be made in both methods together.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class BSW_MODULE_DESCRIPTION : ARATPBluePrint
	{
		/// <summary>
		/// Each field holds one parsed or assigned child, and null means the element is absent.
		/// When a field is null, ToXmlRecursive skips it on write, and FromXmlPrivate leaves it
		/// null if the start tag is not found at its slot. Fields named after plural tags hold
		/// wrapper types whose ToXml takes only a tag name. VARIATION_POINT and MODULE_ID are
		/// written with both a tag and a type name.
		/// </summary>
		protected BSW_MODULE_DESCRIPTIONSHORT_NAME_FRAGMENTS	 m_SHORT_NAME_FRAGMENTS;	// Element
		protected VARIATION_POINT	 m_VARIATION_POINT;	// Element
		protected BSW_MODULE_DESCRIPTIONBLUEPRINT_POLICYS	 m_BLUEPRINT_POLICYS;	// Element
		protected BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS	 m_EXPECTED_ENTRYS;	// Element
		protected BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS	 m_IMPLEMENTED_ENTRYS;	// Element
		/// <summary>
		/// Written as MODULE-ID with the type name POSITIVE-INTEGER and read through
		/// POSITIVE_INTEGER.FromXmlPrivate; this class does no range or value check on it.
		/// </summary>
		protected POSITIVE_INTEGER	 m_MODULE_ID;	// Element
		protected BSW_MODULE_DESCRIPTIONBSW_MODULE_DOCUMENTATIONS	 m_BSW_MODULE_DOCUMENTATIONS;	// Element
		protected BSW_MODULE_DESCRIPTIONPROVIDED_ENTRYS	 m_PROVIDED_ENTRYS;	// Element
		protected BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS	 m_OUTGOING_CALLBACKS;	// Element
		protected BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS	 m_BSW_MODULE_DEPENDENCYS;	// Element
		protected BSW_MODULE_DESCRIPTIONPROVIDED_MODE_GROUPS	 m_PROVIDED_MODE_GROUPS;	// Element
		protected BSW_MODULE_DESCRIPTIONREQUIRED_MODE_GROUPS	 m_REQUIRED_MODE_GROUPS;	// Element
		protected BSW_MODULE_DESCRIPTIONRELEASED_TRIGGERS	 m_RELEASED_TRIGGERS;	// Element
		protected BSW_MODULE_DESCRIPTIONREQUIRED_TRIGGERS	 m_REQUIRED_TRIGGERS;	// Element
		protected BSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS	 m_PROVIDED_CLIENT_SERVER_ENTRYS;	// Element
		protected BSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS	 m_REQUIRED_CLIENT_SERVER_ENTRYS;	// Element
		protected BSW_MODULE_DESCRIPTIONPROVIDED_DATAS	 m_PROVIDED_DATAS;	// Element
		protected BSW_MODULE_DESCRIPTIONREQUIRED_DATAS	 m_REQUIRED_DATAS;	// Element
		/// <summary>
		/// This is the last child in both the write order and the read order, so anything that
		/// follows INTERNAL-BEHAVIORS inside this element is not consumed by FromXmlPrivate.
		/// </summary>
		protected BSW_MODULE_DESCRIPTIONINTERNAL_BEHAVIORS	 m_INTERNAL_BEHAVIORS;	// Element

		/// <summary>
		/// The properties pass straight through to the protected fields with no validation.
		/// Assigning null removes the element from the next ToXml output, and for
		/// SHORT_NAME_FRAGMENTS assigning null also means it is not required on read.
		/// </summary>
		public BSW_MODULE_DESCRIPTIONSHORT_NAME_FRAGMENTS	 SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT	 VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		public BSW_MODULE_DESCRIPTIONBLUEPRINT_POLICYS	 BLUEPRINT_POLICYS
		{
			get { return m_BLUEPRINT_POLICYS; }
			set { m_BLUEPRINT_POLICYS = value; }
		}
		public BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS	 EXPECTED_ENTRYS
		{
			get { return m_EXPECTED_ENTRYS; }
			set { m_EXPECTED_ENTRYS = value; }
		}
		public BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS	 IMPLEMENTED_ENTRYS
		{
			get { return m_IMPLEMENTED_ENTRYS; }
			set { m_IMPLEMENTED_ENTRYS = value; }
		}
		public POSITIVE_INTEGER	 MODULE_ID
		{
			get { return m_MODULE_ID; }
			set { m_MODULE_ID = value; }
		}
		public BSW_MODULE_DESCRIPTIONBSW_MODULE_DOCUMENTATIONS	 BSW_MODULE_DOCUMENTATIONS
		{
			get { return m_BSW_MODULE_DOCUMENTATIONS; }
			set { m_BSW_MODULE_DOCUMENTATIONS = value; }
		}
		public BSW_MODULE_DESCRIPTIONPROVIDED_ENTRYS	 PROVIDED_ENTRYS
		{
			get { return m_PROVIDED_ENTRYS; }
			set { m_PROVIDED_ENTRYS = value; }
		}
		public BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS	 OUTGOING_CALLBACKS
		{
			get { return m_OUTGOING_CALLBACKS; }
			set { m_OUTGOING_CALLBACKS = value; }
		}
		public BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS	 BSW_MODULE_DEPENDENCYS
		{
			get { return m_BSW_MODULE_DEPENDENCYS; }
			set { m_BSW_MODULE_DEPENDENCYS = value; }
		}
		public BSW_MODULE_DESCRIPTIONPROVIDED_MODE_GROUPS	 PROVIDED_MODE_GROUPS
		{
			get { return m_PROVIDED_MODE_GROUPS; }
			set { m_PROVIDED_MODE_GROUPS = value; }
		}
		public BSW_MODULE_DESCRIPTIONREQUIRED_MODE_GROUPS	 REQUIRED_MODE_GROUPS
		{
			get { return m_REQUIRED_MODE_GROUPS; }
			set { m_REQUIRED_MODE_GROUPS = value; }
		}
		public BSW_MODULE_DESCRIPTIONRELEASED_TRIGGERS	 RELEASED_TRIGGERS
		{
			get { return m_RELEASED_TRIGGERS; }
			set { m_RELEASED_TRIGGERS = value; }
		}
		public BSW_MODULE_DESCRIPTIONREQUIRED_TRIGGERS	 REQUIRED_TRIGGERS
		{
			get { return m_REQUIRED_TRIGGERS; }
			set { m_REQUIRED_TRIGGERS = value; }
		}
		public BSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS	 PROVIDED_CLIENT_SERVER_ENTRYS
		{
			get { return m_PROVIDED_CLIENT_SERVER_ENTRYS; }
			set { m_PROVIDED_CLIENT_SERVER_ENTRYS = value; }
		}
		public BSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS	 REQUIRED_CLIENT_SERVER_ENTRYS
		{
			get { return m_REQUIRED_CLIENT_SERVER_ENTRYS; }
			set { m_REQUIRED_CLIENT_SERVER_ENTRYS = value; }
		}
		public BSW_MODULE_DESCRIPTIONPROVIDED_DATAS	 PROVIDED_DATAS
		{
			get { return m_PROVIDED_DATAS; }
			set { m_PROVIDED_DATAS = value; }
		}
		public BSW_MODULE_DESCRIPTIONREQUIRED_DATAS	 REQUIRED_DATAS
		{
			get { return m_REQUIRED_DATAS; }
			set { m_REQUIRED_DATAS = value; }
		}
		public BSW_MODULE_DESCRIPTIONINTERNAL_BEHAVIORS	 INTERNAL_BEHAVIORS
		{
			get { return m_INTERNAL_BEHAVIORS; }
			set { m_INTERNAL_BEHAVIORS = value; }
		}

		/// <summary>
		/// Public entry point for writing. It emits the whole element through ToXmlRecursive and
		/// then a CR LF pair, so each element written through this method ends on its own line.
		/// sType is the type name expected at this position and decides whether an xsi:type
		/// attribute is added.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlRecursive(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag, the attributes, every non-null child and the end tag. It adds no
		/// trailing line break; only ToXml adds one after calling this.
		/// </summary>
		internal void ToXmlRecursive(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves output space before writing. The reservation is fixed amounts per possible
			// attribute plus the tag length, plus eight units per character of each attribute
			// value that is present. Example: sTag "BSW-MODULE-DESCRIPTION" (22 characters), S and
			// T null, and a UUID of 36 characters gives 5+22+5+0+5+0+8+288+22+12 = 367. Null
			// attributes add only their fixed amount, and child content never enters the figure.
			uint	iCapacity= (uint)(
				(5)
				+ sTag.Length
				+ (5)
				+ (m_S!=null? m_S.Length*8: 0)
				+ (5)
				+ (m_T!=null? m_T.Length*8: 0)
				+ (8)
				+ (m_UUID!=null? m_UUID.Length*8: 0)
				+ (22)
				+ 12);
			sbXml.EnsureCapacity(iCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own. With sType equal to "BSW-MODULE-DESCRIPTION" the start tag has no
			// type attribute; with any other string it gets one. The comparison is exact and
			// case-sensitive.
			if (sType!="BSW-MODULE-DESCRIPTION")
			{
				sbXml.Write(" xsi:type=\"BSW-MODULE-DESCRIPTION\"");
			}
			// Each attribute is optional and is written only when non-null, so an empty string
			// still produces an attribute with an empty value. The values go through WriteEscaped,
			// while the fixed prefixes and closing quotes are written as they are.
			if (m_S!=null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T!=null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_UUID!=null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is closed with a line break even when no child follows. An object
			// whose children are all null is therefore written as a start tag, a line break and an
			// end tag, not as a self-closing tag.
			sbXml.Write('>', '\r', '\n');
			// The child order here must match the slot order in FromXmlPrivate, because the reader
			// tests each slot once in sequence and will not pick up an element written out of
			// order. SHORT-NAME is skipped here when it is null, although FromXmlPrivate throws if
			// an element with content lacks it.
			if (m_SHORT_NAME!=null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS!=null)
			{
				// Wrapper children receive only a tag and no type name, so no xsi:type decision is
				// made for them at this level.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME!=null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC!=null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY!=null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA!=null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION!=null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS!=null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT!=null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_BLUEPRINT_POLICYS!=null)
			{
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}
			// SHORT-NAME-PATTERN sits between BLUEPRINT-POLICYS and EXPECTED-ENTRYS in both the
			// writer and the reader, and it is written with the type name STRING.
			if (m_SHORT_NAME_PATTERN!=null)
			{
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}
			if (m_EXPECTED_ENTRYS!=null)
			{
				m_EXPECTED_ENTRYS.ToXml(sbXml, "EXPECTED-ENTRYS");
			}
			if (m_IMPLEMENTED_ENTRYS!=null)
			{
				m_IMPLEMENTED_ENTRYS.ToXml(sbXml, "IMPLEMENTED-ENTRYS");
			}
			// VARIATION_POINT and MODULE_ID are the only fields declared in this class that are
			// written with an explicit type name; the rest of this class's own fields are wrapper
			// calls that take a tag only.
			if (m_MODULE_ID!=null)
			{
				m_MODULE_ID.ToXml(sbXml, "MODULE-ID", "POSITIVE-INTEGER");
			}
			if (m_BSW_MODULE_DOCUMENTATIONS!=null)
			{
				m_BSW_MODULE_DOCUMENTATIONS.ToXml(sbXml, "BSW-MODULE-DOCUMENTATIONS");
			}
			if (m_PROVIDED_ENTRYS!=null)
			{
				m_PROVIDED_ENTRYS.ToXml(sbXml, "PROVIDED-ENTRYS");
			}
			if (m_OUTGOING_CALLBACKS!=null)
			{
				m_OUTGOING_CALLBACKS.ToXml(sbXml, "OUTGOING-CALLBACKS");
			}
			if (m_BSW_MODULE_DEPENDENCYS!=null)
			{
				m_BSW_MODULE_DEPENDENCYS.ToXml(sbXml, "BSW-MODULE-DEPENDENCYS");
			}
			if (m_PROVIDED_MODE_GROUPS!=null)
			{
				m_PROVIDED_MODE_GROUPS.ToXml(sbXml, "PROVIDED-MODE-GROUPS");
			}
			if (m_REQUIRED_MODE_GROUPS!=null)
			{
				m_REQUIRED_MODE_GROUPS.ToXml(sbXml, "REQUIRED-MODE-GROUPS");
			}
			if (m_RELEASED_TRIGGERS!=null)
			{
				m_RELEASED_TRIGGERS.ToXml(sbXml, "RELEASED-TRIGGERS");
			}
			if (m_REQUIRED_TRIGGERS!=null)
			{
				m_REQUIRED_TRIGGERS.ToXml(sbXml, "REQUIRED-TRIGGERS");
			}
			if (m_PROVIDED_CLIENT_SERVER_ENTRYS!=null)
			{
				m_PROVIDED_CLIENT_SERVER_ENTRYS.ToXml(sbXml, "PROVIDED-CLIENT-SERVER-ENTRYS");
			}
			if (m_REQUIRED_CLIENT_SERVER_ENTRYS!=null)
			{
				m_REQUIRED_CLIENT_SERVER_ENTRYS.ToXml(sbXml, "REQUIRED-CLIENT-SERVER-ENTRYS");
			}
			if (m_PROVIDED_DATAS!=null)
			{
				m_PROVIDED_DATAS.ToXml(sbXml, "PROVIDED-DATAS");
			}
			if (m_REQUIRED_DATAS!=null)
			{
				m_REQUIRED_DATAS.ToXml(sbXml, "REQUIRED-DATAS");
			}
			if (m_INTERNAL_BEHAVIORS!=null)
			{
				m_INTERNAL_BEHAVIORS.ToXml(sbXml, "INTERNAL-BEHAVIORS");
			}
			// The end tag uses the same sTag as the start tag, so a tag name chosen by the caller
			// appears on both ends.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete string whose root element is BSW-MODULE-DESCRIPTION. The using block
		/// disposes the scanner whether parsing finishes or throws. The end-tag flag from
		/// FromXmlPrivate is discarded, so a caller can tell a self-closing root from one with
		/// content only by which fields were filled.
		/// </summary>
		public static BSW_MODULE_DESCRIPTION FromXml(string	 sXml)
		{
			using (XmlScan	 s= new XmlScan(sXml, "BSW-MODULE-DESCRIPTION", false))
			{
				bool	 bScanEndTag;
				return FromXmlPrivate(s, out bScanEndTag);
			}
		}
		/*-------------------------------------------------------------------------------------------------*/
		/// <summary>
		/// Skanner en XML-Sequens og returner v‘rdien.
		/// </summary>
		/// <param name="s">Input sekvens.</param>
		/// <param name="bScanEndTag">Retur: true, hvis den afsluttende tag er scannet, og false, hvis der mangler en afslutnannde tag.</param>
		/// <returns>Den scannede v‘rdi.</returns>
#pragma warning disable XC0050
		internal static unsafe BSW_MODULE_DESCRIPTION FromXmlPrivate(XmlScan s, out bool bScanEndTag)
		{
			// Entered with the cursor just past the element name, after the caller has matched the
			// start tag. Attributes are read first. Then, if the start tag did not close the
			// element, the child slots are tried in a fixed order, each at most once. Every
			// multi-word read at s.p+s.iPos depends on the Need call just before it to make that
			// many characters available.
			BSW_MODULE_DESCRIPTION	 xValue= new BSW_MODULE_DESCRIPTION();
			// These flags record which attributes have already been seen. A repeated S, T or UUID
			// then raises MOR_IN_TAG with the current line instead of overwriting the first value.
			bool	 bAttr_S= false;
			bool	 bAttr_T= false;
			bool	 bAttr_UUID= false;
			// Each pass of this loop handles one attribute. It skips whitespace, requests five
			// characters and tests the known prefixes in the order S, T, UUID, setting sVariant to
			// each name before its test. The loop ends only on one of the two terminator patterns
			// checked in the last branch (62 alone, or 47 followed by 62). Anything else is an
			// unrecognised attribute that ScanAttributeName handles, so unknown attributes do not
			// end the loop.
			while (true)
			{
				s.SkipWhitespace(); s.Need(5); s.sVariant="S";
			/*	S="	*/ if ((*(uint*)(s.p+s.iPos)) == 3997779u)
					{
						// Advances past the two-character prefix named in the comment above, which
						// leaves the cursor where ScanStringValue reads the value.
						s.iPos += 2;
						// The duplicate check runs after the prefix is consumed, so the reported
						// line is the one holding the repeated attribute.
						if (bAttr_S) throw new XmlScanException(Error.MOR_IN_TAG, "S", s.iLine);
						xValue.m_S	= s.ScanStringValue();
						bAttr_S= true;
					}
					else { s.sVariant="T"; if ((*(uint*)(s.p+s.iPos)) == 3997780u)
					{
						s.iPos += 2;
						if (bAttr_T) throw new XmlScanException(Error.MOR_IN_TAG, "T", s.iLine);
						xValue.m_T	= s.ScanStringValue();
						bAttr_T= true;
					}
					else { s.sVariant="UUID"; if ((*(ushort*)(s.p+s.iPos)) == 85 && ((*(long*)(s.p+s.iPos))-19140611954507861L | (*(ushort*)(s.p+s.iPos+4))-61)==0)
					{
						// The UUID prefix is five characters long, so the cursor moves by 5 here
						// instead of 2 as for S and T.
						s.iPos += 5;
						if (bAttr_UUID) throw new XmlScanException(Error.MOR_IN_TAG, "UUID", s.iLine);
						xValue.m_UUID	= s.ScanStringValue();
						bAttr_UUID= true;
					}
					else { if ((*(ushort*)(s.p+s.iPos)) == 62 || ((*(ushort*)(s.p+s.iPos)) == 47 && (*(ushort*)(s.p+s.iPos+1)) == 62)) break; s.ScanAttributeName(); } } }
			} s.sVariant= null;
			// After the loop the cursor sits on a terminator. If the character matches 62, it is
			// consumed here and the element has content. Otherwise ScanEndOfStartTag handles the
			// other form, and a false result means no closing tag follows.
			bScanEndTag= true; if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else bScanEndTag= s.ScanEndOfStartTag();
			// Only an element with content has its children scanned. The else branch skips
			// trailing whitespace and returns an object that carries attributes alone, with every
			// child field null.
			if (bScanEndTag)
			{
				// Every slot follows the same shape. It skips whitespace, pushes the slot's
				// element name onto aSequens at the next level, requests the start-tag length plus
				// one character, compares the start tag, and afterwards pops the level. For
				// SHORT-NAME that is Need(12): eleven characters for the opening bracket and the
				// name, plus one for the IsNameChar test at offset 11, which must pass before the
				// tag counts as matched.
				s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="SHORT-NAME"; s.Need(12);
				/*	<SHORT-NAME	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 83 && ((*(long*)(s.p+s.iPos+1))-23081287397408851L | (*(long*)(s.p+s.iPos+5))-18296208496590932L | (*(uint*)(s.p+s.iPos+9))-4522061u)==0 && s.IsNameChar(11))
				{
					// Moves past the eleven-character start-tag prefix. IDENTIFIER.FromXmlPrivate
					// then reads this child's own attributes and content from that position.
					s.iPos += 11;
					xValue.m_SHORT_NAME	= IDENTIFIER.FromXmlPrivate(s, out bScanEndTag);
					// The closing tag is checked only when the child reported content. Need(13)
					// covers the full thirteen-character closing tag. If any compared word
					// differs, ScanEndTagValueEndTagPart is called with the expected name. In
					// either case the cursor then advances by twelve, and the final terminator is
					// either consumed directly or handled by ScanEndTagEndTag.
					if (bScanEndTag)
					{
						/*	</SHORT-NAME>	*/ s.Need(13); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-23081287397408851L | (*(long*)(s.p+s.iPos+6))-18296208496590932L | (*(uint*)(s.p+s.iPos+10))-4522061u)!=0 ) { s.ScanEndTagValueEndTagPart("SHORT-NAME"); }; s.iPos += 12;
						/*	SHORT-NAME_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				}
				else { throw new XmlScanException(Error.NO_START_TAG, "SHORT-NAME", s.iLine); };
				// SHORT-NAME is the only required slot: the else just above throws NO_START_TAG
				// with the current line when an element with content does not begin with it. Every
				// later slot is optional, and a missing start tag just leaves its field null while
				// scanning moves on.
				s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="SHORT-NAME-FRAGMENTS"; s.Need(22);
				/*	<SHORT-NAME-FRAGMENTS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 83 && ((*(long*)(s.p+s.iPos+1))-23081287397408851L | (*(long*)(s.p+s.iPos+5))-18296208496590932L | (*(long*)(s.p+s.iPos+9))-19703441647796301L | (*(long*)(s.p+s.iPos+13))-21673878153658450L | (*(long*)(s.p+s.iPos+17))-23362783849349189L)==0 && s.IsNameChar(21))
				{
					// Skips the twenty-one-character start-tag prefix. This matches the Need(22)
					// before the test: twenty-one characters plus the IsNameChar lookahead.
					s.iPos += 21;
					// Each child call overwrites the out flag, so the closing-tag test below
					// depends only on what this child reported.
					xValue.m_SHORT_NAME_FRAGMENTS	= BSW_MODULE_DESCRIPTIONSHORT_NAME_FRAGMENTS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</SHORT-NAME-FRAGMENTS>	*/ s.Need(23); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-23081287397408851L | (*(long*)(s.p+s.iPos+6))-18296208496590932L | (*(long*)(s.p+s.iPos+10))-19703441647796301L | (*(long*)(s.p+s.iPos+14))-21673878153658450L | (*(long*)(s.p+s.iPos+18))-23362783849349189L)!=0 ) { s.ScanEndTagValueEndTagPart("SHORT-NAME-FRAGMENTS"); }; s.iPos += 22;
						/*	SHORT-NAME-FRAGMENTS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="LONG-NAME"; s.Need(11);
				/*	<LONG-NAME	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 76 && ((*(long*)(s.p+s.iPos+1))-19985058359083084L | (*(long*)(s.p+s.iPos+5))-21673852384706605L | (*(ushort*)(s.p+s.iPos+9))-69)==0 && s.IsNameChar(10))
				{
					// LONG-NAME has a ten-character prefix. Need(11) comes before the start-tag
					// test and Need(12) before the twelve-character closing tag, of which eleven
					// characters are skipped before the terminator.
					s.iPos += 10;
					// Read as MULTILANGUAGE_LONG_NAME, the same type name that ToXmlRecursive
					// passes when writing this tag.
					xValue.m_LONG_NAME	= MULTILANGUAGE_LONG_NAME.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</LONG-NAME>	*/ s.Need(12); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-19985058359083084L | (*(long*)(s.p+s.iPos+6))-21673852384706605L | (*(ushort*)(s.p+s.iPos+10))-69)!=0 ) { s.ScanEndTagValueEndTagPart("LONG-NAME"); }; s.iPos += 11;
						/*	LONG-NAME_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="DESC"; s.Need(6);
				/*	<DESC	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 68 && (*(long*)(s.p+s.iPos+1))-18859179926421572L==0 && s.IsNameChar(5))
				{
					// This is the smallest slot: "<DESC" is five characters and Need(6) adds the
					// lookahead. The closing "</DESC>" is seven characters, six of which are
					// skipped before the terminator.
					s.iPos += 5;
					xValue.m_DESC	= MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</DESC>	*/ s.Need(7); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-18859179926421572L)!=0 ) { s.ScanEndTagValueEndTagPart("DESC"); }; s.iPos += 6;
						/*	DESC_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="CATEGORY"; s.Need(10);
				/*	<CATEGORY	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 67 && ((*(long*)(s.p+s.iPos+1))-19422134174548035L | (*(long*)(s.p+s.iPos+5))-25051625119744071L) == 0 && s.IsNameChar(9))
				{
					// CATEGORY follows the same shape with a nine-character prefix, and its value
					// is parsed as a CATEGORY_STRING.
					s.iPos += 9;
					xValue.m_CATEGORY	= CATEGORY_STRING.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</CATEGORY>	*/ s.Need(11); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-19422134174548035L | (*(long*)(s.p+s.iPos+6))-25051625119744071L)!=0 ) { s.ScanEndTagValueEndTagPart("CATEGORY"); }; s.iPos += 10;
						/*	CATEGORY_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="ADMIN-DATA"; s.Need(12);
				/*	<ADMIN-DATA	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 65 && ((*(long*)(s.p+s.iPos+1))-20548004016816193L | (*(long*)(s.p+s.iPos+5))-18296165546917966L | (*(uint*)(s.p+s.iPos+9))-4259924u)==0 && s.IsNameChar(11))
				{
					// For ADMIN-DATA, eleven characters are skipped here and twelve on the closing
					// side before its terminator.
					s.iPos += 11;
					xValue.m_ADMIN_DATA	= ADMIN_DATA.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</ADMIN-DATA>	*/ s.Need(13); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-20548004016816193L | (*(long*)(s.p+s.iPos+6))-18296165546917966L | (*(uint*)(s.p+s.iPos+10))-4259924u)!=0 ) { s.ScanEndTagValueEndTagPart("ADMIN-DATA"); }; s.iPos += 12;
						/*	ADMIN-DATA_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="INTRODUCTION"; s.Need(14);
				/*	<INTRODUCTION	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 73 && ((*(long*)(s.p+s.iPos+1))-23081308872638537L | (*(long*)(s.p+s.iPos+5))-18859188516290639L | (*(long*)(s.p+s.iPos+9))-21955387490631764L) == 0 && s.IsNameChar(13))
				{
					// INTRODUCTION is read as a DOCUMENTATION_BLOCK. Its thirteen-character prefix
					// is skipped after Need(14) has made the lookahead character available.
					s.iPos += 13;
					xValue.m_INTRODUCTION	= DOCUMENTATION_BLOCK.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</INTRODUCTION>	*/ s.Need(15); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-23081308872638537L | (*(long*)(s.p+s.iPos+6))-18859188516290639L | (*(long*)(s.p+s.iPos+10))-21955387490631764L)!=0 ) { s.ScanEndTagValueEndTagPart("INTRODUCTION"); }; s.iPos += 14;
						/*	INTRODUCTION_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="ANNOTATIONS"; s.Need(13);
				/*	<ANNOTATIONS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 65 && ((*(long*)(s.p+s.iPos+1))-22236858172702785L | (*(long*)(s.p+s.iPos+5))-20548034081390676L | (*(uint*)(s.p+s.iPos+9))-5111887u | (*(ushort*)(s.p+s.iPos+11))-83)==0 && s.IsNameChar(12))
				{
					// ANNOTATIONS is a wrapper type, which matches the tag-only ToXml call used to
					// write it.
					s.iPos += 12;
					xValue.m_ANNOTATIONS	= ANNOTATIONS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</ANNOTATIONS>	*/ s.Need(14); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-22236858172702785L | (*(long*)(s.p+s.iPos+6))-20548034081390676L | (*(uint*)(s.p+s.iPos+10))-5111887u | (*(ushort*)(s.p+s.iPos+12))-83)!=0 ) { s.ScanEndTagValueEndTagPart("ANNOTATIONS"); }; s.iPos += 13;
						/*	ANNOTATIONS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="VARIATION-POINT"; s.Need(17);
				/*	<VARIATION-POINT	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 86 && ((*(long*)(s.p+s.iPos+1))-20548025491456086L | (*(long*)(s.p+s.iPos+5))-22236836698259521L | (*(long*)(s.p+s.iPos+9))-22236866760474702L | (*(uint*)(s.p+s.iPos+13))-5111881u | (*(ushort*)(s.p+s.iPos+15))-84)==0 && s.IsNameChar(16))
				{
					// VARIATION-POINT is the first field declared in this class in read order. The
					// slots before it fill fields inherited from the base class.
					s.iPos += 16;
					xValue.m_VARIATION_POINT	= VARIATION_POINT.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</VARIATION-POINT>	*/ s.Need(18); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-20548025491456086L | (*(long*)(s.p+s.iPos+6))-22236836698259521L | (*(long*)(s.p+s.iPos+10))-22236866760474702L | (*(uint*)(s.p+s.iPos+14))-5111881u | (*(ushort*)(s.p+s.iPos+16))-84)!=0 ) { s.ScanEndTagValueEndTagPart("VARIATION-POINT"); }; s.iPos += 17;
						/*	VARIATION-POINT_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="BLUEPRINT-POLICYS"; s.Need(19);
				/*	<BLUEPRINT-POLICYS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 66 && ((*(long*)(s.p+s.iPos+1))-19422138470236226L | (*(long*)(s.p+s.iPos+5))-21955361721417808L | (*(long*)(s.p+s.iPos+9))-22236866760474708L | (*(long*)(s.p+s.iPos+13))-25051560694841420L | (*(ushort*)(s.p+s.iPos+17))-83)==0 && s.IsNameChar(18))
				{
					// BLUEPRINT-POLICYS has an eighteen-character prefix, and nineteen characters
					// are skipped on the closing side.
					s.iPos += 18;
					xValue.m_BLUEPRINT_POLICYS	= BSW_MODULE_DESCRIPTIONBLUEPRINT_POLICYS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</BLUEPRINT-POLICYS>	*/ s.Need(20); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-19422138470236226L | (*(long*)(s.p+s.iPos+6))-21955361721417808L | (*(long*)(s.p+s.iPos+10))-22236866760474708L | (*(long*)(s.p+s.iPos+14))-25051560694841420L | (*(ushort*)(s.p+s.iPos+18))-83)!=0 ) { s.ScanEndTagValueEndTagPart("BLUEPRINT-POLICYS"); }; s.iPos += 19;
						/*	BLUEPRINT-POLICYS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="SHORT-NAME-PATTERN"; s.Need(20);
				/*	<SHORT-NAME-PATTERN	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 83 && ((*(long*)(s.p+s.iPos+1))-23081287397408851L | (*(long*)(s.p+s.iPos+5))-18296208496590932L | (*(long*)(s.p+s.iPos+9))-22518191414902861L | (*(long*)(s.p+s.iPos+13))-19422134175793217L | (*(uint*)(s.p+s.iPos+17))-5111890u)==0 && s.IsNameChar(19))
				{
					// The first two compared words use the same constants as the SHORT-NAME and
					// SHORT-NAME-FRAGMENTS slots, because these tags share that prefix. The
					// remaining words and the IsNameChar test at offset 19 decide whether this tag
					// matches.
					s.iPos += 19;
					xValue.m_SHORT_NAME_PATTERN	= STRING.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</SHORT-NAME-PATTERN>	*/ s.Need(21); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-23081287397408851L | (*(long*)(s.p+s.iPos+6))-18296208496590932L | (*(long*)(s.p+s.iPos+10))-22518191414902861L | (*(long*)(s.p+s.iPos+14))-19422134175793217L | (*(uint*)(s.p+s.iPos+18))-5111890u)!=0 ) { s.ScanEndTagValueEndTagPart("SHORT-NAME-PATTERN"); }; s.iPos += 20;
						/*	SHORT-NAME-PATTERN_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="EXPECTED-ENTRYS"; s.Need(17);
				/*	<EXPECTED-ENTRYS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 69 && ((*(long*)(s.p+s.iPos+1))-19422116996186181L | (*(long*)(s.p+s.iPos+5))-19140594774573123L | (*(long*)(s.p+s.iPos+9))-23644233055666221L | (*(uint*)(s.p+s.iPos+13))-5832786u | (*(ushort*)(s.p+s.iPos+15))-83)==0 && s.IsNameChar(16))
				{
					// EXPECTED-ENTRYS has a sixteen-character prefix, with Need(17) before the
					// test and Need(18) before its eighteen-character closing tag.
					s.iPos += 16;
					xValue.m_EXPECTED_ENTRYS	= BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</EXPECTED-ENTRYS>	*/ s.Need(18); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-19422116996186181L | (*(long*)(s.p+s.iPos+6))-19140594774573123L | (*(long*)(s.p+s.iPos+10))-23644233055666221L | (*(uint*)(s.p+s.iPos+14))-5832786u | (*(ushort*)(s.p+s.iPos+16))-83)!=0 ) { s.ScanEndTagValueEndTagPart("EXPECTED-ENTRYS"); }; s.iPos += 17;
						/*	EXPECTED-ENTRYS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="IMPLEMENTED-ENTRYS"; s.Need(20);
				/*	<IMPLEMENTED-ENTRYS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 73 && ((*(long*)(s.p+s.iPos+1))-21392441832439881L | (*(long*)(s.p+s.iPos+5))-21955344541220933L | (*(long*)(s.p+s.iPos+9))-12666666014277716L | (*(long*)(s.p+s.iPos+13))-23081308872638533L | (*(uint*)(s.p+s.iPos+17))-5439577u)==0 && s.IsNameChar(19))
				{
					// IMPLEMENTED-ENTRYS has nineteen characters skipped here and twenty on the
					// closing side.
					s.iPos += 19;
					xValue.m_IMPLEMENTED_ENTRYS	= BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</IMPLEMENTED-ENTRYS>	*/ s.Need(21); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-21392441832439881L | (*(long*)(s.p+s.iPos+6))-21955344541220933L | (*(long*)(s.p+s.iPos+10))-12666666014277716L | (*(long*)(s.p+s.iPos+14))-23081308872638533L | (*(uint*)(s.p+s.iPos+18))-5439577u)!=0 ) { s.ScanEndTagValueEndTagPart("IMPLEMENTED-ENTRYS"); }; s.iPos += 20;
						/*	IMPLEMENTED-ENTRYS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="MODULE-ID"; s.Need(11);
				/*	<MODULE-ID	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 77 && ((*(long*)(s.p+s.iPos+1))-23925665083359309L | (*(long*)(s.p+s.iPos+5))-20547866577928268L | (*(ushort*)(s.p+s.iPos+9))-68)==0 && s.IsNameChar(10))
				{
					// MODULE-ID has a ten-character prefix. POSITIVE_INTEGER.FromXmlPrivate parses
					// the value, and this method applies no numeric check to it.
					s.iPos += 10;
					xValue.m_MODULE_ID	= POSITIVE_INTEGER.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</MODULE-ID>	*/ s.Need(12); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-23925665083359309L | (*(long*)(s.p+s.iPos+6))-20547866577928268L | (*(ushort*)(s.p+s.iPos+10))-68)!=0 ) { s.ScanEndTagValueEndTagPart("MODULE-ID"); }; s.iPos += 11;
						/*	MODULE-ID_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="BSW-MODULE-DOCUMENTATIONS"; s.Need(27);
				/*	<BSW-MODULE-DOCUMENTATIONS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 66 && ((*(long*)(s.p+s.iPos+1))-12666747619573826L | (*(long*)(s.p+s.iPos+5))-23925665083359309L | (*(long*)(s.p+s.iPos+9))-19140491694374988L | (*(long*)(s.p+s.iPos+13))-21673938283331663L | (*(long*)(s.p+s.iPos+17))-18296234268557381L | (*(long*)(s.p+s.iPos+21))-21955387490631764L | (*(ushort*)(s.p+s.iPos+25))-83)==0 && s.IsNameChar(26))
				{
					// Worked sizes for this slot: "<BSW-MODULE-DOCUMENTATIONS" is 26 characters,
					// so Need(27) comes first and the cursor moves by 26. The closing
					// "</BSW-MODULE-DOCUMENTATIONS>" is 28 characters, so Need(28) comes first and
					// 27 are skipped before the terminator.
					s.iPos += 26;
					xValue.m_BSW_MODULE_DOCUMENTATIONS	= BSW_MODULE_DESCRIPTIONBSW_MODULE_DOCUMENTATIONS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</BSW-MODULE-DOCUMENTATIONS>	*/ s.Need(28); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-12666747619573826L | (*(long*)(s.p+s.iPos+6))-23925665083359309L | (*(long*)(s.p+s.iPos+10))-19140491694374988L | (*(long*)(s.p+s.iPos+14))-21673938283331663L | (*(long*)(s.p+s.iPos+18))-18296234268557381L | (*(long*)(s.p+s.iPos+22))-21955387490631764L | (*(ushort*)(s.p+s.iPos+26))-83)!=0 ) { s.ScanEndTagValueEndTagPart("BSW-MODULE-DOCUMENTATIONS"); }; s.iPos += 27;
						/*	BSW-MODULE-DOCUMENTATIONS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="PROVIDED-ENTRYS"; s.Need(17);
				/*	<PROVIDED-ENTRYS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 80 && ((*(long*)(s.p+s.iPos+1))-24207187304906832L | (*(long*)(s.p+s.iPos+5))-19140594773524553L | (*(long*)(s.p+s.iPos+9))-23644233055666221L | (*(uint*)(s.p+s.iPos+13))-5832786u | (*(ushort*)(s.p+s.iPos+15))-83)==0 && s.IsNameChar(16))
				{
					// The PROVIDED-* slots reuse the same two leading constants because their tags
					// begin alike; the later words and the IsNameChar offset tell them apart.
					s.iPos += 16;
					xValue.m_PROVIDED_ENTRYS	= BSW_MODULE_DESCRIPTIONPROVIDED_ENTRYS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</PROVIDED-ENTRYS>	*/ s.Need(18); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-24207187304906832L | (*(long*)(s.p+s.iPos+6))-19140594773524553L | (*(long*)(s.p+s.iPos+10))-23644233055666221L | (*(uint*)(s.p+s.iPos+14))-5832786u | (*(ushort*)(s.p+s.iPos+16))-83)!=0 ) { s.ScanEndTagValueEndTagPart("PROVIDED-ENTRYS"); }; s.iPos += 17;
						/*	PROVIDED-ENTRYS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="OUTGOING-CALLBACKS"; s.Need(20);
				/*	<OUTGOING-CALLBACKS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 79 && ((*(long*)(s.p+s.iPos+1))-19985084129280079L | (*(long*)(s.p+s.iPos+5))-19985058358689871L | (*(long*)(s.p+s.iPos+9))-21392377407275053L | (*(long*)(s.p+s.iPos+13))-18859102616813644L | (*(uint*)(s.p+s.iPos+17))-5439563u)==0 && s.IsNameChar(19))
				{
					// OUTGOING-CALLBACKS has nineteen characters skipped here and twenty on the
					// closing side.
					s.iPos += 19;
					xValue.m_OUTGOING_CALLBACKS	= BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</OUTGOING-CALLBACKS>	*/ s.Need(21); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-19985084129280079L | (*(long*)(s.p+s.iPos+6))-19985058358689871L | (*(long*)(s.p+s.iPos+10))-21392377407275053L | (*(long*)(s.p+s.iPos+14))-18859102616813644L | (*(uint*)(s.p+s.iPos+18))-5439563u)!=0 ) { s.ScanEndTagValueEndTagPart("OUTGOING-CALLBACKS"); }; s.iPos += 20;
						/*	OUTGOING-CALLBACKS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="BSW-MODULE-DEPENDENCYS"; s.Need(24);
				/*	<BSW-MODULE-DEPENDENCYS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 66 && ((*(long*)(s.p+s.iPos+1))-12666747619573826L | (*(long*)(s.p+s.iPos+5))-23925665083359309L | (*(long*)(s.p+s.iPos+9))-19140491694374988L | (*(long*)(s.p+s.iPos+13))-21955344541417541L | (*(long*)(s.p+s.iPos+17))-18859158451585092L | (*(uint*)(s.p+s.iPos+21))-5439577u)==0 && s.IsNameChar(23))
				{
					// "<BSW-MODULE-DEPENDENCYS" is 23 characters, with Need(24) for the lookahead.
					// The closing tag is 25 characters, 24 of which are skipped. The first three
					// compared words are the same as in the BSW-MODULE-DOCUMENTATIONS slot.
					s.iPos += 23;
					xValue.m_BSW_MODULE_DEPENDENCYS	= BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</BSW-MODULE-DEPENDENCYS>	*/ s.Need(25); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-12666747619573826L | (*(long*)(s.p+s.iPos+6))-23925665083359309L | (*(long*)(s.p+s.iPos+10))-19140491694374988L | (*(long*)(s.p+s.iPos+14))-21955344541417541L | (*(long*)(s.p+s.iPos+18))-18859158451585092L | (*(uint*)(s.p+s.iPos+22))-5439577u)!=0 ) { s.ScanEndTagValueEndTagPart("BSW-MODULE-DEPENDENCYS"); }; s.iPos += 24;
						/*	BSW-MODULE-DEPENDENCYS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="PROVIDED-MODE-GROUPS"; s.Need(22);
				/*	<PROVIDED-MODE-GROUPS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 80 && ((*(long*)(s.p+s.iPos+1))-24207187304906832L | (*(long*)(s.p+s.iPos+5))-19140594773524553L | (*(long*)(s.p+s.iPos+9))-19140637723787309L | (*(long*)(s.p+s.iPos+13))-23081253035900997L | (*(long*)(s.p+s.iPos+17))-23362766669938767L)==0 && s.IsNameChar(21))
				{
					// PROVIDED-MODE-GROUPS has a twenty-one-character prefix. Its last three words
					// are the same as in the REQUIRED-MODE-GROUPS slot that follows.
					s.iPos += 21;
					xValue.m_PROVIDED_MODE_GROUPS	= BSW_MODULE_DESCRIPTIONPROVIDED_MODE_GROUPS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</PROVIDED-MODE-GROUPS>	*/ s.Need(23); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-24207187304906832L | (*(long*)(s.p+s.iPos+6))-19140594773524553L | (*(long*)(s.p+s.iPos+10))-19140637723787309L | (*(long*)(s.p+s.iPos+14))-23081253035900997L | (*(long*)(s.p+s.iPos+18))-23362766669938767L)!=0 ) { s.ScanEndTagValueEndTagPart("PROVIDED-MODE-GROUPS"); }; s.iPos += 22;
						/*	PROVIDED-MODE-GROUPS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="REQUIRED-MODE-GROUPS"; s.Need(22);
				/*	<REQUIRED-MODE-GROUPS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 82 && ((*(long*)(s.p+s.iPos+1))-23925720917278802L | (*(long*)(s.p+s.iPos+5))-19140594774442057L | (*(long*)(s.p+s.iPos+9))-19140637723787309L | (*(long*)(s.p+s.iPos+13))-23081253035900997L | (*(long*)(s.p+s.iPos+17))-23362766669938767L)==0 && s.IsNameChar(21))
				{
					// The REQUIRED-* slots share their two leading constants, just as the
					// PROVIDED-* slots do.
					s.iPos += 21;
					xValue.m_REQUIRED_MODE_GROUPS	= BSW_MODULE_DESCRIPTIONREQUIRED_MODE_GROUPS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</REQUIRED-MODE-GROUPS>	*/ s.Need(23); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-23925720917278802L | (*(long*)(s.p+s.iPos+6))-19140594774442057L | (*(long*)(s.p+s.iPos+10))-19140637723787309L | (*(long*)(s.p+s.iPos+14))-23081253035900997L | (*(long*)(s.p+s.iPos+18))-23362766669938767L)!=0 ) { s.ScanEndTagValueEndTagPart("REQUIRED-MODE-GROUPS"); }; s.iPos += 22;
						/*	REQUIRED-MODE-GROUPS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="RELEASED-TRIGGERS"; s.Need(19);
				/*	<RELEASED-TRIGGERS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 82 && ((*(long*)(s.p+s.iPos+1))-19422099815071826L | (*(long*)(s.p+s.iPos+5))-19140594774507585L | (*(long*)(s.p+s.iPos+9))-20548025492701229L | (*(long*)(s.p+s.iPos+13))-23081244447670343L | (*(ushort*)(s.p+s.iPos+17))-83)==0 && s.IsNameChar(18))
				{
					// RELEASED-TRIGGERS has an eighteen-character prefix. It shares its trailing
					// words with REQUIRED-TRIGGERS and differs in the leading words.
					s.iPos += 18;
					xValue.m_RELEASED_TRIGGERS	= BSW_MODULE_DESCRIPTIONRELEASED_TRIGGERS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</RELEASED-TRIGGERS>	*/ s.Need(20); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-19422099815071826L | (*(long*)(s.p+s.iPos+6))-19140594774507585L | (*(long*)(s.p+s.iPos+10))-20548025492701229L | (*(long*)(s.p+s.iPos+14))-23081244447670343L | (*(ushort*)(s.p+s.iPos+18))-83)!=0 ) { s.ScanEndTagValueEndTagPart("RELEASED-TRIGGERS"); }; s.iPos += 19;
						/*	RELEASED-TRIGGERS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="REQUIRED-TRIGGERS"; s.Need(19);
				/*	<REQUIRED-TRIGGERS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 82 && ((*(long*)(s.p+s.iPos+1))-23925720917278802L | (*(long*)(s.p+s.iPos+5))-19140594774442057L | (*(long*)(s.p+s.iPos+9))-20548025492701229L | (*(long*)(s.p+s.iPos+13))-23081244447670343L | (*(ushort*)(s.p+s.iPos+17))-83)==0 && s.IsNameChar(18))
				{
					// REQUIRED-TRIGGERS has the same lengths as RELEASED-TRIGGERS: eighteen
					// characters skipped here and nineteen on the closing side.
					s.iPos += 18;
					xValue.m_REQUIRED_TRIGGERS	= BSW_MODULE_DESCRIPTIONREQUIRED_TRIGGERS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</REQUIRED-TRIGGERS>	*/ s.Need(20); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-23925720917278802L | (*(long*)(s.p+s.iPos+6))-19140594774442057L | (*(long*)(s.p+s.iPos+10))-20548025492701229L | (*(long*)(s.p+s.iPos+14))-23081244447670343L | (*(ushort*)(s.p+s.iPos+18))-83)!=0 ) { s.ScanEndTagValueEndTagPart("REQUIRED-TRIGGERS"); }; s.iPos += 19;
						/*	REQUIRED-TRIGGERS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="PROVIDED-CLIENT-SERVER-ENTRYS"; s.Need(31);
				/*	<PROVIDED-CLIENT-SERVER-ENTRYS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 80 && ((*(long*)(s.p+s.iPos+1))-24207187304906832L | (*(long*)(s.p+s.iPos+5))-19140594773524553L | (*(long*)(s.p+s.iPos+9))-20547999721783341L | (*(long*)(s.p+s.iPos+13))-12666734734344261L | (*(long*)(s.p+s.iPos+17))-24207200188956755L | (*(long*)(s.p+s.iPos+21))-19421966671937605L | (*(long*)(s.p+s.iPos+25))-25051625120071758L | (*(ushort*)(s.p+s.iPos+29))-83)==0 && s.IsNameChar(30))
				{
					// These are the longest slots. "<PROVIDED-CLIENT-SERVER-ENTRYS" is 30
					// characters, so Need(31) comes first and the cursor moves by 30. The
					// 32-character closing tag needs Need(32), and 31 characters are skipped
					// before the terminator.
					s.iPos += 30;
					xValue.m_PROVIDED_CLIENT_SERVER_ENTRYS	= BSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</PROVIDED-CLIENT-SERVER-ENTRYS>	*/ s.Need(32); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-24207187304906832L | (*(long*)(s.p+s.iPos+6))-19140594773524553L | (*(long*)(s.p+s.iPos+10))-20547999721783341L | (*(long*)(s.p+s.iPos+14))-12666734734344261L | (*(long*)(s.p+s.iPos+18))-24207200188956755L | (*(long*)(s.p+s.iPos+22))-19421966671937605L | (*(long*)(s.p+s.iPos+26))-25051625120071758L | (*(ushort*)(s.p+s.iPos+30))-83)!=0 ) { s.ScanEndTagValueEndTagPart("PROVIDED-CLIENT-SERVER-ENTRYS"); }; s.iPos += 31;
						/*	PROVIDED-CLIENT-SERVER-ENTRYS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="REQUIRED-CLIENT-SERVER-ENTRYS"; s.Need(31);
				/*	<REQUIRED-CLIENT-SERVER-ENTRYS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 82 && ((*(long*)(s.p+s.iPos+1))-23925720917278802L | (*(long*)(s.p+s.iPos+5))-19140594774442057L | (*(long*)(s.p+s.iPos+9))-20547999721783341L | (*(long*)(s.p+s.iPos+13))-12666734734344261L | (*(long*)(s.p+s.iPos+17))-24207200188956755L | (*(long*)(s.p+s.iPos+21))-19421966671937605L | (*(long*)(s.p+s.iPos+25))-25051625120071758L | (*(ushort*)(s.p+s.iPos+29))-83)==0 && s.IsNameChar(30))
				{
					// REQUIRED-CLIENT-SERVER-ENTRYS has the same lengths as its PROVIDED
					// counterpart, and every compared word after the leading pair is shared.
					s.iPos += 30;
					xValue.m_REQUIRED_CLIENT_SERVER_ENTRYS	= BSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</REQUIRED-CLIENT-SERVER-ENTRYS>	*/ s.Need(32); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-23925720917278802L | (*(long*)(s.p+s.iPos+6))-19140594774442057L | (*(long*)(s.p+s.iPos+10))-20547999721783341L | (*(long*)(s.p+s.iPos+14))-12666734734344261L | (*(long*)(s.p+s.iPos+18))-24207200188956755L | (*(long*)(s.p+s.iPos+22))-19421966671937605L | (*(long*)(s.p+s.iPos+26))-25051625120071758L | (*(ushort*)(s.p+s.iPos+30))-83)!=0 ) { s.ScanEndTagValueEndTagPart("REQUIRED-CLIENT-SERVER-ENTRYS"); }; s.iPos += 31;
						/*	REQUIRED-CLIENT-SERVER-ENTRYS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="PROVIDED-DATAS"; s.Need(16);
				/*	<PROVIDED-DATAS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 80 && ((*(long*)(s.p+s.iPos+1))-24207187304906832L | (*(long*)(s.p+s.iPos+5))-19140594773524553L | (*(long*)(s.p+s.iPos+9))-23644177221025837L | (*(uint*)(s.p+s.iPos+13))-5439553u)==0 && s.IsNameChar(15))
				{
					// PROVIDED-DATAS has a fifteen-character prefix, with sixteen characters
					// skipped on the closing side.
					s.iPos += 15;
					xValue.m_PROVIDED_DATAS	= BSW_MODULE_DESCRIPTIONPROVIDED_DATAS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</PROVIDED-DATAS>	*/ s.Need(17); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-24207187304906832L | (*(long*)(s.p+s.iPos+6))-19140594773524553L | (*(long*)(s.p+s.iPos+10))-23644177221025837L | (*(uint*)(s.p+s.iPos+14))-5439553u)!=0 ) { s.ScanEndTagValueEndTagPart("PROVIDED-DATAS"); }; s.iPos += 16;
						/*	PROVIDED-DATAS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="REQUIRED-DATAS"; s.Need(16);
				/*	<REQUIRED-DATAS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 82 && ((*(long*)(s.p+s.iPos+1))-23925720917278802L | (*(long*)(s.p+s.iPos+5))-19140594774442057L | (*(long*)(s.p+s.iPos+9))-23644177221025837L | (*(uint*)(s.p+s.iPos+13))-5439553u)==0 && s.IsNameChar(15))
				{
					// REQUIRED-DATAS has the same lengths as PROVIDED-DATAS and differs only in
					// the leading constants.
					s.iPos += 15;
					xValue.m_REQUIRED_DATAS	= BSW_MODULE_DESCRIPTIONREQUIRED_DATAS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</REQUIRED-DATAS>	*/ s.Need(17); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-23925720917278802L | (*(long*)(s.p+s.iPos+6))-19140594774442057L | (*(long*)(s.p+s.iPos+10))-23644177221025837L | (*(uint*)(s.p+s.iPos+14))-5439553u)!=0 ) { s.ScanEndTagValueEndTagPart("REQUIRED-DATAS"); }; s.iPos += 16;
						/*	REQUIRED-DATAS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace(); s.iLevel++; s.aSequens[s.iLevel]="INTERNAL-BEHAVIORS"; s.Need(20);
				/*	<INTERNAL-BEHAVIORS	*/ if ((*(ushort*)(s.p+s.iPos)) == 60 && (*(ushort*)(s.p+s.iPos+1)) == 73 && ((*(long*)(s.p+s.iPos+1))-19422134175400009L | (*(long*)(s.p+s.iPos+5))-21392377407995986L | (*(long*)(s.p+s.iPos+9))-20266494680236077L | (*(long*)(s.p+s.iPos+13))-22236836698390593L | (*(uint*)(s.p+s.iPos+17))-5439570u)==0 && s.IsNameChar(19))
				{
					// INTERNAL-BEHAVIORS is the final slot: nineteen characters are skipped here
					// and twenty on the closing side. Only whitespace is skipped after it.
					s.iPos += 19;
					xValue.m_INTERNAL_BEHAVIORS	= BSW_MODULE_DESCRIPTIONINTERNAL_BEHAVIORS.FromXmlPrivate(s, out bScanEndTag);
					if (bScanEndTag)
					{
						/*	</INTERNAL-BEHAVIORS>	*/ s.Need(21); if (((*(uint*)(s.p+s.iPos))-3080252u |  (*(long*)(s.p+s.iPos+2))-19422134175400009L | (*(long*)(s.p+s.iPos+6))-21392377407995986L | (*(long*)(s.p+s.iPos+10))-20266494680236077L | (*(long*)(s.p+s.iPos+14))-22236836698390593L | (*(uint*)(s.p+s.iPos+18))-5439570u)!=0 ) { s.ScanEndTagValueEndTagPart("INTERNAL-BEHAVIORS"); }; s.iPos += 20;
						/*	INTERNAL-BEHAVIORS_	*/ if ((*(ushort*)(s.p+s.iPos)) == 62) s.iPos++; else s.ScanEndTagEndTag();
					};
				} s.iLevel--; s.SkipWhitespace();
			}
			else { s.SkipWhitespace(); };

			// The returned object holds every attribute and child that matched its slot. Elements
			// out of slot order, duplicate children and anything after INTERNAL-BEHAVIORS stay
			// unconsumed at the cursor, where the caller's closing-tag check meets them.
			return xValue;
		}
#pragma warning restore XC0050
	}
}

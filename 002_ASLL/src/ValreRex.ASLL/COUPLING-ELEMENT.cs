/*
 * Converts a COUPLING-ELEMENT between an object and XML. ToXmlUnsafe writes the S, T and UUID
 * attributes from the base class, then the non-null child elements. Read scans the same layout
 * back from a pointer-based scanner, delegating each child to that child type's Read or ReadXml.
 * Writer and reader share one fixed child order, SHORT-NAME first and ECU-INSTANCE-REF last, so a
 * change to one side must be mirrored in the other. FromXml is the string entry point. Read starts
 * at the attribute list, as the child blocks in this file show by stepping past '<' and the name
 * before calling a child's reader.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_ELEMENT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	// COUPLING-ELEMENT
	public class COUPLING_ELEMENT : ARIdentifiable
	{
		// Members
		protected COUPLING_ELEMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// These fields and the inherited ones (SHORT-NAME, LONG-NAME and so on) hold the child
		/// elements. A null field means the element is absent: ToXmlUnsafe skips it, and Read
		/// leaves it null when its tag is not found in its slot.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		protected COUPLING_ELEMENTCOMMUNICATION_CLUSTER_REF m_COMMUNICATION_CLUSTER_REF;
		protected COUPLING_ELEMENTCOUPLING_PORTS m_COUPLING_PORTS;
		protected COUPLING_ELEMENT_ENUM m_COUPLING_TYPE;
		protected COUPLING_ELEMENTECU_INSTANCE_REF m_ECU_INSTANCE_REF;

		// Properties
		public COUPLING_ELEMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public COUPLING_ELEMENTCOMMUNICATION_CLUSTER_REF COMMUNICATION_CLUSTER_REF
		{
			get { return m_COMMUNICATION_CLUSTER_REF; }
			set { m_COMMUNICATION_CLUSTER_REF = value; }
		}

		public COUPLING_ELEMENTCOUPLING_PORTS COUPLING_PORTS
		{
			get { return m_COUPLING_PORTS; }
			set { m_COUPLING_PORTS = value; }
		}

		public COUPLING_ELEMENT_ENUM COUPLING_TYPE
		{
			get { return m_COUPLING_TYPE; }
			set { m_COUPLING_TYPE = value; }
		}

		public COUPLING_ELEMENTECU_INSTANCE_REF ECU_INSTANCE_REF
		{
			get { return m_ECU_INSTANCE_REF; }
			set { m_ECU_INSTANCE_REF = value; }
		}

		// XML - Serialize
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// ToXmlUnsafe writes the whole element. This wrapper then ends it with CR LF so the
			// next sibling starts on a new line.
			ToXmlUnsafe(sbXml,sTag,sType);
			sbXml.Write('\x0d','\x0a');
		}

		// XML - Unsafe serialize
		internal unsafe void ToXmlUnsafe(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// reserve buffer space
			int iBufferSize = 5 + sTag.Length + 5 + (m_S==null ? 0 : m_S.Length * 8 ) + 5 + (m_T==null ? 0 : m_T.Length * 8 ) + 8 + (m_UUID==null ? 0 : m_UUID.Length * 8 ) + 16 + 12  ;
			// Each non-null attribute is weighted 8 per character. For tag COUPLING-ELEMENT (16
			// characters) with S, T and UUID all null, the sum is 5+16+5+5+8+16+12 = 67. Child
			// elements are not included in this sum.
			sbXml.Reserve((uint)iBufferSize);
			// tag start
			sbXml.Write('\x3c');
			sbXml.Write(sTag);
			// xsi:type is written only when the type the caller expects differs from
			// COUPLING-ELEMENT. When sType equals it, the attribute is left out.
			if ( sType!="COUPLING-ELEMENT" )
			{
				sbXml.Write(" xsi:type=\"COUPLING-ELEMENT\"");
			}
			// attributes
			if ( m_S!=null )
			{
				// Attributes are written only when set, in the order S, T, UUID. The opening and
				// closing quotes come from the Write calls around WriteAttribute.
				sbXml.Write(" S=\"");
				sbXml.WriteAttribute(m_S);
				sbXml.Write('\x22');
			}
			if ( m_T!=null )
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAttribute(m_T);
				sbXml.Write('\x22');
			}
			if ( m_UUID!=null )
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteAttribute(m_UUID);
				sbXml.Write('\x22');
			}
			// The start tag is always closed with '>' and CR LF, even when every child is null, so
			// this writer does not produce the '/>' form that Read also accepts.
			sbXml.Write('\x3e','\x0d','\x0a');
			// properties
			if ( m_SHORT_NAME!=null ) { m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER"); }
			// SHORT-NAME-FRAGMENTS, ANNOTATIONS and COUPLING-PORTS are written through a
			// two-argument ToXml with no type name.
			if ( m_SHORT_NAME_FRAGMENTS!=null ) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS"); }
			if ( m_LONG_NAME!=null ) { m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME"); }
			if ( m_DESC!=null ) { m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
			if ( m_CATEGORY!=null ) { m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING"); }
			if ( m_ADMIN_DATA!=null ) { m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA"); }
			if ( m_INTRODUCTION!=null ) { m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK"); }
			if ( m_ANNOTATIONS!=null ) { m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS"); }
			if ( m_VARIATION_POINT!=null ) { m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT"); }
			if ( m_COMMUNICATION_CLUSTER_REF!=null ) { m_COMMUNICATION_CLUSTER_REF.ToXml(sbXml,"COMMUNICATION-CLUSTER-REF","COUPLING-ELEMENTCOMMUNICATION-CLUSTER-REF"); }
			if ( m_COUPLING_PORTS!=null ) { m_COUPLING_PORTS.ToXml(sbXml,"COUPLING-PORTS"); }
			if ( m_COUPLING_TYPE!=null ) { m_COUPLING_TYPE.ToXml(sbXml,"COUPLING-TYPE","COUPLING-ELEMENT-ENUM"); }
			if ( m_ECU_INSTANCE_REF!=null ) { m_ECU_INSTANCE_REF.ToXml(sbXml,"ECU-INSTANCE-REF","COUPLING-ELEMENTECU-INSTANCE-REF"); }
			// tag end
			sbXml.WriteTagEnd(sTag);
		}

		// XML - Deserialize
		public static COUPLING_ELEMENT FromXml(string sXml)
		{
			// The scanner is bound to the root name COUPLING-ELEMENT and disposed by the using
			// block. The end-tag flag returned by Read is not examined here.
			unsafe
			{
				using ( XmlScan s=new XmlScan(sXml,"COUPLING-ELEMENT",false) )
				{
					bool bScanEndTag;
					return Read(s,out bScanEndTag);
				}
			}
		}

		// XML - unsafe deserialize
		internal static unsafe COUPLING_ELEMENT Read(XmlScan s,out bool bScanEndTag)
		{
			// Read works in two phases. First it reads S, T and UUID in any order until '>' or
			// '/>'. Then, if content follows, it matches children one slot at a time in fixed
			// order. bScanEndTag tells the caller whether it must still consume the closing tag,
			// as the child blocks below do for their own children.
			COUPLING_ELEMENT o=new COUPLING_ELEMENT();
			// attributes
			bool bS=false;
			// These flags turn a repeated attribute into XSC_DUPLICATE_ATTRIBUTE, instead of
			// letting the later value overwrite the earlier one.
			bool bT=false;
			bool bUUID=false;
			// Each pass tries to consume one attribute. The loop exits through the break at '>' or
			// '/>'; any other text goes to UnexpectedInput.
			while ( true )
			{
				s.SkipWhiteSpace();
				// attribute S
				s.Lookahead(5);
				s.m_sCurrentName="S";
				// Two UTF-16 characters at the cursor are read as one uint and compared with a
				// constant, which is one integer compare instead of two character compares. On a
				// match the cursor moves the 2 characters covered, and ReadQuotedString takes the
				// value.
				if ( *(uint*)(s.m_cpTemp+s.m_uiCurrent*2)==3997779u )
				{
					s.m_uiCurrent+=2;
					// The duplicate check comes after the cursor has moved but before the value is
					// read, so the error reports the scanner's current line.
					if ( bS ) { throw new XmlScanException(Error.XSC_DUPLICATE_ATTRIBUTE,"S",s.m_iLineNumber); }
						o.m_S=s.ReadQuotedString();
						bS=true;
				} // attribute T
				else { s.m_sCurrentName="T";
				if ( *(uint*)(s.m_cpTemp+s.m_uiCurrent*2)==3997780u )
				{
					s.m_uiCurrent+=2;
					if ( bT ) { throw new XmlScanException(Error.XSC_DUPLICATE_ATTRIBUTE,"T",s.m_iLineNumber); }
						o.m_T=s.ReadQuotedString();
						bT=true;
				} // attribute UUID
				else { s.m_sCurrentName="UUID";
				// UUID needs five characters. A cheap single-character test runs first. Then four
				// characters are read as one long and the fifth as a ushort. Each difference from
				// its constant is OR-ed, so the total is zero only when every part matches, and
				// the cursor advances by the 5 characters covered.
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==85 //U
				&& ( *(long*)(s.m_cpTemp+s.m_uiCurrent*2)-19140611954507861L
				| (long)(uint)(*(ushort*)(s.m_cpTemp+(s.m_uiCurrent+4)*2)-61) )==0 )
				{
					s.m_uiCurrent+=5;
					if ( bUUID ) { throw new XmlScanException(Error.XSC_DUPLICATE_ATTRIBUTE,"UUID",s.m_iLineNumber); }
						o.m_UUID=s.ReadQuotedString();
						bUUID=true;
				}
				else
				{
					// && binds tighter than ||, so this accepts either '>' or a '/' followed by
					// '>'. The cursor is left on that first character for the test after the loop.
					if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
					|| *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==47 //'/' 
					&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+1)==62 //>
					) { break; }
					s.UnexpectedInput();
				} } }
			}
			// m_sCurrentName is cleared so the name of the last attribute tried does not remain
			// set in the scanner once the attributes are done.
			s.m_sCurrentName=null;
			// On '>' the cursor steps past it and children are expected. Otherwise IsSingleton
			// supplies the flag for the '/>' case.
			if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
			)
			{
				s.m_uiCurrent+=1;
				bScanEndTag=true;
			}
			else { bScanEndTag=s.IsSingleton(); }
			// properties
			if ( bScanEndTag )
			{
				// Every child slot follows one pattern. Raise m_uiTagDepth and record the expected
				// name in m_sNameStack, look ahead, and test for '<' plus the name. On a match,
				// step past '<' and the name, let the child type read its attributes and content,
				// then check for '</' plus the same name and step over the closing '>'.
				s.SkipWhiteSpace();
				s.m_uiTagDepth+=1;
				s.m_sNameStack[s.m_uiTagDepth]="SHORT-NAME";
				// SHORT-NAME has 10 characters, so the lookahead is 12: '<', the name and one
				// character after it. A match advances 11, leaving the cursor just after the name
				// for IDENTIFIER.Read.
				s.Lookahead(12);
				// The character at index 4 is tested first, so most other tags are rejected before
				// the longer compares. The packed compares cover indexes 1 to 10, and Match(11)
				// must also succeed. SHORT-NAME is the only required slot: without it the else
				// branch throws XSC_INVALID_TAG.
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==60 //<
				&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+4)==82 //R
				&& ( *(long*)(s.m_cpTemp+(s.m_uiCurrent+1)*2)-23081287397408851L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+5)*2)-18296208496590932L
				| (long)(*(uint*)(s.m_cpTemp+(s.m_uiCurrent+9)*2)-4522061u) )==0
				&& s.Match(11) )
				{
					s.m_uiCurrent+=11;
					bool bSHORT_NAME;
					o.m_SHORT_NAME=IDENTIFIER.Read(s,out bSHORT_NAME);
					// This level checks the closing tag only when the child reports that content
					// followed its start tag. A self-closed child leaves nothing more to consume
					// here.
					if ( bSHORT_NAME )
					{
						s.Lookahead(13);
						// The closing test reads '</' as one uint, then the name one position
						// further right than in the opening test because of the extra '/'. A
						// mismatch goes to ExpectTag with the expected name.
						if ( ( (long)(*(uint*)(s.m_cpTemp+s.m_uiCurrent*2)-3080252u) //</
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+2)*2)-23081287397408851L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+6)*2)-18296208496590932L
						| (long)(*(uint*)(s.m_cpTemp+(s.m_uiCurrent+10)*2)-4522061u) )!=0
						) { s.ExpectTag("SHORT-NAME"); }
						// The cursor skips 12 characters: '</' plus the 10-character name. If '>'
						// is not next, ScanForTagEnd takes over.
						s.m_uiCurrent+=12;
						if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
						)
						{
							s.m_uiCurrent+=1;
						}
						else { s.ScanForTagEnd(); }
					}
				}
				else { throw new XmlScanException(Error.XSC_INVALID_TAG,"SHORT-NAME",s.m_iLineNumber); }
				// The depth is lowered whether or not the slot matched. This keeps m_uiTagDepth
				// equal at every slot, so each child name is recorded at the same stack position.
				s.m_uiTagDepth-=1;
				s.SkipWhiteSpace();
				s.m_uiTagDepth+=1;
				// This and every later slot is optional. When the test fails, the cursor has not
				// moved and the same text is tried against the next slots. A tag out of this order
				// is matched by no later slot and is left unconsumed when Read returns.
				s.m_sNameStack[s.m_uiTagDepth]="SHORT-NAME-FRAGMENTS";
				// Lookahead 22 is '<', 20 name characters and 1 more. Five longs at indexes 1, 5,
				// 9, 13 and 17 cover the 20 name characters, and a match advances 21.
				s.Lookahead(22);
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==60 //<
				&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+4)==82 //R
				&& ( *(long*)(s.m_cpTemp+(s.m_uiCurrent+1)*2)-23081287397408851L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+5)*2)-18296208496590932L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+9)*2)-19703441647796301L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+13)*2)-21673878153658450L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+17)*2)-23362783849349189L )==0
				&& s.Match(21) )
				{
					s.m_uiCurrent+=21;
					bool bSHORT_NAME_FRAGMENTS;
					// COMMUNICATION-CLUSTER-REF and COUPLING-PORTS are also read through ReadXml,
					// while the remaining children use Read. The out flag has the same role either
					// way.
					o.m_SHORT_NAME_FRAGMENTS=COUPLING_ELEMENTSHORT_NAME_FRAGMENTS.ReadXml(s,out bSHORT_NAME_FRAGMENTS);
					if ( bSHORT_NAME_FRAGMENTS )
					{
						// The closing check needs '</', 20 characters and 1 more, so 23; the
						// cursor then advances 22.
						s.Lookahead(23);
						if ( ( (long)(*(uint*)(s.m_cpTemp+s.m_uiCurrent*2)-3080252u) //</
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+2)*2)-23081287397408851L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+6)*2)-18296208496590932L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+10)*2)-19703441647796301L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+14)*2)-21673878153658450L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+18)*2)-23362783849349189L )!=0
						) { s.ExpectTag("SHORT-NAME-FRAGMENTS"); }
						s.m_uiCurrent+=22;
						if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
						)
						{
							s.m_uiCurrent+=1;
						}
						else { s.ScanForTagEnd(); }
					}
				}
				s.m_uiTagDepth-=1;
				s.SkipWhiteSpace();
				s.m_uiTagDepth+=1;
				s.m_sNameStack[s.m_uiTagDepth]="LONG-NAME";
				// LONG-NAME has 9 characters, so the lookahead is 11. Two longs and one ushort
				// cover indexes 1 to 9, and a match advances 10.
				s.Lookahead(11);
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==60 //<
				&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+4)==71 //G
				&& ( *(long*)(s.m_cpTemp+(s.m_uiCurrent+1)*2)-19985058359083084L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+5)*2)-21673852384706605L
				| (long)(uint)(*(ushort*)(s.m_cpTemp+(s.m_uiCurrent+9)*2)-69) )==0
				&& s.Match(10) )
				{
					s.m_uiCurrent+=10;
					bool bLONG_NAME;
					// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS fill
					// fields that this class does not declare but inherits through ARIdentifiable.
					o.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.Read(s,out bLONG_NAME);
					if ( bLONG_NAME )
					{
						s.Lookahead(12);
						if ( ( (long)(*(uint*)(s.m_cpTemp+s.m_uiCurrent*2)-3080252u) //</
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+2)*2)-19985058359083084L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+6)*2)-21673852384706605L
						| (long)(uint)(*(ushort*)(s.m_cpTemp+(s.m_uiCurrent+10)*2)-69) )!=0
						) { s.ExpectTag("LONG-NAME"); }
						s.m_uiCurrent+=11;
						if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
						)
						{
							s.m_uiCurrent+=1;
						}
						else { s.ScanForTagEnd(); }
					}
				}
				s.m_uiTagDepth-=1;
				s.SkipWhiteSpace();
				s.m_uiTagDepth+=1;
				s.m_sNameStack[s.m_uiTagDepth]="DESC";
				// DESC has 4 characters, so one long at index 1 covers the whole name. The quick
				// test at index 4 rechecks its last character before the long compare runs. The
				// lookahead is 6 and a match advances 5.
				s.Lookahead(6);
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==60 //<
				&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+4)==67 //C
				&& *(long*)(s.m_cpTemp+(s.m_uiCurrent+1)*2)-18859179926421572L==0
				&& s.Match(5) )
				{
					s.m_uiCurrent+=5;
					bool bDESC;
					o.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Read(s,out bDESC);
					if ( bDESC )
					{
						s.Lookahead(7);
						if ( ( (long)(*(uint*)(s.m_cpTemp+s.m_uiCurrent*2)-3080252u) //</
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+2)*2)-18859179926421572L )!=0
						) { s.ExpectTag("DESC"); }
						// 6 is '</' plus the 4 characters of DESC.
						s.m_uiCurrent+=6;
						if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
						)
						{
							s.m_uiCurrent+=1;
						}
						else { s.ScanForTagEnd(); }
					}
				}
				s.m_uiTagDepth-=1;
				s.SkipWhiteSpace();
				s.m_uiTagDepth+=1;
				s.m_sNameStack[s.m_uiTagDepth]="CATEGORY";
				// CATEGORY has 8 characters, exactly two longs at indexes 1 and 5. The lookahead
				// is 10 and a match advances 9.
				s.Lookahead(10);
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==60 //<
				&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+4)==69 //E
				&& ( *(long*)(s.m_cpTemp+(s.m_uiCurrent+1)*2)-19422134174548035L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+5)*2)-25051625119744071L )==0
				&& s.Match(9) )
				{
					s.m_uiCurrent+=9;
					bool bCATEGORY;
					o.m_CATEGORY=CATEGORY_STRING.Read(s,out bCATEGORY);
					if ( bCATEGORY )
					{
						s.Lookahead(11);
						if ( ( (long)(*(uint*)(s.m_cpTemp+s.m_uiCurrent*2)-3080252u) //</
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+2)*2)-19422134174548035L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+6)*2)-25051625119744071L )!=0
						) { s.ExpectTag("CATEGORY"); }
						s.m_uiCurrent+=10;
						if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
						)
						{
							s.m_uiCurrent+=1;
						}
						else { s.ScanForTagEnd(); }
					}
				}
				s.m_uiTagDepth-=1;
				s.SkipWhiteSpace();
				s.m_uiTagDepth+=1;
				s.m_sNameStack[s.m_uiTagDepth]="ADMIN-DATA";
				// ADMIN-DATA has 10 characters: two longs and a uint at index 9 cover indexes 1 to
				// 10.
				s.Lookahead(12);
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==60 //<
				&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+4)==73 //I
				&& ( *(long*)(s.m_cpTemp+(s.m_uiCurrent+1)*2)-20548004016816193L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+5)*2)-18296165546917966L
				| (long)(*(uint*)(s.m_cpTemp+(s.m_uiCurrent+9)*2)-4259924u) )==0
				&& s.Match(11) )
				{
					s.m_uiCurrent+=11;
					bool bADMIN_DATA;
					o.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.Read(s,out bADMIN_DATA);
					if ( bADMIN_DATA )
					{
						s.Lookahead(13);
						if ( ( (long)(*(uint*)(s.m_cpTemp+s.m_uiCurrent*2)-3080252u) //</
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+2)*2)-20548004016816193L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+6)*2)-18296165546917966L
						| (long)(*(uint*)(s.m_cpTemp+(s.m_uiCurrent+10)*2)-4259924u) )!=0
						) { s.ExpectTag("ADMIN-DATA"); }
						s.m_uiCurrent+=12;
						if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
						)
						{
							s.m_uiCurrent+=1;
						}
						else { s.ScanForTagEnd(); }
					}
				}
				s.m_uiTagDepth-=1;
				s.SkipWhiteSpace();
				s.m_uiTagDepth+=1;
				s.m_sNameStack[s.m_uiTagDepth]="INTRODUCTION";
				// INTRODUCTION has 12 characters, covered by three longs. The lookahead is 14 and
				// a match advances 13.
				s.Lookahead(14);
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==60 //<
				&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+4)==82 //R
				&& ( *(long*)(s.m_cpTemp+(s.m_uiCurrent+1)*2)-23081308872638537L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+5)*2)-18859188516290639L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+9)*2)-21955387490631764L )==0
				&& s.Match(13) )
				{
					s.m_uiCurrent+=13;
					bool bINTRODUCTION;
					o.m_INTRODUCTION=DOCUMENTATION_BLOCK.Read(s,out bINTRODUCTION);
					if ( bINTRODUCTION )
					{
						s.Lookahead(15);
						if ( ( (long)(*(uint*)(s.m_cpTemp+s.m_uiCurrent*2)-3080252u) //</
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+2)*2)-23081308872638537L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+6)*2)-18859188516290639L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+10)*2)-21955387490631764L )!=0
						) { s.ExpectTag("INTRODUCTION"); }
						s.m_uiCurrent+=14;
						if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
						)
						{
							s.m_uiCurrent+=1;
						}
						else { s.ScanForTagEnd(); }
					}
				}
				s.m_uiTagDepth-=1;
				s.SkipWhiteSpace();
				s.m_uiTagDepth+=1;
				s.m_sNameStack[s.m_uiTagDepth]="ANNOTATIONS";
				// ANNOTATIONS has 11 characters: two longs, a uint and a final ushort at index 11.
				s.Lookahead(13);
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==60 //<
				&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+4)==79 //O
				&& ( *(long*)(s.m_cpTemp+(s.m_uiCurrent+1)*2)-22236858172702785L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+5)*2)-20548034081390676L
				| (long)(*(uint*)(s.m_cpTemp+(s.m_uiCurrent+9)*2)-5111887u)
				| (long)(uint)(*(ushort*)(s.m_cpTemp+(s.m_uiCurrent+11)*2)-83) )==0
				&& s.Match(12) )
				{
					s.m_uiCurrent+=12;
					bool bANNOTATIONS;
					o.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.Read(s,out bANNOTATIONS);
					if ( bANNOTATIONS )
					{
						s.Lookahead(14);
						if ( ( (long)(*(uint*)(s.m_cpTemp+s.m_uiCurrent*2)-3080252u) //</
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+2)*2)-22236858172702785L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+6)*2)-20548034081390676L
						| (long)(*(uint*)(s.m_cpTemp+(s.m_uiCurrent+10)*2)-5111887u)
						| (long)(uint)(*(ushort*)(s.m_cpTemp+(s.m_uiCurrent+12)*2)-83) )!=0
						) { s.ExpectTag("ANNOTATIONS"); }
						s.m_uiCurrent+=13;
						if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
						)
						{
							s.m_uiCurrent+=1;
						}
						else { s.ScanForTagEnd(); }
					}
				}
				s.m_uiTagDepth-=1;
				s.SkipWhiteSpace();
				s.m_uiTagDepth+=1;
				s.m_sNameStack[s.m_uiTagDepth]="VARIATION-POINT";
				s.Lookahead(17);
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==60 //<
				&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+4)==73 //I
				&& ( *(long*)(s.m_cpTemp+(s.m_uiCurrent+1)*2)-20548025491456086L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+5)*2)-22236836698259521L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+9)*2)-22236866760474702L
				| (long)(*(uint*)(s.m_cpTemp+(s.m_uiCurrent+13)*2)-5111881u)
				| (long)(uint)(*(ushort*)(s.m_cpTemp+(s.m_uiCurrent+15)*2)-84) )==0
				&& s.Match(16) )
				{
					s.m_uiCurrent+=16;
					bool bVARIATION_POINT;
					// The namespace-qualified type name keeps this call apart from this class's
					// VARIATION_POINT property, which has the same name.
					o.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.Read(s,out bVARIATION_POINT);
					if ( bVARIATION_POINT )
					{
						s.Lookahead(18);
						if ( ( (long)(*(uint*)(s.m_cpTemp+s.m_uiCurrent*2)-3080252u) //</
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+2)*2)-20548025491456086L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+6)*2)-22236836698259521L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+10)*2)-22236866760474702L
						| (long)(*(uint*)(s.m_cpTemp+(s.m_uiCurrent+14)*2)-5111881u)
						| (long)(uint)(*(ushort*)(s.m_cpTemp+(s.m_uiCurrent+16)*2)-84) )!=0
						) { s.ExpectTag("VARIATION-POINT"); }
						s.m_uiCurrent+=17;
						if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
						)
						{
							s.m_uiCurrent+=1;
						}
						else { s.ScanForTagEnd(); }
					}
				}
				s.m_uiTagDepth-=1;
				s.SkipWhiteSpace();
				s.m_uiTagDepth+=1;
				s.m_sNameStack[s.m_uiTagDepth]="COMMUNICATION-CLUSTER-REF";
				// COMMUNICATION-CLUSTER-REF has 25 characters. Six longs cover indexes 1 to 24 and
				// a ushort covers 25. The lookahead is 27 and a match advances 26.
				s.Lookahead(27);
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==60 //<
				&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+4)==77 //M
				&& ( *(long*)(s.m_cpTemp+(s.m_uiCurrent+1)*2)-21673903924379715L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+5)*2)-18859136977338453L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+9)*2)-22236836698259521L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+13)*2)-21392385995767886L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+17)*2)-19422134175727701L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+21)*2)-19422125583302738L
				| (long)(uint)(*(ushort*)(s.m_cpTemp+(s.m_uiCurrent+25)*2)-70) )==0
				&& s.Match(26) )
				{
					s.m_uiCurrent+=26;
					bool bCOMMUNICATION_CLUSTER_REF;
					o.m_COMMUNICATION_CLUSTER_REF=COUPLING_ELEMENTCOMMUNICATION_CLUSTER_REF.ReadXml(s,out bCOMMUNICATION_CLUSTER_REF);
					if ( bCOMMUNICATION_CLUSTER_REF )
					{
						s.Lookahead(28);
						if ( ( (long)(*(uint*)(s.m_cpTemp+s.m_uiCurrent*2)-3080252u) //</
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+2)*2)-21673903924379715L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+6)*2)-18859136977338453L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+10)*2)-22236836698259521L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+14)*2)-21392385995767886L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+18)*2)-19422134175727701L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+22)*2)-19422125583302738L
						| (long)(uint)(*(ushort*)(s.m_cpTemp+(s.m_uiCurrent+26)*2)-70) )!=0
						) { s.ExpectTag("COMMUNICATION-CLUSTER-REF"); }
						// 27 is '</' plus the 25-character name.
						s.m_uiCurrent+=27;
						if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
						)
						{
							s.m_uiCurrent+=1;
						}
						else { s.ScanForTagEnd(); }
					}
				}
				s.m_uiTagDepth-=1;
				s.SkipWhiteSpace();
				s.m_uiTagDepth+=1;
				s.m_sNameStack[s.m_uiTagDepth]="COUPLING-PORTS";
				// COUPLING-PORTS has 14 characters: three longs and a uint cover indexes 1 to 14.
				// The lookahead is 16 and a match advances 15.
				s.Lookahead(16);
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==60 //<
				&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+4)==80 //P
				&& ( *(long*)(s.m_cpTemp+(s.m_uiCurrent+1)*2)-22518363214250051L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+5)*2)-19985058358689868L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+9)*2)-23081287397933101L
				| (long)(*(uint*)(s.m_cpTemp+(s.m_uiCurrent+13)*2)-5439572u) )==0
				&& s.Match(15) )
				{
					s.m_uiCurrent+=15;
					bool bCOUPLING_PORTS;
					o.m_COUPLING_PORTS=COUPLING_ELEMENTCOUPLING_PORTS.ReadXml(s,out bCOUPLING_PORTS);
					if ( bCOUPLING_PORTS )
					{
						s.Lookahead(17);
						if ( ( (long)(*(uint*)(s.m_cpTemp+s.m_uiCurrent*2)-3080252u) //</
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+2)*2)-22518363214250051L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+6)*2)-19985058358689868L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+10)*2)-23081287397933101L
						| (long)(*(uint*)(s.m_cpTemp+(s.m_uiCurrent+14)*2)-5439572u) )!=0
						) { s.ExpectTag("COUPLING-PORTS"); }
						s.m_uiCurrent+=16;
						if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
						)
						{
							s.m_uiCurrent+=1;
						}
						else { s.ScanForTagEnd(); }
					}
				}
				s.m_uiTagDepth-=1;
				s.SkipWhiteSpace();
				s.m_uiTagDepth+=1;
				s.m_sNameStack[s.m_uiTagDepth]="COUPLING-TYPE";
				s.Lookahead(15);
				// The quick test at index 4 looks for the same character as in the COUPLING-PORTS
				// slot, so the longer compares are what tell the two slots apart. COUPLING-TYPE
				// has 13 characters, so the lookahead is 15 and a match advances 14.
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==60 //<
				&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+4)==80 //P
				&& ( *(long*)(s.m_cpTemp+(s.m_uiCurrent+1)*2)-22518363214250051L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+5)*2)-19985058358689868L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+9)*2)-22518380394446893L
				| (long)(uint)(*(ushort*)(s.m_cpTemp+(s.m_uiCurrent+13)*2)-69) )==0
				&& s.Match(14) )
				{
					s.m_uiCurrent+=14;
					bool bCOUPLING_TYPE;
					// The field is an object whose Read returns it or leaves it null when the slot
					// does not match; ToXmlUnsafe null-checks it like the other children.
					o.m_COUPLING_TYPE=COUPLING_ELEMENT_ENUM.Read(s,out bCOUPLING_TYPE);
					if ( bCOUPLING_TYPE )
					{
						s.Lookahead(16);
						if ( ( (long)(*(uint*)(s.m_cpTemp+s.m_uiCurrent*2)-3080252u) //</
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+2)*2)-22518363214250051L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+6)*2)-19985058358689868L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+10)*2)-22518380394446893L
						| (long)(uint)(*(ushort*)(s.m_cpTemp+(s.m_uiCurrent+14)*2)-69) )!=0
						) { s.ExpectTag("COUPLING-TYPE"); }
						s.m_uiCurrent+=15;
						if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
						)
						{
							s.m_uiCurrent+=1;
						}
						else { s.ScanForTagEnd(); }
					}
				}
				s.m_uiTagDepth-=1;
				s.SkipWhiteSpace();
				s.m_uiTagDepth+=1;
				s.m_sNameStack[s.m_uiTagDepth]="ECU-INSTANCE-REF";
				// ECU-INSTANCE-REF has 16 characters, covered by four longs at indexes 1, 5, 9 and
				// 13. The lookahead is 18 and a match advances 17.
				s.Lookahead(18);
				if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==60 //<
				&& *(ushort*)(((ushort*)(s.m_cpTemp+s.m_uiCurrent*2))+4)==45 //'-' 
				&& ( *(long*)(s.m_cpTemp+(s.m_uiCurrent+1)*2)-12666739028590661L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+5)*2)-23644254531092553L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+9)*2)-19422061160955969L
				| *(long*)(s.m_cpTemp+(s.m_uiCurrent+13)*2)-19703544727863341L )==0
				&& s.Match(17) )
				{
					s.m_uiCurrent+=17;
					bool bECU_INSTANCE_REF;
					o.m_ECU_INSTANCE_REF=COUPLING_ELEMENTECU_INSTANCE_REF.Read(s,out bECU_INSTANCE_REF);
					if ( bECU_INSTANCE_REF )
					{
						s.Lookahead(19);
						if ( ( (long)(*(uint*)(s.m_cpTemp+s.m_uiCurrent*2)-3080252u) //</
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+2)*2)-12666739028590661L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+6)*2)-23644254531092553L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+10)*2)-19422061160955969L
						| *(long*)(s.m_cpTemp+(s.m_uiCurrent+14)*2)-19703544727863341L )!=0
						) { s.ExpectTag("ECU-INSTANCE-REF"); }
						// 18 is '</' plus the 16-character name.
						s.m_uiCurrent+=18;
						if ( *(ushort*)(s.m_cpTemp+s.m_uiCurrent*2)==62 //>
						)
						{
							s.m_uiCurrent+=1;
						}
						else { s.ScanForTagEnd(); }
					}
				}
				// After the last slot the cursor sits past any whitespace. The closing
				// COUPLING-ELEMENT tag is left for the caller, which checks it when bScanEndTag is
				// true, as the child blocks above do.
				s.m_uiTagDepth-=1;
				s.SkipWhiteSpace();
			}
			else { s.SkipWhiteSpace(); } // if ( bScanEndTag ) {...}
			// For a self-closed element only the attributes are set, and every child field stays
			// null, including SHORT-NAME, which is enforced only when content follows.
			return o;
		}
	}
}

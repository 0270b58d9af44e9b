/*
 * Converts a deadline supervision object to and from its XML element form. ToXml and ToXmlContent
 * write the S, T and UUID attributes, then each non-null child element in a fixed order, and leave
 * each child's output to that child's own ToXml. FromXml wraps the string in a scanner and passes
 * it to ParseXml. ParseXml accepts the attributes in any order, then reads the child elements in
 * the same fixed order the writer uses and builds a new object. Every nested ParseXml shares one
 * scanner and advances its position, depth and element stack. Each child reports through an out
 * flag whether it has a closing tag, and the parent, not the child, checks and consumes that tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DEADLINE_SUPERVISION;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL{public partial class DEADLINE_SUPERVISION:ARIdentifiable{protected DEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;protected DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF m_CHECKPOINT_TRANSITION_REF;protected TIME_VALUE m_MAX_DEADLINE;protected TIME_VALUE m_MIN_DEADLINE;public DEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS{get{return m_SHORT_NAME_FRAGMENTS;}set{m_SHORT_NAME_FRAGMENTS=value;}}public DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF CHECKPOINT_TRANSITION_REF{get{return m_CHECKPOINT_TRANSITION_REF;}set{m_CHECKPOINT_TRANSITION_REF=value;}}public TIME_VALUE MAX_DEADLINE{get{return m_MAX_DEADLINE;}set{m_MAX_DEADLINE=value;}}public TIME_VALUE MIN_DEADLINE{get{return m_MIN_DEADLINE;}set{m_MIN_DEADLINE=value;}}public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType){
	// The halt check is the first step in both ToXml and FromXml, before anything is written or
	// scanned.
	ASLLHelper.TASK.PerformHaltCheck();
// ToXml is ToXmlContent followed by a CRLF after the end tag; ToXmlContent writes the element
// alone.
this.ToXmlContent(sbXml,sTag,sType);sbXml.WriteData('\r','\n');}internal void ToXmlContent(XmlStreamWriter sbXml,string sTag,string sType){
		// Size estimate for the start tag only: fixed counts plus eight times the length of each
		// attribute string that is present. Example: sTag "DEADLINE-SUPERVISION" has 20
		// characters; with S and T null and a 36-character UUID this gives
		// 5+20+5+0+5+0+8+288+20+9+3 = 363. Child output is not counted here because each child's
		// own ToXml writes it.
		uint uiLength=(uint)(5+sTag.Length+5+(m_S!=null?m_S.Length<<3:0)+5+(m_T!=null?m_T.Length<<3:0)+8+(m_UUID!=null?m_UUID.Length<<3:0)+20+9+3);
		sbXml.CheckSize(uiLength);sbXml.WriteData('<');
		// The xsi:type attribute is written only when the type name the caller expects differs
		// from this element's own. Written under its declared type, the element carries no such
		// attribute.
		sbXml.WriteData(sTag);if(sType!="DEADLINE-SUPERVISION"){sbXml.WriteData(" xsi:type=\"DEADLINE-SUPERVISION\"");}
		// An attribute is skipped only when its field is null; an empty string still produces the
		// attribute with an empty value.
		if(this.m_S!=null){sbXml.WriteData(" S=\"");sbXml.WriteAdd(this.m_S);sbXml.WriteData('"');}
		if(this.m_T!=null){sbXml.WriteData(" T=\"");sbXml.WriteAdd(this.m_T);sbXml.WriteData('"');}
		if(this.m_UUID!=null){sbXml.WriteData(" UUID=\"");sbXml.WriteAdd(this.m_UUID);sbXml.WriteData('"');}
		// The start tag closes with a CRLF. The children follow in this order because ParseXml
		// matches them only in this order, so reordering here alone would produce output it cannot
		// fully read back.
		sbXml.WriteData('>','\r','\n');if(this.m_SHORT_NAME!=null){
			// SHORT-NAME is optional on output, but ParseXml throws when it is missing, so an
			// object without it does not round-trip.
			this.m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");}
		if(this.m_SHORT_NAME_FRAGMENTS!=null){
			this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");}
		if(this.m_LONG_NAME!=null){
			this.m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");}
		if(this.m_DESC!=null){
			this.m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");}
		if(this.m_CATEGORY!=null){
			this.m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");}
		if(this.m_ADMIN_DATA!=null){
			this.m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");}
		if(this.m_INTRODUCTION!=null){
			this.m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");}
		if(this.m_ANNOTATIONS!=null){
			this.m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");}
		if(this.m_CHECKPOINT_TRANSITION_REF!=null){
			this.m_CHECKPOINT_TRANSITION_REF.ToXml(sbXml,"CHECKPOINT-TRANSITION-REF","DEADLINE-SUPERVISIONCHECKPOINT-TRANSITION-REF");}
		if(this.m_MAX_DEADLINE!=null){
			this.m_MAX_DEADLINE.ToXml(sbXml,"MAX-DEADLINE","TIME-VALUE");}
		if(this.m_MIN_DEADLINE!=null){
			this.m_MIN_DEADLINE.ToXml(sbXml,"MIN-DEADLINE","TIME-VALUE");}
		// The end tag reuses sTag, so it always matches whatever tag name the caller chose for the
		// start tag.
		sbXml.WriteEndTag(sTag);}		public static DEADLINE_SUPERVISION FromXml(string sXml){
	ASLLHelper.TASK.PerformHaltCheck();
			// The using block disposes the scanner whether ParseXml returns or throws.
			using(XmlScanner xs = new XmlScanner(sXml,"DEADLINE-SUPERVISION",false)){
				bool bScanEndTag;
				// The end-tag flag is discarded, and nothing in FromXml checks the root element's
				// closing tag after ParseXml returns.
				return ParseXml(xs,out bScanEndTag);
			}
		}		internal static unsafe DEADLINE_SUPERVISION ParseXml(XmlScanner s,out bool bScanEndTag){
			// A caller moves the position past the opening tag's name before calling ParseXml, so
			// scanning starts at the attribute list.
			DEADLINE_SUPERVISION objDEADLINE_SUPERVISION=new DEADLINE_SUPERVISION();
			// These flags reject a repeated attribute: a second S, T or UUID throws EXC_XML_SYNTAX
			// with the attribute's name.
			bool bSFound=false;
			bool bTFound=false;
			bool bUUIDFound=false;
			bool bChildScanEndTag;
			// Each pass skips whitespace, then tries S, T, UUID and the start-tag terminators in
			// that order, and passes anything else to CheckUnknownAttribute. The loop ends only at
			// the break on a terminator or through an exception.
			for(;;){
				s.SkipSpaces();s.CheckSize(5);s.CurrentElement="S";
				// CheckSize runs before the raw pointer read. The value at the current position is
				// read as one integer and compared with a fixed constant; on a match the position
				// moves two units forward and ScanUnicodeStr reads the value.
				if(((uint*)(s.m_pMarkupData+s.m_uiActualPos))[0]==3997779u){
					s.m_uiActualPos+=2;
					if(bSFound){
						throw new XmlScanException(Error.EXC_XML_SYNTAX,"S",s.m_strDocName);}
					objDEADLINE_SUPERVISION.m_S=s.ScanUnicodeStr();
					bSFound=true;}
				else{
					s.CurrentElement="T";
					// T uses the same single-integer test as S with its own constant, and also
					// moves two units forward on a match.
					if(((uint*)(s.m_pMarkupData+s.m_uiActualPos))[0]==3997780u){
						s.m_uiActualPos+=2;
						if(bTFound){
							throw new XmlScanException(Error.EXC_XML_SYNTAX,"T",s.m_strDocName);}
						objDEADLINE_SUPERVISION.m_T=s.ScanUnicodeStr();
						bTFound=true;}
					else{
						s.CurrentElement="UUID";
						// Multi-part match. Each part is a difference that is zero only when that
						// part is equal, and ORing the parts gives zero only if every part
						// matches. A match moves the position five units forward.
						if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==85&&(((ulong*)(s.m_pMarkupData+s.m_uiActualPos))[0]-19140611954507861ul|(ulong)(uint)(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[4]-61))==0ul){
							s.m_uiActualPos+=5;
							if(bUUIDFound){
								throw new XmlScanException(Error.EXC_XML_SYNTAX,"UUID",s.m_strDocName);}
							objDEADLINE_SUPERVISION.m_UUID=s.ScanUnicodeStr();
							bUUIDFound=true;}
						else if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==62||(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==47&&((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[1]==62)){
							break;}
						else{s.CheckUnknownAttribute();}
					}
				}
			}
			s.CurrentElement=null;
			// A single 62 is consumed and marks an element with content. Any other terminator goes
			// to ScanOptEndSlash; if it returns false, all child parsing is skipped and the caller
			// is told not to look for a closing tag.
			bScanEndTag=true;if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==62){s.m_uiActualPos+=1;}else{
				bScanEndTag=s.ScanOptEndSlash();
			}
			// Each child block raises the depth, records the child's name on m_pElementStack,
			// checks the size, matches the opening tag with the same difference-OR test plus
			// CheckTag, moves past it and calls the child's ParseXml. SHORT-NAME is the only
			// mandatory child: if its opening tag does not match here, EXC_XMLTAG_MANDATORY is
			// thrown.
			if(bScanEndTag){s.SkipSpaces();s.m_uiParseDepth++;s.m_pElementStack[s.m_uiParseDepth]="SHORT-NAME";s.CheckSize(12);
				if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==60&&((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[1]==83&&(((ulong*)(s.m_pMarkupData+s.m_uiActualPos+1))[0]-23081287397408851ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+5))[0]-18296208496590932ul|((uint*)(s.m_pMarkupData+s.m_uiActualPos+9))[0]-4522061u)==0ul&&s.CheckTag(11)){s.m_uiActualPos+=11;
					objDEADLINE_SUPERVISION.m_SHORT_NAME=IDENTIFIER.ParseXml(s,out bChildScanEndTag);
					// When the child reports content, the parent checks the child's closing tag. A
					// mismatch calls ThrowEndTagExcception with the child's name. Otherwise the
					// position moves past the closing tag, and a directly following 62 is consumed
					// or ScanEndTag reads the rest.
					if(bChildScanEndTag){s.CheckSize(13);if((((uint*)(s.m_pMarkupData+s.m_uiActualPos))[0]-3080252u|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+2))[0]-23081287397408851ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+6))[0]-18296208496590932ul|((uint*)(s.m_pMarkupData+s.m_uiActualPos+10))[0]-4522061u)!=0ul){s.ThrowEndTagExcception("SHORT-NAME");}s.m_uiActualPos+=12;if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==62){s.m_uiActualPos+=1;}else{s.ScanEndTag();}
					}
				}
				else{throw new XmlScanException(Error.EXC_XMLTAG_MANDATORY,"SHORT-NAME",s.m_strDocName);}
			// The depth drops before whitespace is skipped and rises again for the next child, so
			// it is back at its entry value between children. The optional blocks from here on
			// have no else branch, so a child that is absent or out of order is not consumed and
			// its field stays null.
			s.m_uiParseDepth--;s.SkipSpaces();s.m_uiParseDepth++;s.m_pElementStack[s.m_uiParseDepth]="SHORT-NAME-FRAGMENTS";s.CheckSize(22);
				// Same pattern for SHORT-NAME-FRAGMENTS. The opening match moves 21 units forward
				// and the closing match 22, one more, as in every block.
				if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==60&&((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[1]==83&&(((ulong*)(s.m_pMarkupData+s.m_uiActualPos+1))[0]-23081287397408851ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+5))[0]-18296208496590932ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+9))[0]-19703441647796301ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+13))[0]-21673878153658450ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+17))[0]-23362783849349189ul)==0ul&&s.CheckTag(21)){s.m_uiActualPos+=21;
					objDEADLINE_SUPERVISION.m_SHORT_NAME_FRAGMENTS=DEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS.ParseXml(s,out bChildScanEndTag);
					if(bChildScanEndTag){s.CheckSize(23);if((((uint*)(s.m_pMarkupData+s.m_uiActualPos))[0]-3080252u|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+2))[0]-23081287397408851ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+6))[0]-18296208496590932ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+10))[0]-19703441647796301ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+14))[0]-21673878153658450ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+18))[0]-23362783849349189ul)!=0ul){s.ThrowEndTagExcception("SHORT-NAME-FRAGMENTS");}s.m_uiActualPos+=22;if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==62){s.m_uiActualPos+=1;}else{s.ScanEndTag();}
					}
				}
			s.m_uiParseDepth--;s.SkipSpaces();s.m_uiParseDepth++;s.m_pElementStack[s.m_uiParseDepth]="LONG-NAME";s.CheckSize(11);
				// LONG-NAME opening is matched with two ulong parts and a final ushort part; the
				// closing check uses the same constants shifted by one unit.
				if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==60&&((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[1]==76&&(((ulong*)(s.m_pMarkupData+s.m_uiActualPos+1))[0]-19985058359083084ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+5))[0]-21673852384706605ul|(ulong)(uint)(((ushort*)(s.m_pMarkupData+s.m_uiActualPos+9))[0]-69))==0ul&&s.CheckTag(10)){s.m_uiActualPos+=10;
					objDEADLINE_SUPERVISION.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.ParseXml(s,out bChildScanEndTag);
					if(bChildScanEndTag){s.CheckSize(12);if((((uint*)(s.m_pMarkupData+s.m_uiActualPos))[0]-3080252u|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+2))[0]-19985058359083084ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+6))[0]-21673852384706605ul|(ulong)(uint)(((ushort*)(s.m_pMarkupData+s.m_uiActualPos+10))[0]-69))!=0ul){s.ThrowEndTagExcception("LONG-NAME");}s.m_uiActualPos+=11;if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==62){s.m_uiActualPos+=1;}else{s.ScanEndTag();}
					}
				}
			s.m_uiParseDepth--;s.SkipSpaces();s.m_uiParseDepth++;s.m_pElementStack[s.m_uiParseDepth]="DESC";s.CheckSize(6);
				// DESC is short enough that its name needs only one ulong comparison after the
				// first two units.
				if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==60&&((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[1]==68&&(((ulong*)(s.m_pMarkupData+s.m_uiActualPos+1))[0]-18859179926421572ul)==0ul&&s.CheckTag(5)){s.m_uiActualPos+=5;
					objDEADLINE_SUPERVISION.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseXml(s,out bChildScanEndTag);
					if(bChildScanEndTag){s.CheckSize(7);if((((uint*)(s.m_pMarkupData+s.m_uiActualPos))[0]-3080252u|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+2))[0]-18859179926421572ul)!=0ul){s.ThrowEndTagExcception("DESC");}s.m_uiActualPos+=6;if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==62){s.m_uiActualPos+=1;}else{s.ScanEndTag();}
					}
				}
			s.m_uiParseDepth--;s.SkipSpaces();s.m_uiParseDepth++;s.m_pElementStack[s.m_uiParseDepth]="CATEGORY";s.CheckSize(10);
				// CATEGORY moves 9 units forward on the opening tag and 10 on the closing tag.
				if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==60&&((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[1]==67&&(((ulong*)(s.m_pMarkupData+s.m_uiActualPos+1))[0]-19422134174548035ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+5))[0]-25051625119744071ul)==0ul&&s.CheckTag(9)){s.m_uiActualPos+=9;
					objDEADLINE_SUPERVISION.m_CATEGORY=CATEGORY_STRING.ParseXml(s,out bChildScanEndTag);
					if(bChildScanEndTag){s.CheckSize(11);if((((uint*)(s.m_pMarkupData+s.m_uiActualPos))[0]-3080252u|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+2))[0]-19422134174548035ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+6))[0]-25051625119744071ul)!=0ul){s.ThrowEndTagExcception("CATEGORY");}s.m_uiActualPos+=10;if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==62){s.m_uiActualPos+=1;}else{s.ScanEndTag();}
					}
				}
			s.m_uiParseDepth--;s.SkipSpaces();s.m_uiParseDepth++;s.m_pElementStack[s.m_uiParseDepth]="ADMIN-DATA";s.CheckSize(12);
				// ADMIN-DATA is qualified with the namespace so that ParseXml resolves to the type
				// rather than to this class's ADMIN_DATA member.
				if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==60&&((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[1]==65&&(((ulong*)(s.m_pMarkupData+s.m_uiActualPos+1))[0]-20548004016816193ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+5))[0]-18296165546917966ul|((uint*)(s.m_pMarkupData+s.m_uiActualPos+9))[0]-4259924u)==0ul&&s.CheckTag(11)){s.m_uiActualPos+=11;
					objDEADLINE_SUPERVISION.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.ParseXml(s,out bChildScanEndTag);
					if(bChildScanEndTag){s.CheckSize(13);if((((uint*)(s.m_pMarkupData+s.m_uiActualPos))[0]-3080252u|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+2))[0]-20548004016816193ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+6))[0]-18296165546917966ul|((uint*)(s.m_pMarkupData+s.m_uiActualPos+10))[0]-4259924u)!=0ul){s.ThrowEndTagExcception("ADMIN-DATA");}s.m_uiActualPos+=12;if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==62){s.m_uiActualPos+=1;}else{s.ScanEndTag();}
					}
				}
			s.m_uiParseDepth--;s.SkipSpaces();s.m_uiParseDepth++;s.m_pElementStack[s.m_uiParseDepth]="INTRODUCTION";s.CheckSize(14);
				// INTRODUCTION is parsed as a DOCUMENTATION_BLOCK; the same three constants appear
				// in both its opening and closing checks.
				if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==60&&((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[1]==73&&(((ulong*)(s.m_pMarkupData+s.m_uiActualPos+1))[0]-23081308872638537ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+5))[0]-18859188516290639ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+9))[0]-21955387490631764ul)==0ul&&s.CheckTag(13)){s.m_uiActualPos+=13;
					objDEADLINE_SUPERVISION.m_INTRODUCTION=DOCUMENTATION_BLOCK.ParseXml(s,out bChildScanEndTag);
					if(bChildScanEndTag){s.CheckSize(15);if((((uint*)(s.m_pMarkupData+s.m_uiActualPos))[0]-3080252u|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+2))[0]-23081308872638537ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+6))[0]-18859188516290639ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+10))[0]-21955387490631764ul)!=0ul){s.ThrowEndTagExcception("INTRODUCTION");}s.m_uiActualPos+=14;if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==62){s.m_uiActualPos+=1;}else{s.ScanEndTag();}
					}
				}
			s.m_uiParseDepth--;s.SkipSpaces();s.m_uiParseDepth++;s.m_pElementStack[s.m_uiParseDepth]="ANNOTATIONS";s.CheckSize(13);
				// ANNOTATIONS is also namespace-qualified, and its match ends with a single ushort
				// part after a uint part.
				if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==60&&((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[1]==65&&(((ulong*)(s.m_pMarkupData+s.m_uiActualPos+1))[0]-22236858172702785ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+5))[0]-20548034081390676ul|((uint*)(s.m_pMarkupData+s.m_uiActualPos+9))[0]-5111887u|(ulong)(uint)(((ushort*)(s.m_pMarkupData+s.m_uiActualPos+11))[0]-83))==0ul&&s.CheckTag(12)){s.m_uiActualPos+=12;
					objDEADLINE_SUPERVISION.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.ParseXml(s,out bChildScanEndTag);
					if(bChildScanEndTag){s.CheckSize(14);if((((uint*)(s.m_pMarkupData+s.m_uiActualPos))[0]-3080252u|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+2))[0]-22236858172702785ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+6))[0]-20548034081390676ul|((uint*)(s.m_pMarkupData+s.m_uiActualPos+10))[0]-5111887u|(ulong)(uint)(((ushort*)(s.m_pMarkupData+s.m_uiActualPos+12))[0]-83))!=0ul){s.ThrowEndTagExcception("ANNOTATIONS");}s.m_uiActualPos+=13;if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==62){s.m_uiActualPos+=1;}else{s.ScanEndTag();}
					}
				}
			s.m_uiParseDepth--;s.SkipSpaces();s.m_uiParseDepth++;s.m_pElementStack[s.m_uiParseDepth]="CHECKPOINT-TRANSITION-REF";s.CheckSize(27);
				// CHECKPOINT-TRANSITION-REF is the longest tag here: the opening match moves 26
				// units forward and needs CheckSize(27) first.
				if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==60&&((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[1]==67&&(((ulong*)(s.m_pMarkupData+s.m_uiActualPos+1))[0]-18859119797076035ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+5))[0]-20548012607537227ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+9))[0]-23644091322728526ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+13))[0]-23362758078693458ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+17))[0]-22236836698259529ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+21))[0]-19422125583302734ul|(ulong)(uint)(((ushort*)(s.m_pMarkupData+s.m_uiActualPos+25))[0]-70))==0ul&&s.CheckTag(26)){s.m_uiActualPos+=26;
					objDEADLINE_SUPERVISION.m_CHECKPOINT_TRANSITION_REF=DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF.ParseXml(s,out bChildScanEndTag);
					if(bChildScanEndTag){s.CheckSize(28);if((((uint*)(s.m_pMarkupData+s.m_uiActualPos))[0]-3080252u|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+2))[0]-18859119797076035ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+6))[0]-20548012607537227ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+10))[0]-23644091322728526ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+14))[0]-23362758078693458ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+18))[0]-22236836698259529ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+22))[0]-19422125583302734ul|(ulong)(uint)(((ushort*)(s.m_pMarkupData+s.m_uiActualPos+26))[0]-70))!=0ul){s.ThrowEndTagExcception("CHECKPOINT-TRANSITION-REF");}s.m_uiActualPos+=27;if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==62){s.m_uiActualPos+=1;}else{s.ScanEndTag();}
					}
				}
			s.m_uiParseDepth--;s.SkipSpaces();s.m_uiParseDepth++;s.m_pElementStack[s.m_uiParseDepth]="MAX-DEADLINE";s.CheckSize(14);
				// MAX-DEADLINE and MIN-DEADLINE differ only in the first ulong constant, so their
				// two checks must stay distinct. Both children are parsed as TIME_VALUE.
				if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==60&&((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[1]==77&&(((ulong*)(s.m_pMarkupData+s.m_uiActualPos+1))[0]-12666751913361485ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+5))[0]-19140577593720900ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+9))[0]-19422108405268556ul)==0ul&&s.CheckTag(13)){s.m_uiActualPos+=13;
					objDEADLINE_SUPERVISION.m_MAX_DEADLINE=TIME_VALUE.ParseXml(s,out bChildScanEndTag);
					if(bChildScanEndTag){s.CheckSize(15);if((((uint*)(s.m_pMarkupData+s.m_uiActualPos))[0]-3080252u|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+2))[0]-12666751913361485ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+6))[0]-19140577593720900ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+10))[0]-19422108405268556ul)!=0ul){s.ThrowEndTagExcception("MAX-DEADLINE");}s.m_uiActualPos+=14;if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==62){s.m_uiActualPos+=1;}else{s.ScanEndTag();}
					}
				}
			s.m_uiParseDepth--;s.SkipSpaces();s.m_uiParseDepth++;s.m_pElementStack[s.m_uiParseDepth]="MIN-DEADLINE";s.CheckSize(14);
				// MIN-DEADLINE is tried after MAX-DEADLINE. In reversed order in the input, the
				// MAX-DEADLINE block is skipped because MIN-DEADLINE is in its place; MIN-DEADLINE
				// is then parsed, and the later MAX-DEADLINE is left unconsumed with its field
				// null.
				if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==60&&((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[1]==77&&(((ulong*)(s.m_pMarkupData+s.m_uiActualPos+1))[0]-12666708964212813ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+5))[0]-19140577593720900ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+9))[0]-19422108405268556ul)==0ul&&s.CheckTag(13)){s.m_uiActualPos+=13;
					objDEADLINE_SUPERVISION.m_MIN_DEADLINE=TIME_VALUE.ParseXml(s,out bChildScanEndTag);
					if(bChildScanEndTag){s.CheckSize(15);if((((uint*)(s.m_pMarkupData+s.m_uiActualPos))[0]-3080252u|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+2))[0]-12666708964212813ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+6))[0]-19140577593720900ul|((ulong*)(s.m_pMarkupData+s.m_uiActualPos+10))[0]-19422108405268556ul)!=0ul){s.ThrowEndTagExcception("MIN-DEADLINE");}s.m_uiActualPos+=14;if(((ushort*)(s.m_pMarkupData+s.m_uiActualPos))[0]==62){s.m_uiActualPos+=1;}else{s.ScanEndTag();}
					}
				}
			// The final decrement balances the last child's increment. The else branch covers an
			// element without content: it only skips whitespace, and every child field stays null.
			s.m_uiParseDepth--;s.SkipSpaces();}else{s.SkipSpaces();}
			// Any child missing from the input is returned as null, and ToXml then leaves that
			// child out.
			return objDEADLINE_SUPERVISION;}}}

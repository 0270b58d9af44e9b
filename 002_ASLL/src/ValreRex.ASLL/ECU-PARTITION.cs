/*
 * Writes and reads an ECU-PARTITION XML element. ToXml writes a start tag carrying the optional S,
 * T and UUID attributes, then each non-null child in a fixed order, then the end tag. FromXml
 * opens a scanner over a string and passes it to ParseElement. ParseElement accepts the three
 * attributes in any order, then expects the children in the same fixed order that WriteXmlContent
 * emits. The writer and the parser share the S, T and UUID fields and the child fields, so
 * changing the child order in one without the other breaks round-tripping.
 */
using ValreRex.Xml.Dialects.File_ECU_PARTITION;
namespace ValreRex.ASLL {
	using System;
	using System.Xml;
	public partial class ECU_PARTITION : ARIdentifiable {
		/// <summary>
		/// SHORT-NAME-FRAGMENTS child. Null means the writer omits it; the parser sets it only when
		/// this tag comes right after SHORT-NAME.
		/// </summary>
		protected ECU_PARTITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// EXEC-IN-USER-MODE child, the last child in both write and parse order.
		/// </summary>
		protected BOOLEAN m_EXEC_IN_USER_MODE;
		public ECU_PARTITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public BOOLEAN EXEC_IN_USER_MODE {
			get { return m_EXEC_IN_USER_MODE; }
			set { m_EXEC_IN_USER_MODE = value; }
		}
		/// <summary>
		/// Writes the whole element, then a CRLF after its end tag. sType is the element type the
		/// caller's context expects.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType) {
			Guard.Check();
			
			WriteXmlContent(sbXml,sTag,sType);
			sbXml.Append((char)13,(char)10);
		}
		internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType) {
			// Capacity hint only: fixed overheads for the tag and the attribute names, plus 8 per
			// attribute character. For tag "ECU-PARTITION" (13 chars), a 36-char UUID and no S or
			// T: 5+13+5+0+5+0+8+288+13+12 = 349. Child elements are not counted here.
			int i= 5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_UUID!=null?m_UUID.Length*8:0)
				+13
				+12;
			sbXml.EnsureCapacity((uint)i);
			sbXml.Append(
				'<'
				);
			sbXml.Append(sTag);
			// xsi:type is written only when the expected type differs. With sType "ECU-PARTITION"
			// the attribute is left out.
			if(sType!="ECU-PARTITION") {
				sbXml.Append(
				" xsi:type=\"ECU-PARTITION\""
				);
			}
			// Each attribute is written only when non-null, with its value passed through
			// AppendEscaped. An empty but non-null string still produces S="".
			if(m_S!=null){
				sbXml.Append(
					" S=\""
					);
				sbXml.AppendEscaped(m_S);
				sbXml.Append(
					'"'
					);
			}
			if(m_T!=null){
				sbXml.Append(
					" T=\""
					);
				sbXml.AppendEscaped(m_T);
				sbXml.Append(
					'"'
					);
			}
			if(m_UUID!=null){
				sbXml.Append(
					" UUID=\""
					);
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append(
					'"'
					);
			}
			// The start tag ends with '>' plus CRLF, so each child starts on a new line.
			sbXml.Append(
				'>'
				,(char)13,(char)10
				);
			// Children go out in the order ParseElement probes for them. A child written out of
			// this order would not be matched at its expected position when parsed.
			if(m_SHORT_NAME!=null) {
				m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS!=null) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME!=null) {
				m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC!=null) {
				m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY!=null) {
				m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			}
			if(m_ADMIN_DATA!=null) {
				m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			}
			if(m_INTRODUCTION!=null) {
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS!=null) {
				m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}
			if(m_EXEC_IN_USER_MODE!=null) {
				m_EXEC_IN_USER_MODE.ToXml(sbXml,"EXEC-IN-USER-MODE","BOOLEAN");
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// The bScanEndTag result is discarded here. The using block disposes the scanner even if
		/// parsing throws.
		/// </summary>
		public static new ECU_PARTITION FromXml(string sXml) {
			Guard.Check();
			using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"ECU-PARTITION",false)) {
				bool bScanEndTag;
				return 
					ParseElement
					(s,out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads text.Length chars from p without bounds checks. Every caller first calls
		/// s.EnsureCapacity with at least that many chars.
		/// </summary>
		private static unsafe bool Matches(char* p,string text) {
			for(int k=0;k<text.Length;k++) {
				if(p[k]!=text[k]) {
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Entered with the position just after the element name. It reads attributes, then
		/// children, and returns the filled object. bScanEndTag is true when the start tag ended
		/// with '&gt;'; otherwise it takes ReadStartTagEnd's result. When it is false, no children
		/// are read.
		/// </summary>
		internal static new unsafe ECU_PARTITION ParseElement(global::Native.XmlStreamScanner s,out bool bScanEndTag) {
			ECU_PARTITION o= new ECU_PARTITION();
			// b1, b2 and b3 record whether S, T and UUID were already seen, so a repeat throws
			// DuplicateAttribute.
			bool b1= false
				,b2= false
				,b3= false;
			for(;;) {
				s.SkipWhitespace();
				// Five chars cover the longest probe, "UUID=".
				s.EnsureCapacity(5);
				s.CurrentAttribute="S";
				if(Matches(s.Buffer+s.Position,"S=")) {
					s.Position+=2;
					if(b1) {
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"S",s.LineInfo);
					}
					o.m_S= s.ReadAttributeValue();
					b1= true;
				}
				else {
					s.CurrentAttribute="T";
					if(Matches(s.Buffer+s.Position,"T=")) {
						s.Position+=2;
						if(b2) {
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"T",s.LineInfo);
						}
						o.m_T= s.ReadAttributeValue();
						b2= true;
					}
					else {
						s.CurrentAttribute="UUID";
						if(Matches(s.Buffer+s.Position,"UUID=")) {
							s.Position+=5;
							if(b3) {
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"UUID",s.LineInfo);
							}
							o.m_UUID= s.ReadAttributeValue();
							b3= true;
						}
						else {
							// The loop ends at '>' or "/>". Any other attribute, such as an xmlns
							// declaration, is passed over by SkipAttribute and not stored.
							if((s.Buffer[s.Position]=='>')
								||((s.Buffer[s.Position]=='/')
								&&(s.Buffer[s.Position+1]=='>'))) {
								break;
							}
							s.SkipAttribute();
						}
					}
				}
			}
			// CurrentAttribute named each probed attribute during the loop and is cleared once
			// attributes are done.
			s.CurrentAttribute=null;
			bScanEndTag= true;
			if(s.Buffer[s.Position]=='>') {
				s.Position++;
			}
			else {
				bScanEndTag= s.ReadStartTagEnd();
			}
			// Each child follows one pattern: raise Depth, record the tag in TagPath, ensure name
			// length + 1 chars so IsNameEnd can inspect the char after the name, parse, check the
			// end tag, then lower Depth. For "<SHORT-NAME" (11 chars), capacity is 12.
			if(bScanEndTag) {
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth]="SHORT-NAME";
				s.EnsureCapacity(12);
				if(Matches(s.Buffer+s.Position,"<SHORT-NAME")
					&&s.IsNameEnd(11U)) {
					s.Position+=11;
					bool bScanEndTag1;
					o.m_SHORT_NAME=
					IDENTIFIER.
					ParseElement
					(s,out bScanEndTag1);
					if(bScanEndTag1) {
						s.EnsureCapacity(13);
						// A mismatch goes to ReportEndTagMismatch, but the position still advances
						// by the length of "</SHORT-NAME" (12).
						if(!Matches(s.Buffer+s.Position,"</SHORT-NAME")) {
							s.ReportEndTagMismatch
								 ("SHORT-NAME");
						}
						s.Position+=12;
						if(s.Buffer[s.Position]=='>') {
							s.Position++;
						}
						else {
							s.ReadEndTagEnd();
						}
					}
				}
				else {
					// SHORT-NAME is the only required child. Anything else at this position throws
					// InvalidTag.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.InvalidTag,"SHORT-NAME",s.LineInfo);
				}
				// Lowering Depth lets the next child reuse the same TagPath slot.
				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth]="SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22);
				// Optional child: if the tag is absent, the field stays null and the position is
				// unchanged, so the next probe sees the same text.
				if(Matches(s.Buffer+s.Position,"<SHORT-NAME-FRAGMENTS")
					&&s.IsNameEnd(21U)) {
					s.Position+=21;
					bool bScanEndTag2;
					o.m_SHORT_NAME_FRAGMENTS=
					ECU_PARTITIONSHORT_NAME_FRAGMENTS.
					ParseElement
					(s,out bScanEndTag2);
					if(bScanEndTag2) {
						s.EnsureCapacity(23);
						if(!Matches(s.Buffer+s.Position,"</SHORT-NAME-FRAGMENTS")) {
							s.ReportEndTagMismatch
								 ("SHORT-NAME-FRAGMENTS");
						}
						s.Position+=22;
						if(s.Buffer[s.Position]=='>') {
							s.Position++;
						}
						else {
							s.ReadEndTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth]="LONG-NAME";
				s.EnsureCapacity(11);
				if(Matches(s.Buffer+s.Position,"<LONG-NAME")
					&&s.IsNameEnd(10U)) {
					s.Position+=10;
					bool bScanEndTag3;
					o.m_LONG_NAME=
					MULTILANGUAGE_LONG_NAME.
					ParseElement
					(s,out bScanEndTag3);
					if(bScanEndTag3) {
						s.EnsureCapacity(12);
						if(!Matches(s.Buffer+s.Position,"</LONG-NAME")) {
							s.ReportEndTagMismatch
								 ("LONG-NAME");
						}
						s.Position+=11;
						if(s.Buffer[s.Position]=='>') {
							s.Position++;
						}
						else {
							s.ReadEndTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth]="DESC";
				s.EnsureCapacity(6);
				if(Matches(s.Buffer+s.Position,"<DESC")
					&&s.IsNameEnd(5U)) {
					s.Position+=5;
					bool bScanEndTag4;
					o.m_DESC=
					MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.
					ParseElement
					(s,out bScanEndTag4);
					if(bScanEndTag4) {
						s.EnsureCapacity(7);
						if(!Matches(s.Buffer+s.Position,"</DESC")) {
							s.ReportEndTagMismatch
								 ("DESC");
						}
						s.Position+=6;
						if(s.Buffer[s.Position]=='>') {
							s.Position++;
						}
						else {
							s.ReadEndTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth]="CATEGORY";
				s.EnsureCapacity(10);
				if(Matches(s.Buffer+s.Position,"<CATEGORY")
					&&s.IsNameEnd(9U)) {
					s.Position+=9;
					bool bScanEndTag5;
					o.m_CATEGORY=
					CATEGORY_STRING.
					ParseElement
					(s,out bScanEndTag5);
					if(bScanEndTag5) {
						s.EnsureCapacity(11);
						if(!Matches(s.Buffer+s.Position,"</CATEGORY")) {
							s.ReportEndTagMismatch
								 ("CATEGORY");
						}
						s.Position+=10;
						if(s.Buffer[s.Position]=='>') {
							s.Position++;
						}
						else {
							s.ReadEndTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth]="ADMIN-DATA";
				s.EnsureCapacity(12);
				if(Matches(s.Buffer+s.Position,"<ADMIN-DATA")
					&&s.IsNameEnd(11U)) {
					s.Position+=11;
					bool bScanEndTag6;
					o.m_ADMIN_DATA=
					ValreRex.ASLL.ADMIN_DATA.
					ParseElement
					(s,out bScanEndTag6);
					if(bScanEndTag6) {
						s.EnsureCapacity(13);
						if(!Matches(s.Buffer+s.Position,"</ADMIN-DATA")) {
							s.ReportEndTagMismatch
								 ("ADMIN-DATA");
						}
						s.Position+=12;
						if(s.Buffer[s.Position]=='>') {
							s.Position++;
						}
						else {
							s.ReadEndTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth]="INTRODUCTION";
				s.EnsureCapacity(14);
				if(Matches(s.Buffer+s.Position,"<INTRODUCTION")
					&&s.IsNameEnd(13U)) {
					s.Position+=13;
					bool bScanEndTag7;
					o.m_INTRODUCTION=
					DOCUMENTATION_BLOCK.
					ParseElement
					(s,out bScanEndTag7);
					if(bScanEndTag7) {
						s.EnsureCapacity(15);
						if(!Matches(s.Buffer+s.Position,"</INTRODUCTION")) {
							s.ReportEndTagMismatch
								 ("INTRODUCTION");
						}
						s.Position+=14;
						if(s.Buffer[s.Position]=='>') {
							s.Position++;
						}
						else {
							s.ReadEndTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth]="ANNOTATIONS";
				s.EnsureCapacity(13);
				if(Matches(s.Buffer+s.Position,"<ANNOTATIONS")
					&&s.IsNameEnd(12U)) {
					s.Position+=12;
					bool bScanEndTag8;
					o.m_ANNOTATIONS=
					ValreRex.ASLL.ANNOTATIONS.
					ParseElement
					(s,out bScanEndTag8);
					if(bScanEndTag8) {
						s.EnsureCapacity(14);
						if(!Matches(s.Buffer+s.Position,"</ANNOTATIONS")) {
							s.ReportEndTagMismatch
								 ("ANNOTATIONS");
						}
						s.Position+=13;
						if(s.Buffer[s.Position]=='>') {
							s.Position++;
						}
						else {
							s.ReadEndTagEnd();
						}
					}
				}
				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth]="EXEC-IN-USER-MODE";
				s.EnsureCapacity(19);
				// Last child probed. Any content after it is left for the caller's end-tag
				// handling.
				if(Matches(s.Buffer+s.Position,"<EXEC-IN-USER-MODE")
					&&s.IsNameEnd(18U)) {
					s.Position+=18;
					bool bScanEndTag9;
					o.m_EXEC_IN_USER_MODE=
					BOOLEAN.
					ParseElement
					(s,out bScanEndTag9);
					if(bScanEndTag9) {
						s.EnsureCapacity(20);
						if(!Matches(s.Buffer+s.Position,"</EXEC-IN-USER-MODE")) {
							s.ReportEndTagMismatch
								 ("EXEC-IN-USER-MODE");
						}
						s.Position+=19;
						if(s.Buffer[s.Position]=='>') {
							s.Position++;
						}
						else {
							s.ReadEndTagEnd();
						}
					}
				}
				s.Depth--;

				// Leaves the position at the first non-whitespace char after the children,
				// normally this element's end tag, which the caller checks.
				s.SkipWhitespace();
			}
			else {
				// With no children to read, this only skips trailing whitespace before returning.
				s.SkipWhitespace();
			}
			return o;
		}
	}
}

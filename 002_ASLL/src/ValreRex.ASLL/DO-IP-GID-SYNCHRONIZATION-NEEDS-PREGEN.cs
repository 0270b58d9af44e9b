/*
 * Writes and reads one XML element that carries the attributes S, T and UUID and a fixed sequence
 * of child elements. SHORT-NAME-FRAGMENTS is declared here; the other children are fields the
 * class inherits from ARIdentifiable. ToXml calls ToXmlCore, which reserves buffer space, then
 * writes the start tag and its attributes, each non-null child in a set order, and the end tag.
 * FromXml wraps a string in an XmlStreamScanner and passes it to FromXmlXsdNs. That method reads
 * the attributes in any order, then reads the children in the same order ToXmlCore writes them,
 * moving the scanner's shared position m_nPos forward through pointer reads. The writer and the
 * parser must keep the same child order, or written output will no longer parse back.
 */
using ValreRex.Xml.Dialects.File_DO_IP_GID_SYNCHRONIZATION_NEEDS_PREGEN;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public class DO_IP_GID_SYNCHRONIZATION_NEEDS : ARIdentifiable {
		/// <summary>
		/// Backing field for the one child type this class adds; it is null when the element is
		/// absent, and ToXmlCore then skips it.
		/// </summary>
		protected DO_IP_GID_SYNCHRONIZATION_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public DO_IP_GID_SYNCHRONIZATION_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS;  set => m_SHORT_NAME_FRAGMENTS = value; } 
		/// <summary>
		/// Runs Protection.Current.Check before any output is written, then ends the element with
		/// CRLF, which ToXmlCore does not write itself.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType) {
			Protection.Current.Check();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.Write('\r','\n');
		}
		internal void ToXmlCore(XmlStreamWriter sbXml, String sTag, String sType) {
			// Estimates the output size by reserving 8 units per attribute character plus fixed
			// overhead. For example, with sTag "X", S and T null, and a 36-character UUID:
			// 5+1+5+5+8+288+31+12 = 355.
			int nOld = 5+sTag.Length+5+(this.m_S==null ? 0 : this.m_S.Length*8)+5+(this.m_T==null ? 0 : this.m_T.Length*8)+8+(this.m_UUID==null ? 0 : this.m_UUID.Length*8)+31+12;
			sbXml.EnsureCapacity((uint)nOld);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own type name.
			if (sType!="DO-IP-GID-SYNCHRONIZATION-NEEDS") {
				sbXml.Write(" xsi:type=\"DO-IP-GID-SYNCHRONIZATION-NEEDS\"");
			}
			// A null attribute is left out entirely. A non-null attribute, even an empty one, is
			// written through WriteCodedString between quotes.
			if (this.m_S!=null) {
				sbXml.Write(" S=\"");
				sbXml.WriteCodedString(this.m_S);
				sbXml.Write('\"');
			}
			if (this.m_T!=null) {
				sbXml.Write(" T=\"");
				sbXml.WriteCodedString(this.m_T);
				sbXml.Write('\"');
			}
			if (this.m_UUID!=null) {
				sbXml.Write(" UUID=\"");
				sbXml.WriteCodedString(this.m_UUID);
				sbXml.Write('\"');
			}
			// The start tag is closed with '>' and a line break before any children, even when
			// every child is null.
			sbXml.Write('>','\r','\n');
			// Children are written in the exact order FromXmlXsdNs expects them. SHORT-NAME must
			// be present for the element to parse back, because the reader throws when it is
			// missing.
			if (this.m_SHORT_NAME!=null) {
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (this.m_SHORT_NAME_FRAGMENTS!=null) {
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (this.m_LONG_NAME!=null) {
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (this.m_DESC!=null) {
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (this.m_CATEGORY!=null) {
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (this.m_ADMIN_DATA!=null) {
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (this.m_INTRODUCTION!=null) {
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (this.m_ANNOTATIONS!=null) {
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			// The end tag uses the caller's sTag, not the type name, so the same object can be
			// written under different element names.
			sbXml.WriteEndElement(sTag);
		}
		
		/// <summary>
		/// Runs the protection check, then scans sXml with the scanner told to expect the
		/// DO-IP-GID-SYNCHRONIZATION-NEEDS root. The scanner is disposed once parsing ends or
		/// throws.
		/// </summary>
		public static DO_IP_GID_SYNCHRONIZATION_NEEDS FromXml(String sXml) {
			Protection.Current.Check();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DO-IP-GID-SYNCHRONIZATION-NEEDS", false)) {
				bool b;
				// Whether an end tag was scanned does not matter at the top level, so that flag is
				// discarded.
				return FromXmlXsdNs(s, out b);
			}
		}
		
		/// <summary>
		/// Expects m_nPos to be just past the element name in the start tag. Returns a new object
		/// and sets bScanEndTag to tell the caller whether element content followed, so the caller
		/// knows to match a closing tag.
		/// </summary>
		internal static unsafe DO_IP_GID_SYNCHRONIZATION_NEEDS FromXmlXsdNs(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			DO_IP_GID_SYNCHRONIZATION_NEEDS doRet = new DO_IP_GID_SYNCHRONIZATION_NEEDS();
			bool bS=false;
			bool bT=false;
			bool bUUID=false;
			// Each pass reads one attribute. The loop leaves only when it reaches '>' or '/>'.
			while(true) {
				s.SkipWhitespace();
				s.StartScanNodeName(5);
				//AttributeName/NodeName:S
				s.m_sCurrentNodeName="S";
				// A single wide read compares several UTF-16 characters at once: the attribute
				// name and the character after it. The position then moves past both.
				if (*(UInt32*)(s.m_cu+s.m_nPos)==0x3D0053U) {
					s.m_nPos=s.m_nPos+2;
					// A repeated S, T or UUID attribute is rejected rather than overwritten.
					if (bS) {
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_sXml);
					}
					doRet.m_S=s.ScanAttributeValueString();
					bS=true;
				} else {
					//AttributeName/NodeName:T
					s.m_sCurrentNodeName="T";
					if (*(UInt32*)(s.m_cu+s.m_nPos)==0x3D0054U) {
						s.m_nPos=s.m_nPos+2;
						if (bT) {
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_sXml);
						}
						doRet.m_T=s.ScanAttributeValueString();
						bT=true;
					} else {
						//AttributeName/NodeName:UUID
						s.m_sCurrentNodeName="UUID";
						// The first character is tested alone before the 8-byte read. The '=' at
						// offset 4 must also match, so a longer name that starts with UUID is not
						// taken for it.
						if (*(s.m_cu+s.m_nPos)==(int)'U' && *(UInt64*)(s.m_cu+s.m_nPos)==0x0044004900550055UL && *(s.m_cu+s.m_nPos+4)==(int)'=') {
							s.m_nPos=s.m_nPos+5;
							if (bUUID) {
								throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.m_sXml);
							}
							doRet.m_UUID=s.ScanAttributeValueString();
							bUUID=true;
						} else {
							// Attributes are tested before the end of the tag, so this check only
							// runs once no known attribute name matched.
							if (*(s.m_cu+s.m_nPos)==(int)(int )'>' || *(s.m_cu+s.m_nPos)==(int)'/' && *(s.m_cu+s.m_nPos+1)==(int)(int )'>') {
								break;
							}
							// Any other attribute is consumed here, including an xsi:type written
							// by ToXmlCore.
							s.ScanUnknownXmlAttribute();
						}
					}
				}
			}
			s.m_sCurrentNodeName=null;
			bScanEndTag=true;
			// A plain '>' means content follows. Otherwise ScanToBracketClose handles the '/>'
			// form and its result decides whether children are read.
			if (*(s.m_cu+s.m_nPos)==(int)(int )'>') {
				s.m_nPos=s.m_nPos+1;
			} else {
				bScanEndTag=s.ScanToBracketClose();
			}
			
			// When there is no content, no children are read, so even the required SHORT-NAME is
			// not demanded.
			if(bScanEndTag) {
	            s.SkipWhitespace();
				s.m_nCurUnk=(Int16)(s.m_nCurUnk+1);
				// The index is raised and the expected element name is stored in that slot for the
				// scanner. Each raise is matched by a decrease after the child, so the stack stays
				// balanced.
				s.m_asUnknown[s.m_nCurUnk] = "SHORT-NAME";
				
				s.StartScanNodeName(12);
				
				//Element:SHORT-NAME
				if (*(s.m_cu+s.m_nPos)==(int)(int )'<' && *(s.m_cu+s.m_nPos+1)==(int)(int )'S' && *(UInt64*)(s.m_cu+s.m_nPos+1)==0x0052004F00480053UL && *(UInt64*)(s.m_cu+s.m_nPos+5)==0x0041004E002D0054UL && *(UInt32*)(s.m_cu+s.m_nPos+9)==0x0045004DU && s.CheckNextMinCharCount(11U)) {
					// The position moves past '<' plus the 10-character name, which is 11, leaving
					// the scanner at the child's attributes.
					s.m_nPos=s.m_nPos+11;
					bool b;
					doRet.m_SHORT_NAME=IDENTIFIER.FromXmlXsdNs(s, out b);
					// The child reports whether it had content. Only then must a matching closing
					// tag follow; a self-closed child needs none.
					if (b) {
						s.StartScanNodeName(13);
						// The closing tag must be '</' followed by the same name. Anything else
						// raises a mismatch error naming the element.
						if ((*(UInt32*)(s.m_cu+s.m_nPos) != 0x2F003CU || *(UInt64*)(s.m_cu+s.m_nPos+2)!=0x0052004F00480053UL || *(UInt64*)(s.m_cu+s.m_nPos+6)!=0x0041004E002D0054UL || *(UInt32*)(s.m_cu+s.m_nPos+10)!=0x0045004DU ) ) {
							s.ThrowMismatchClosing("SHORT-NAME");
						}
						// This skips '</' plus the 10-character name, which is 12. A '>' right
						// after is consumed directly, and anything else is left to
						// EndScanNodeName.
						s.m_nPos=s.m_nPos+12;
						if (*(s.m_cu+s.m_nPos)==(int)(int )'>') {
							s.m_nPos=s.m_nPos+1;
						} else {
							s.EndScanNodeName();
						}
					}
				} else {
					// SHORT-NAME is the only required child. Its absence throws, while every later
					// child is optional.
					throw new XmlScanException(Error.ElementNotFound, "SHORT-NAME", s.m_sXml); 
				}
				// The slot raised for this child is released before the next child raises it
				// again.
				s.m_nCurUnk=(Int16)(s.m_nCurUnk-1);
				s.SkipWhitespace();
				s.m_nCurUnk=(Int16)(s.m_nCurUnk+1);
				s.m_asUnknown[s.m_nCurUnk] = "SHORT-NAME-FRAGMENTS";
				
				s.StartScanNodeName(22);
				
				//Element:SHORT-NAME-FRAGMENTS
				if (*(s.m_cu+s.m_nPos)==(int)(int )'<' && *(s.m_cu+s.m_nPos+1)==(int)(int )'S' && *(UInt64*)(s.m_cu+s.m_nPos+1)==0x0052004F00480053UL && *(UInt64*)(s.m_cu+s.m_nPos+5)==0x0041004E002D0054UL && *(UInt64*)(s.m_cu+s.m_nPos+9)==0x0046002D0045004DUL && *(UInt64*)(s.m_cu+s.m_nPos+13)==0x004D004700410052UL && *(UInt64*)(s.m_cu+s.m_nPos+17)==0x00530054004E0045UL && s.CheckNextMinCharCount(21U)) {
					// Moves past '<' plus the 20-character name.
					s.m_nPos=s.m_nPos+21;
					bool b;
					doRet.m_SHORT_NAME_FRAGMENTS=DO_IP_GID_SYNCHRONIZATION_NEEDSSHORT_NAME_FRAGMENTS.FromXmlXsdNs(s, out b);
					if (b) {
						s.StartScanNodeName(23);
						if ((*(UInt32*)(s.m_cu+s.m_nPos) != 0x2F003CU || *(UInt64*)(s.m_cu+s.m_nPos+2)!=0x0052004F00480053UL || *(UInt64*)(s.m_cu+s.m_nPos+6)!=0x0041004E002D0054UL || *(UInt64*)(s.m_cu+s.m_nPos+10)!=0x0046002D0045004DUL || *(UInt64*)(s.m_cu+s.m_nPos+14)!=0x004D004700410052UL || *(UInt64*)(s.m_cu+s.m_nPos+18)!=0x00530054004E0045UL ) ) {
							s.ThrowMismatchClosing("SHORT-NAME-FRAGMENTS");
						}
						s.m_nPos=s.m_nPos+22;
						if (*(s.m_cu+s.m_nPos)==(int)(int )'>') {
							s.m_nPos=s.m_nPos+1;
						} else {
							s.EndScanNodeName();
						}
					}
				}
				// When SHORT-NAME-FRAGMENTS is missing, nothing is consumed and the field stays
				// null. Parsing simply goes on to test for LONG-NAME at the same position.
				s.m_nCurUnk=(Int16)(s.m_nCurUnk-1);
				s.SkipWhitespace();
				s.m_nCurUnk=(Int16)(s.m_nCurUnk+1);
				s.m_asUnknown[s.m_nCurUnk] = "LONG-NAME";
				
				s.StartScanNodeName(11);
				
				//Element:LONG-NAME
				if (*(s.m_cu+s.m_nPos)==(int)(int )'<' && *(s.m_cu+s.m_nPos+1)==(int)(int )'L' && *(UInt64*)(s.m_cu+s.m_nPos+1)==0x0047004E004F004CUL && *(UInt64*)(s.m_cu+s.m_nPos+5)==0x004D0041004E002DUL && *(s.m_cu+s.m_nPos+9)==(int)'E' && s.CheckNextMinCharCount(10U)) {
					s.m_nPos=s.m_nPos+10;
					bool b;
					doRet.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXmlXsdNs(s, out b);
					if (b) {
						s.StartScanNodeName(12);
						if ((*(UInt32*)(s.m_cu+s.m_nPos) != 0x2F003CU || *(UInt64*)(s.m_cu+s.m_nPos+2)!=0x0047004E004F004CUL || *(UInt64*)(s.m_cu+s.m_nPos+6)!=0x004D0041004E002DUL || *(s.m_cu+s.m_nPos+10)!=(int)'E' ) ) {
							s.ThrowMismatchClosing("LONG-NAME");
						}
						s.m_nPos=s.m_nPos+11;
						if (*(s.m_cu+s.m_nPos)==(int)(int )'>') {
							s.m_nPos=s.m_nPos+1;
						} else {
							s.EndScanNodeName();
						}
					}
				}
				s.m_nCurUnk=(Int16)(s.m_nCurUnk-1);
				s.SkipWhitespace();
				s.m_nCurUnk=(Int16)(s.m_nCurUnk+1);
				s.m_asUnknown[s.m_nCurUnk] = "DESC";
				
				s.StartScanNodeName(6);
				
				//Element:DESC
				if (*(s.m_cu+s.m_nPos)==(int)(int )'<' && *(s.m_cu+s.m_nPos+1)==(int)(int )'D' && *(UInt64*)(s.m_cu+s.m_nPos+1)==0x0043005300450044UL && s.CheckNextMinCharCount(5U)) {
					// Moves past '<' plus the 4-character name, which is 5. The closing check
					// below then skips 6.
					s.m_nPos=s.m_nPos+5;
					bool b;
					doRet.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlXsdNs(s, out b);
					if (b) {
						s.StartScanNodeName(7);
						if ((*(UInt32*)(s.m_cu+s.m_nPos) != 0x2F003CU || *(UInt64*)(s.m_cu+s.m_nPos+2)!=0x0043005300450044UL )) {
							s.ThrowMismatchClosing("DESC");
						}
						s.m_nPos=s.m_nPos+6;
						if (*(s.m_cu+s.m_nPos)==(int)(int )'>') {
							s.m_nPos=s.m_nPos+1;
						} else {
							s.EndScanNodeName();
						}
					}
				}
				s.m_nCurUnk=(Int16)(s.m_nCurUnk-1);
				s.SkipWhitespace();
				s.m_nCurUnk=(Int16)(s.m_nCurUnk+1);
				s.m_asUnknown[s.m_nCurUnk] = "CATEGORY";
				
				s.StartScanNodeName(10);
				
				//Element:CATEGORY
				if (*(s.m_cu+s.m_nPos)==(int)(int )'<' && *(s.m_cu+s.m_nPos+1)==(int)(int )'C' && *(UInt64*)(s.m_cu+s.m_nPos+1)==0x0045005400410043UL && *(UInt64*)(s.m_cu+s.m_nPos+5)==0x00590052004F0047UL && s.CheckNextMinCharCount(9U)) {
					s.m_nPos=s.m_nPos+9;
					bool b;
					doRet.m_CATEGORY=CATEGORY_STRING.FromXmlXsdNs(s, out b);
					if (b) {
						s.StartScanNodeName(11);
						if ((*(UInt32*)(s.m_cu+s.m_nPos) != 0x2F003CU || *(UInt64*)(s.m_cu+s.m_nPos+2)!=0x0045005400410043UL || *(UInt64*)(s.m_cu+s.m_nPos+6)!=0x00590052004F0047UL )) {
							s.ThrowMismatchClosing("CATEGORY");
						}
						s.m_nPos=s.m_nPos+10;
						if (*(s.m_cu+s.m_nPos)==(int)(int )'>') {
							s.m_nPos=s.m_nPos+1;
						} else {
							s.EndScanNodeName();
						}
					}
				}
				s.m_nCurUnk=(Int16)(s.m_nCurUnk-1);
				s.SkipWhitespace();
				s.m_nCurUnk=(Int16)(s.m_nCurUnk+1);
				s.m_asUnknown[s.m_nCurUnk] = "ADMIN-DATA";
				
				s.StartScanNodeName(12);
				
				//Element:ADMIN-DATA
				if (*(s.m_cu+s.m_nPos)==(int)(int )'<' && *(s.m_cu+s.m_nPos+1)==(int)(int )'A' && *(UInt64*)(s.m_cu+s.m_nPos+1)==0x0049004D00440041UL && *(UInt64*)(s.m_cu+s.m_nPos+5)==0x00410044002D004EUL && *(UInt32*)(s.m_cu+s.m_nPos+9)==0x00410054U && s.CheckNextMinCharCount(11U)) {
					s.m_nPos=s.m_nPos+11;
					bool b;
					doRet.m_ADMIN_DATA=ADMIN_DATA.FromXmlXsdNs(s, out b);
					if (b) {
						s.StartScanNodeName(13);
						if ((*(UInt32*)(s.m_cu+s.m_nPos) != 0x2F003CU || *(UInt64*)(s.m_cu+s.m_nPos+2)!=0x0049004D00440041UL || *(UInt64*)(s.m_cu+s.m_nPos+6)!=0x00410044002D004EUL || *(UInt32*)(s.m_cu+s.m_nPos+10)!=0x00410054U )) {
							s.ThrowMismatchClosing("ADMIN-DATA");
						}
						s.m_nPos=s.m_nPos+12;
						if (*(s.m_cu+s.m_nPos)==(int)(int )'>') {
							s.m_nPos=s.m_nPos+1;
						} else {
							s.EndScanNodeName();
						}
					}
				}
				s.m_nCurUnk=(Int16)(s.m_nCurUnk-1);
				s.SkipWhitespace();
				s.m_nCurUnk=(Int16)(s.m_nCurUnk+1);
				s.m_asUnknown[s.m_nCurUnk] = "INTRODUCTION";
				
				s.StartScanNodeName(14);
				
				//Element:INTRODUCTION
				if (*(s.m_cu+s.m_nPos)==(int)(int )'<' && *(s.m_cu+s.m_nPos+1)==(int)(int )'I' && *(UInt64*)(s.m_cu+s.m_nPos+1)==0x00520054004E0049UL && *(UInt64*)(s.m_cu+s.m_nPos+5)==0x004300550044004FUL && *(UInt64*)(s.m_cu+s.m_nPos+9)==0x004E004F00490054UL && s.CheckNextMinCharCount(13U)) {
					s.m_nPos=s.m_nPos+13;
					bool b;
					doRet.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXmlXsdNs(s, out b);
					if (b) {
						s.StartScanNodeName(15);
						if ((*(UInt32*)(s.m_cu+s.m_nPos) != 0x2F003CU || *(UInt64*)(s.m_cu+s.m_nPos+2)!=0x00520054004E0049UL || *(UInt64*)(s.m_cu+s.m_nPos+6)!=0x004300550044004FUL || *(UInt64*)(s.m_cu+s.m_nPos+10)!=0x004E004F00490054UL )) {
							s.ThrowMismatchClosing("INTRODUCTION");
						}
						s.m_nPos=s.m_nPos+14;
						if (*(s.m_cu+s.m_nPos)==(int)(int )'>') {
							s.m_nPos=s.m_nPos+1;
						} else {
							s.EndScanNodeName();
						}
					}
				}
				s.m_nCurUnk=(Int16)(s.m_nCurUnk-1);
				s.SkipWhitespace();
				s.m_nCurUnk=(Int16)(s.m_nCurUnk+1);
				s.m_asUnknown[s.m_nCurUnk] = "ANNOTATIONS";
				
				s.StartScanNodeName(13);
				
				//Element:ANNOTATIONS
				if (*(s.m_cu+s.m_nPos)==(int)(int )'<' && *(s.m_cu+s.m_nPos+1)==(int)(int )'A' && *(UInt64*)(s.m_cu+s.m_nPos+1)==0x004F004E004E0041UL && *(UInt64*)(s.m_cu+s.m_nPos+5)==0x0049005400410054UL && *(UInt32*)(s.m_cu+s.m_nPos+9)==0x004E004FU && *(s.m_cu+s.m_nPos+11)==(int)'S' && s.CheckNextMinCharCount(12U)) {
					s.m_nPos=s.m_nPos+12;
					bool b;
					doRet.m_ANNOTATIONS=ANNOTATIONS.FromXmlXsdNs(s, out b);
					if (b) {
						s.StartScanNodeName(14);
						if ((*(UInt32*)(s.m_cu+s.m_nPos) != 0x2F003CU || *(UInt64*)(s.m_cu+s.m_nPos+2)!=0x004F004E004E0041UL || *(UInt64*)(s.m_cu+s.m_nPos+6)!=0x0049005400410054UL || *(UInt32*)(s.m_cu+s.m_nPos+10)!=0x004E004FU || *(s.m_cu+s.m_nPos+12)!=(int)'S' )) {
							s.ThrowMismatchClosing("ANNOTATIONS");
						}
						s.m_nPos=s.m_nPos+13;
						if (*(s.m_cu+s.m_nPos)==(int)(int )'>') {
							s.m_nPos=s.m_nPos+1;
						} else {
							s.EndScanNodeName();
						}
					}
				}
				s.m_nCurUnk=(Int16)(s.m_nCurUnk-1);
				s.SkipWhitespace();
			} else {
				s.SkipWhitespace();
			}
			// The returned object holds only what was found. Absent attributes and optional
			// children stay null.
			return doRet;
		}
	}
}

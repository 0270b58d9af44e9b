/*
 * Maps one HW-TYPE XML element to and from an object holding inherited identification data plus
 * five hardware-specific children. Writing goes through ToXml, which hands off to ToXml2. ToXml2
 * emits the start tag with the S, T and UUID attributes, then each non-null child in a fixed
 * order, then the end tag. Reading goes through FromXml(string), which wraps the text in a scanner
 * and calls the scanner overload. That overload reads the attributes, then matches children in the
 * same order ToXml2 writes them, moving the shared scanner's Index forward and pushing each child
 * name on its ContextStack while it is parsed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_TYPE;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Xml;


namespace ValreRex.ASLL{
	/// <summary>
	/// This class declares fields only for the hardware-specific children; S, T, UUID, SHORT-NAME,
	/// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS use fields it works with
	/// but does not declare.
	/// </summary>
	public class HW_TYPE : ARIdentifiable{
		/// <summary>
		/// Every child field may be null, which means the element is absent: ToXml2 skips it, and
		/// FromXml leaves it null when the element is not found.
		/// </summary>
		protected HW_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected HW_TYPEHW_TYPE_REF m_HW_TYPE_REF;
		protected HW_TYPEHW_CATEGORY_REFS m_HW_CATEGORY_REFS;
		protected HW_TYPEHW_ATTRIBUTE_VALUES m_HW_ATTRIBUTE_VALUES;

		public HW_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS{
			get{ return m_SHORT_NAME_FRAGMENTS; }
			set{ m_SHORT_NAME_FRAGMENTS=value; }
		}
		public VARIATION_POINT VARIATION_POINT{
			get{ return m_VARIATION_POINT; }
			set{ m_VARIATION_POINT=value; }
		}
		public HW_TYPEHW_TYPE_REF HW_TYPE_REF{
			get{ return m_HW_TYPE_REF; }
			set{ m_HW_TYPE_REF=value; }
		}
		public HW_TYPEHW_CATEGORY_REFS HW_CATEGORY_REFS{
			get{ return m_HW_CATEGORY_REFS; }
			set{ m_HW_CATEGORY_REFS=value; }
		}
		public HW_TYPEHW_ATTRIBUTE_VALUES HW_ATTRIBUTE_VALUES{
			get{ return m_HW_ATTRIBUTE_VALUES; }
			set{ m_HW_ATTRIBUTE_VALUES=value; }
		}

		/// <summary>
		/// Public entry for writing: VToolbox.INSTANCE.require() runs before anything else, then
		/// ToXml2 writes the element, then a CR LF pair follows, since ToXml2 writes nothing after
		/// the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType){
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml2(sbXml,sTag,sType);
			sbXml.WriteC('\r','\n');
		}
		
		internal void ToXml2(XmlStreamWriter sbXml,string sTag,string sType){
			// Size estimate passed to Reserve, covering only the start tag, its attributes and the
			// end tag; each attribute value counts 8 units per character and children are not
			// counted. Example: tag "HW-TYPE" (7 chars), S and T null, a 36-char UUID gives
			// 5+7+5+0+5+0+8+288+7+12 = 337.
			int sizeXml=5 + sTag.Length //<?>
				+ 5 + (m_S!=null ? m_S.Length*8 : 0) //" S=""
				+ 5 + (m_T!=null ? m_T.Length*8 : 0) //" T=""
				+ 8 + (m_UUID!=null ? m_UUID.Length*8 : 0) //" UUID=""
				+ 7 //</?>
				+ 12;
				
			sbXml.Reserve((uint)sizeXml);
				sbXml.WriteC('<');
					sbXml.WriteS(sTag);
					// xsi:type is written only when the caller's declared type differs from
					// "HW-TYPE", so a caller passing "HW-TYPE" gets a start tag without it.
					if(sType != "HW-TYPE"){
					sbXml.WriteS(" xsi:type=\"HW-TYPE\"");
					}
					// Attribute values go through WriteEscString; a null attribute is left out
					// entirely, while an empty string still writes the attribute with an empty
					// value.
					if(m_S != null){
					sbXml.WriteS(" S=\"");
					sbXml.WriteEscString(m_S);
					sbXml.WriteC('"');
					}
					if(m_T != null){
					sbXml.WriteS(" T=\"");
					sbXml.WriteEscString(m_T);
					sbXml.WriteC('"');
					}
					if(m_UUID != null){
					sbXml.WriteS(" UUID=\"");
					sbXml.WriteEscString(m_UUID);
					sbXml.WriteC('"');
					}
				sbXml.WriteC('>','\r','\n');
			// Children are written in the same fixed sequence the scanner overload of FromXml
			// tests them; moving one here without moving its block there would stop the output
			// from reading back.
			if(m_SHORT_NAME != null){
			m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS != null){
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME != null){
			m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC != null){
			m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY != null){
			m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			}
			if(m_ADMIN_DATA != null){
			m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			}
			if(m_INTRODUCTION != null){
			m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS != null){
			m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}
			if(m_VARIATION_POINT != null){
			m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
			}
			if(m_HW_TYPE_REF != null){
			m_HW_TYPE_REF.ToXml(sbXml,"HW-TYPE-REF","HW-TYPEHW-TYPE-REF");
			}
			if(m_HW_CATEGORY_REFS != null){
			m_HW_CATEGORY_REFS.ToXml(sbXml,"HW-CATEGORY-REFS");
			}
			if(m_HW_ATTRIBUTE_VALUES != null){
			m_HW_ATTRIBUTE_VALUES.ToXml(sbXml,"HW-ATTRIBUTE-VALUES");
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone HW-TYPE text: require() runs first as in ToXml, and the scanner is
		/// disposed when the using block ends, even if parsing throws. The end-tag flag from the
		/// scanner overload is discarded here.
		/// </summary>
		public static HW_TYPE FromXml(string sXml){
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(XmlScan xml=new XmlScan(sXml,"HW-TYPE",false)){
				bool bScan;
				return FromXml(xml,out bScan);
			}
		}
		
		/// <summary>
		/// Expects the scanner just after the element's tag name, as the child slots below arrange
		/// for their own children. Text is read as 16-bit characters, and each multi-character test
		/// packs characters into one integer with the first in the low 16 bits, matching memory
		/// order on little-endian hardware; e.g. 'S'+('='&lt;&lt;16) is 0x003D0053, the two
		/// characters "S=". bScanEndTag tells the caller whether a closing tag still has to be
		/// matched.
		/// </summary>
		internal static unsafe HW_TYPE FromXml(XmlScan s,out bool bScanEndTag){
			HW_TYPE r=new HW_TYPE();
			// These flags make a repeated attribute throw DuplicateAttribute instead of
			// overwriting the first value.
			bool gotS=false;
			bool gotT=false;
			bool gotUUID=false;
			// Each pass skips via XmlSkip, then tests S, T and UUID in turn, with s.Name set to
			// the attribute under test and cleared after the loop. Any other attribute goes to
			// SkipAttribute; the loop breaks at '>' or "/>" without consuming them.
			for(;;){
				s.XmlSkip();
				// 5 matches the longest text tested in a pass, "UUID=".
				s.Scan(5);
				//S=""
				s.Name="S";
				if(*(uint*)(s.Text+s.Index)=='S'+((uint)'='<<16)){
					// Moves past "S=" so GetString reads from just after the equals sign.
					s.Index+=2;
					if(gotS) throw new XmlScanException(Error.DuplicateAttribute,"S",s.Source);
					r.m_S=s.GetString();
					gotS=true;
					
				}else{
				//T=""
				s.Name="T";
				if(*(uint*)(s.Text+s.Index)=='T'+((uint)'='<<16)){
					s.Index+=2;
					if(gotT) throw new XmlScanException(Error.DuplicateAttribute,"T",s.Source);
					r.m_T=s.GetString();
					gotT=true;
					
				}else{
				//UUID=""
				s.Name="UUID";
				// The single 'U' test rejects most other attributes before the 64-bit compare of
				// "UUID" and the separate '=' check at offset 4; Index then moves past all 5
				// characters.
				if(*(ushort*)(s.Text+s.Index)=='U' && *(ulong*)(s.Text+s.Index)=='U'+((ulong)'U'<<16)+((ulong)'I'<<32)+((ulong)'D'<<48) && *(ushort*)(s.Text+s.Index+4)=='='){
					s.Index+=5;
					if(gotUUID) throw new XmlScanException(Error.DuplicateAttribute,"UUID",s.Source);
					r.m_UUID=s.GetString();
					gotUUID=true;
					
				}else{
				// Operator precedence makes this '>' OR ('/' followed by '>').
				if(*(ushort*)(s.Text+s.Index)=='>' || *(ushort*)(s.Text+s.Index)=='/' && *(ushort*)(s.Text+s.Index+1)=='>'){
					break;
				}	
				s.SkipAttribute();
			}}}}
			s.Name=null;
			bScanEndTag=true;
			// A '>' means the start tag has content, so bScanEndTag stays true and children are
			// read; the "/>" case goes to SkipEndTag, whose result decides whether children are
			// read.
			if(*(ushort*)(s.Text+s.Index)=='>'){
				s.Index++;
			}else{
				bScanEndTag=s.SkipEndTag();
			}
			// Each child slot pushes its tag name on ContextStack, tests for its start tag, and
			// pops again, so ContextDepth is unchanged across a slot unless a throw leaves the
			// method early.
			if(bScanEndTag){
				s.XmlSkip();
				s.ContextDepth++;
				s.ContextStack[s.ContextDepth]="SHORT-NAME";
				// Scan gets one more than the length of "<SHORT-NAME" (11), the pattern every slot
				// follows; AvailableSource(11) is checked only after the character tests pass.
				s.Scan(12);
				//<SHORT-NAME
				if(*(ushort*)(s.Text+s.Index)=='<' && *(ushort*)(s.Text+s.Index+1)=='S' && *(ulong*)(s.Text+s.Index+1)=='S'+((ulong)'H'<<16)+((ulong)'O'<<32)+((ulong)'R'<<48) && *(ulong*)(s.Text+s.Index+5)=='T'+((ulong)'-'<<16)+((ulong)'N'<<32)+((ulong)'A'<<48) && *(uint*)(s.Text+s.Index+9)=='M'+((uint)'E'<<16) && s.AvailableSource(11)){
					s.Index+=11;
					bool bScanIDENTIFIER;
					// The child parser reports whether its own closing tag must still be matched;
					// when it reports false the slot ends with no closing-tag check.
					r.m_SHORT_NAME=IDENTIFIER.FromXml(s,out bScanIDENTIFIER);
					if(bScanIDENTIFIER){
						s.Scan(13);
						// Anything but "</SHORT-NAME" here raises XmlSyntaxError; Index then moves
						// 12 characters, a '>' right after is consumed directly, and anything else
						// goes to ScanStartTagEnd.
						if(*(uint*)(s.Text+s.Index)!='<'+((uint)'/'<<16) || *(ulong*)(s.Text+s.Index+2)!='S'+((ulong)'H'<<16)+((ulong)'O'<<32)+((ulong)'R'<<48) || *(ulong*)(s.Text+s.Index+6)!='T'+((ulong)'-'<<16)+((ulong)'N'<<32)+((ulong)'A'<<48) || *(uint*)(s.Text+s.Index+10)!='M'+((uint)'E'<<16)) s.XmlSyntaxError("SHORT-NAME");
						s.Index+=12;
						//>
						if(*(ushort*)(s.Text+s.Index)=='>'){
							s.Index++;
						}else{
							s.ScanStartTagEnd();
						}
					}
				}else{
					// SHORT-NAME is the only child whose absence throws; every later slot is
					// optional and falls through to the next when its start tag does not match.
					throw new XmlScanException(Error.MissingElement,"SHORT-NAME",s.Source);
				}
				s.ContextDepth--;
				s.XmlSkip();
				s.ContextDepth++;
				s.ContextStack[s.ContextDepth]="SHORT-NAME-FRAGMENTS";
				s.Scan(22);
				//<SHORT-NAME-FRAGMENTS
				if(*(ushort*)(s.Text+s.Index)=='<' && *(ushort*)(s.Text+s.Index+1)=='S' && *(ulong*)(s.Text+s.Index+1)=='S'+((ulong)'H'<<16)+((ulong)'O'<<32)+((ulong)'R'<<48) && *(ulong*)(s.Text+s.Index+5)=='T'+((ulong)'-'<<16)+((ulong)'N'<<32)+((ulong)'A'<<48) && *(ulong*)(s.Text+s.Index+9)=='M'+((ulong)'E'<<16)+((ulong)'-'<<32)+((ulong)'F'<<48) && *(ulong*)(s.Text+s.Index+13)=='R'+((ulong)'A'<<16)+((ulong)'G'<<32)+((ulong)'M'<<48) && *(ulong*)(s.Text+s.Index+17)=='E'+((ulong)'N'<<16)+((ulong)'T'<<32)+((ulong)'S'<<48) && s.AvailableSource(21)){
					s.Index+=21;
					bool bScanHW_TYPESHORT_NAME_FRAGMENTS;
					r.m_SHORT_NAME_FRAGMENTS=HW_TYPESHORT_NAME_FRAGMENTS.FromXml(s,out bScanHW_TYPESHORT_NAME_FRAGMENTS);
					if(bScanHW_TYPESHORT_NAME_FRAGMENTS){
						s.Scan(23);
						// Closing-tag reads sit one character further than the start-tag reads
						// because of "</": "</SHORT-NAME-FRAGMENTS" is 22 characters, hence Index
						// += 22 and Scan(23).
						if(*(uint*)(s.Text+s.Index)!='<'+((uint)'/'<<16) || *(ulong*)(s.Text+s.Index+2)!='S'+((ulong)'H'<<16)+((ulong)'O'<<32)+((ulong)'R'<<48) || *(ulong*)(s.Text+s.Index+6)!='T'+((ulong)'-'<<16)+((ulong)'N'<<32)+((ulong)'A'<<48) || *(ulong*)(s.Text+s.Index+10)!='M'+((ulong)'E'<<16)+((ulong)'-'<<32)+((ulong)'F'<<48) || *(ulong*)(s.Text+s.Index+14)!='R'+((ulong)'A'<<16)+((ulong)'G'<<32)+((ulong)'M'<<48) || *(ulong*)(s.Text+s.Index+18)!='E'+((ulong)'N'<<16)+((ulong)'T'<<32)+((ulong)'S'<<48)) s.XmlSyntaxError("SHORT-NAME-FRAGMENTS");
						s.Index+=22;
						//>
						if(*(ushort*)(s.Text+s.Index)=='>'){
							s.Index++;
						}else{
							s.ScanStartTagEnd();
						}
					}
				}
				s.ContextDepth--;
				s.XmlSkip();
				s.ContextDepth++;
				s.ContextStack[s.ContextDepth]="LONG-NAME";
				s.Scan(11);
				//<LONG-NAME
				if(*(ushort*)(s.Text+s.Index)=='<' && *(ushort*)(s.Text+s.Index+1)=='L' && *(ulong*)(s.Text+s.Index+1)=='L'+((ulong)'O'<<16)+((ulong)'N'<<32)+((ulong)'G'<<48) && *(ulong*)(s.Text+s.Index+5)=='-'+((ulong)'N'<<16)+((ulong)'A'<<32)+((ulong)'M'<<48) && *(ushort*)(s.Text+s.Index+9)=='E' && s.AvailableSource(10)){
					s.Index+=10;
					bool bScanMULTILANGUAGE_LONG_NAME;
					r.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s,out bScanMULTILANGUAGE_LONG_NAME);
					if(bScanMULTILANGUAGE_LONG_NAME){
						s.Scan(12);
						if(*(uint*)(s.Text+s.Index)!='<'+((uint)'/'<<16) || *(ulong*)(s.Text+s.Index+2)!='L'+((ulong)'O'<<16)+((ulong)'N'<<32)+((ulong)'G'<<48) || *(ulong*)(s.Text+s.Index+6)!='-'+((ulong)'N'<<16)+((ulong)'A'<<32)+((ulong)'M'<<48) || *(ushort*)(s.Text+s.Index+10)!='E') s.XmlSyntaxError("LONG-NAME");
						s.Index+=11;
						//>
						if(*(ushort*)(s.Text+s.Index)=='>'){
							s.Index++;
						}else{
							s.ScanStartTagEnd();
						}
					}
				}
				s.ContextDepth--;
				s.XmlSkip();
				s.ContextDepth++;
				s.ContextStack[s.ContextDepth]="DESC";
				s.Scan(6);
				//<DESC
				if(*(ushort*)(s.Text+s.Index)=='<' && *(ushort*)(s.Text+s.Index+1)=='D' && *(ulong*)(s.Text+s.Index+1)=='D'+((ulong)'E'<<16)+((ulong)'S'<<32)+((ulong)'C'<<48) && s.AvailableSource(5)){
					s.Index+=5;
					bool bScanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
					r.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out bScanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
					if(bScanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH){
						s.Scan(7);
						if(*(uint*)(s.Text+s.Index)!='<'+((uint)'/'<<16) || *(ulong*)(s.Text+s.Index+2)!='D'+((ulong)'E'<<16)+((ulong)'S'<<32)+((ulong)'C'<<48)) s.XmlSyntaxError("DESC");
						s.Index+=6;
						//>
						if(*(ushort*)(s.Text+s.Index)=='>'){
							s.Index++;
						}else{
							s.ScanStartTagEnd();
						}
					}
				}
				s.ContextDepth--;
				s.XmlSkip();
				s.ContextDepth++;
				s.ContextStack[s.ContextDepth]="CATEGORY";
				s.Scan(10);
				//<CATEGORY
				if(*(ushort*)(s.Text+s.Index)=='<' && *(ushort*)(s.Text+s.Index+1)=='C' && *(ulong*)(s.Text+s.Index+1)=='C'+((ulong)'A'<<16)+((ulong)'T'<<32)+((ulong)'E'<<48) && *(ulong*)(s.Text+s.Index+5)=='G'+((ulong)'O'<<16)+((ulong)'R'<<32)+((ulong)'Y'<<48) && s.AvailableSource(9)){
					s.Index+=9;
					bool bScanCATEGORY_STRING;
					r.m_CATEGORY=CATEGORY_STRING.FromXml(s,out bScanCATEGORY_STRING);
					if(bScanCATEGORY_STRING){
						s.Scan(11);
						if(*(uint*)(s.Text+s.Index)!='<'+((uint)'/'<<16) || *(ulong*)(s.Text+s.Index+2)!='C'+((ulong)'A'<<16)+((ulong)'T'<<32)+((ulong)'E'<<48) || *(ulong*)(s.Text+s.Index+6)!='G'+((ulong)'O'<<16)+((ulong)'R'<<32)+((ulong)'Y'<<48)) s.XmlSyntaxError("CATEGORY");
						s.Index+=10;
						//>
						if(*(ushort*)(s.Text+s.Index)=='>'){
							s.Index++;
						}else{
							s.ScanStartTagEnd();
						}
					}
				}
				s.ContextDepth--;
				s.XmlSkip();
				s.ContextDepth++;
				s.ContextStack[s.ContextDepth]="ADMIN-DATA";
				s.Scan(12);
				//<ADMIN-DATA
				if(*(ushort*)(s.Text+s.Index)=='<' && *(ushort*)(s.Text+s.Index+1)=='A' && *(ulong*)(s.Text+s.Index+1)=='A'+((ulong)'D'<<16)+((ulong)'M'<<32)+((ulong)'I'<<48) && *(ulong*)(s.Text+s.Index+5)=='N'+((ulong)'-'<<16)+((ulong)'D'<<32)+((ulong)'A'<<48) && *(uint*)(s.Text+s.Index+9)=='T'+((uint)'A'<<16) && s.AvailableSource(11)){
					s.Index+=11;
					bool bScanADMIN_DATA;
					r.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXml(s,out bScanADMIN_DATA);
					if(bScanADMIN_DATA){
						s.Scan(13);
						if(*(uint*)(s.Text+s.Index)!='<'+((uint)'/'<<16) || *(ulong*)(s.Text+s.Index+2)!='A'+((ulong)'D'<<16)+((ulong)'M'<<32)+((ulong)'I'<<48) || *(ulong*)(s.Text+s.Index+6)!='N'+((ulong)'-'<<16)+((ulong)'D'<<32)+((ulong)'A'<<48) || *(uint*)(s.Text+s.Index+10)!='T'+((uint)'A'<<16)) s.XmlSyntaxError("ADMIN-DATA");
						s.Index+=12;
						//>
						if(*(ushort*)(s.Text+s.Index)=='>'){
							s.Index++;
						}else{
							s.ScanStartTagEnd();
						}
					}
				}
				s.ContextDepth--;
				s.XmlSkip();
				s.ContextDepth++;
				s.ContextStack[s.ContextDepth]="INTRODUCTION";
				s.Scan(14);
				//<INTRODUCTION
				if(*(ushort*)(s.Text+s.Index)=='<' && *(ushort*)(s.Text+s.Index+1)=='I' && *(ulong*)(s.Text+s.Index+1)=='I'+((ulong)'N'<<16)+((ulong)'T'<<32)+((ulong)'R'<<48) && *(ulong*)(s.Text+s.Index+5)=='O'+((ulong)'D'<<16)+((ulong)'U'<<32)+((ulong)'C'<<48) && *(ulong*)(s.Text+s.Index+9)=='T'+((ulong)'I'<<16)+((ulong)'O'<<32)+((ulong)'N'<<48) && s.AvailableSource(13)){
					s.Index+=13;
					bool bScanDOCUMENTATION_BLOCK;
					r.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s,out bScanDOCUMENTATION_BLOCK);
					if(bScanDOCUMENTATION_BLOCK){
						s.Scan(15);
						if(*(uint*)(s.Text+s.Index)!='<'+((uint)'/'<<16) || *(ulong*)(s.Text+s.Index+2)!='I'+((ulong)'N'<<16)+((ulong)'T'<<32)+((ulong)'R'<<48) || *(ulong*)(s.Text+s.Index+6)!='O'+((ulong)'D'<<16)+((ulong)'U'<<32)+((ulong)'C'<<48) || *(ulong*)(s.Text+s.Index+10)!='T'+((ulong)'I'<<16)+((ulong)'O'<<32)+((ulong)'N'<<48)) s.XmlSyntaxError("INTRODUCTION");
						s.Index+=14;
						//>
						if(*(ushort*)(s.Text+s.Index)=='>'){
							s.Index++;
						}else{
							s.ScanStartTagEnd();
						}
					}
				}
				s.ContextDepth--;
				s.XmlSkip();
				s.ContextDepth++;
				s.ContextStack[s.ContextDepth]="ANNOTATIONS";
				s.Scan(13);
				//<ANNOTATIONS
				if(*(ushort*)(s.Text+s.Index)=='<' && *(ushort*)(s.Text+s.Index+1)=='A' && *(ulong*)(s.Text+s.Index+1)=='A'+((ulong)'N'<<16)+((ulong)'N'<<32)+((ulong)'O'<<48) && *(ulong*)(s.Text+s.Index+5)=='T'+((ulong)'A'<<16)+((ulong)'T'<<32)+((ulong)'I'<<48) && *(uint*)(s.Text+s.Index+9)=='O'+((uint)'N'<<16) && *(ushort*)(s.Text+s.Index+11)=='S' && s.AvailableSource(12)){
					s.Index+=12;
					bool bScanANNOTATIONS;
					r.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXml(s,out bScanANNOTATIONS);
					if(bScanANNOTATIONS){
						s.Scan(14);
						if(*(uint*)(s.Text+s.Index)!='<'+((uint)'/'<<16) || *(ulong*)(s.Text+s.Index+2)!='A'+((ulong)'N'<<16)+((ulong)'N'<<32)+((ulong)'O'<<48) || *(ulong*)(s.Text+s.Index+6)!='T'+((ulong)'A'<<16)+((ulong)'T'<<32)+((ulong)'I'<<48) || *(uint*)(s.Text+s.Index+10)!='O'+((uint)'N'<<16) || *(ushort*)(s.Text+s.Index+12)!='S') s.XmlSyntaxError("ANNOTATIONS");
						s.Index+=13;
						//>
						if(*(ushort*)(s.Text+s.Index)=='>'){
							s.Index++;
						}else{
							s.ScanStartTagEnd();
						}
					}
				}
				s.ContextDepth--;
				s.XmlSkip();
				s.ContextDepth++;
				s.ContextStack[s.ContextDepth]="VARIATION-POINT";
				s.Scan(17);
				//<VARIATION-POINT
				if(*(ushort*)(s.Text+s.Index)=='<' && *(ushort*)(s.Text+s.Index+1)=='V' && *(ulong*)(s.Text+s.Index+1)=='V'+((ulong)'A'<<16)+((ulong)'R'<<32)+((ulong)'I'<<48) && *(ulong*)(s.Text+s.Index+5)=='A'+((ulong)'T'<<16)+((ulong)'I'<<32)+((ulong)'O'<<48) && *(ulong*)(s.Text+s.Index+9)=='N'+((ulong)'-'<<16)+((ulong)'P'<<32)+((ulong)'O'<<48) && *(uint*)(s.Text+s.Index+13)=='I'+((uint)'N'<<16) && *(ushort*)(s.Text+s.Index+15)=='T' && s.AvailableSource(16)){
					s.Index+=16;
					bool bScanVARIATION_POINT;
					r.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXml(s,out bScanVARIATION_POINT);
					if(bScanVARIATION_POINT){
						s.Scan(18);
						if(*(uint*)(s.Text+s.Index)!='<'+((uint)'/'<<16) || *(ulong*)(s.Text+s.Index+2)!='V'+((ulong)'A'<<16)+((ulong)'R'<<32)+((ulong)'I'<<48) || *(ulong*)(s.Text+s.Index+6)!='A'+((ulong)'T'<<16)+((ulong)'I'<<32)+((ulong)'O'<<48) || *(ulong*)(s.Text+s.Index+10)!='N'+((ulong)'-'<<16)+((ulong)'P'<<32)+((ulong)'O'<<48) || *(uint*)(s.Text+s.Index+14)!='I'+((uint)'N'<<16) || *(ushort*)(s.Text+s.Index+16)!='T') s.XmlSyntaxError("VARIATION-POINT");
						s.Index+=17;
						//>
						if(*(ushort*)(s.Text+s.Index)=='>'){
							s.Index++;
						}else{
							s.ScanStartTagEnd();
						}
					}
				}
				s.ContextDepth--;
				s.XmlSkip();
				s.ContextDepth++;
				s.ContextStack[s.ContextDepth]="HW-TYPE-REF";
				s.Scan(13);
				//<HW-TYPE-REF
				if(*(ushort*)(s.Text+s.Index)=='<' && *(ushort*)(s.Text+s.Index+1)=='H' && *(ulong*)(s.Text+s.Index+1)=='H'+((ulong)'W'<<16)+((ulong)'-'<<32)+((ulong)'T'<<48) && *(ulong*)(s.Text+s.Index+5)=='Y'+((ulong)'P'<<16)+((ulong)'E'<<32)+((ulong)'-'<<48) && *(uint*)(s.Text+s.Index+9)=='R'+((uint)'E'<<16) && *(ushort*)(s.Text+s.Index+11)=='F' && s.AvailableSource(12)){
					s.Index+=12;
					bool bScanHW_TYPEHW_TYPE_REF;
					r.m_HW_TYPE_REF=HW_TYPEHW_TYPE_REF.FromXml(s,out bScanHW_TYPEHW_TYPE_REF);
					if(bScanHW_TYPEHW_TYPE_REF){
						s.Scan(14);
						if(*(uint*)(s.Text+s.Index)!='<'+((uint)'/'<<16) || *(ulong*)(s.Text+s.Index+2)!='H'+((ulong)'W'<<16)+((ulong)'-'<<32)+((ulong)'T'<<48) || *(ulong*)(s.Text+s.Index+6)!='Y'+((ulong)'P'<<16)+((ulong)'E'<<32)+((ulong)'-'<<48) || *(uint*)(s.Text+s.Index+10)!='R'+((uint)'E'<<16) || *(ushort*)(s.Text+s.Index+12)!='F') s.XmlSyntaxError("HW-TYPE-REF");
						s.Index+=13;
						//>
						if(*(ushort*)(s.Text+s.Index)=='>'){
							s.Index++;
						}else{
							s.ScanStartTagEnd();
						}
					}
				}
				s.ContextDepth--;
				s.XmlSkip();
				s.ContextDepth++;
				s.ContextStack[s.ContextDepth]="HW-CATEGORY-REFS";
				s.Scan(18);
				//<HW-CATEGORY-REFS
				if(*(ushort*)(s.Text+s.Index)=='<' && *(ushort*)(s.Text+s.Index+1)=='H' && *(ulong*)(s.Text+s.Index+1)=='H'+((ulong)'W'<<16)+((ulong)'-'<<32)+((ulong)'C'<<48) && *(ulong*)(s.Text+s.Index+5)=='A'+((ulong)'T'<<16)+((ulong)'E'<<32)+((ulong)'G'<<48) && *(ulong*)(s.Text+s.Index+9)=='O'+((ulong)'R'<<16)+((ulong)'Y'<<32)+((ulong)'-'<<48) && *(ulong*)(s.Text+s.Index+13)=='R'+((ulong)'E'<<16)+((ulong)'F'<<32)+((ulong)'S'<<48) && s.AvailableSource(17)){
					s.Index+=17;
					bool bScanHW_TYPEHW_CATEGORY_REFS;
					r.m_HW_CATEGORY_REFS=HW_TYPEHW_CATEGORY_REFS.FromXml(s,out bScanHW_TYPEHW_CATEGORY_REFS);
					if(bScanHW_TYPEHW_CATEGORY_REFS){
						s.Scan(19);
						if(*(uint*)(s.Text+s.Index)!='<'+((uint)'/'<<16) || *(ulong*)(s.Text+s.Index+2)!='H'+((ulong)'W'<<16)+((ulong)'-'<<32)+((ulong)'C'<<48) || *(ulong*)(s.Text+s.Index+6)!='A'+((ulong)'T'<<16)+((ulong)'E'<<32)+((ulong)'G'<<48) || *(ulong*)(s.Text+s.Index+10)!='O'+((ulong)'R'<<16)+((ulong)'Y'<<32)+((ulong)'-'<<48) || *(ulong*)(s.Text+s.Index+14)!='R'+((ulong)'E'<<16)+((ulong)'F'<<32)+((ulong)'S'<<48)) s.XmlSyntaxError("HW-CATEGORY-REFS");
						s.Index+=18;
						//>
						if(*(ushort*)(s.Text+s.Index)=='>'){
							s.Index++;
						}else{
							s.ScanStartTagEnd();
						}
					}
				}
				s.ContextDepth--;
				s.XmlSkip();
				s.ContextDepth++;
				s.ContextStack[s.ContextDepth]="HW-ATTRIBUTE-VALUES";
				s.Scan(21);
				//<HW-ATTRIBUTE-VALUES
				if(*(ushort*)(s.Text+s.Index)=='<' && *(ushort*)(s.Text+s.Index+1)=='H' && *(ulong*)(s.Text+s.Index+1)=='H'+((ulong)'W'<<16)+((ulong)'-'<<32)+((ulong)'A'<<48) && *(ulong*)(s.Text+s.Index+5)=='T'+((ulong)'T'<<16)+((ulong)'R'<<32)+((ulong)'I'<<48) && *(ulong*)(s.Text+s.Index+9)=='B'+((ulong)'U'<<16)+((ulong)'T'<<32)+((ulong)'E'<<48) && *(ulong*)(s.Text+s.Index+13)=='-'+((ulong)'V'<<16)+((ulong)'A'<<32)+((ulong)'L'<<48) && *(uint*)(s.Text+s.Index+17)=='U'+((uint)'E'<<16) && *(ushort*)(s.Text+s.Index+19)=='S' && s.AvailableSource(20)){
					s.Index+=20;
					bool bScanHW_TYPEHW_ATTRIBUTE_VALUES;
					r.m_HW_ATTRIBUTE_VALUES=HW_TYPEHW_ATTRIBUTE_VALUES.FromXml(s,out bScanHW_TYPEHW_ATTRIBUTE_VALUES);
					if(bScanHW_TYPEHW_ATTRIBUTE_VALUES){
						s.Scan(22);
						if(*(uint*)(s.Text+s.Index)!='<'+((uint)'/'<<16) || *(ulong*)(s.Text+s.Index+2)!='H'+((ulong)'W'<<16)+((ulong)'-'<<32)+((ulong)'A'<<48) || *(ulong*)(s.Text+s.Index+6)!='T'+((ulong)'T'<<16)+((ulong)'R'<<32)+((ulong)'I'<<48) || *(ulong*)(s.Text+s.Index+10)!='B'+((ulong)'U'<<16)+((ulong)'T'<<32)+((ulong)'E'<<48) || *(ulong*)(s.Text+s.Index+14)!='-'+((ulong)'V'<<16)+((ulong)'A'<<32)+((ulong)'L'<<48) || *(uint*)(s.Text+s.Index+18)!='U'+((uint)'E'<<16) || *(ushort*)(s.Text+s.Index+20)!='S') s.XmlSyntaxError("HW-ATTRIBUTE-VALUES");
						s.Index+=21;
						//>
						if(*(ushort*)(s.Text+s.Index)=='>'){
							s.Index++;
						}else{
							s.ScanStartTagEnd();
						}
					}
				}
				// XmlSkip runs once more before returning, whether or not children were read, so
				// the caller's closing-tag test starts from the position after that skip.
				s.ContextDepth--;
				s.XmlSkip();
			}else{
				s.XmlSkip();
			}
			return r;
		}
		
		/// <summary>
		/// Leaves every field null; FromXml fills them in, and the setters above can build an
		/// element for writing.
		/// </summary>
		public HW_TYPE(){
		}
	}
}

/*
 * Reads and writes three XML element types as objects: a list of fragment children, a reference
 * element with a required DEST attribute, optional attributes and a text value, and a list of
 * condition children. Each public ToXml calls internalToXml and then appends a line break. Each
 * FromXml opens a scanner on a string and hands it to GetXml. The GetXml methods move one shared
 * scanner index by hand, matching tag and attribute text by comparing raw buffer words against
 * constants. The list types pass that same scanner to each child's GetXml and resume at whatever
 * index the child leaves.
 */
using ValreRex.Xml.Dialects.File_ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    
    
    public partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS {
        
        /// <summary>
        /// Stays null when GetXml finds no child element; internalToXml writes only the empty
        /// wrapper for both a null list and an empty one.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        
        /// <summary>
        /// Write this object as xml String to the stream writer
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
unsafe {RuntimeGuard.Check();
								// The line break follows the closing tag, so consecutive elements
								// written to the same writer start on new lines.
								this.internalToXml(sbXml, sTag);
								sbXml.Append('\r', '\n');
}}
        
        internal void internalToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
// Reserves room for the wrapper tags only, and children are written by their own ToXml calls; for
// example, a 20-character tag reserves 25.
unsafe{			int sbXmlCapacity = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)sbXmlCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(this.m_SHORT_NAME_FRAGMENT != null) {
				foreach(SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT) {
					// Null entries are skipped, so the number of elements written can be smaller
					// than Count.
					if(item != null) {
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.EndTag(sTag); }}
        
        /// <summary>
        /// return a new instance of ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS class scanned from XML-String
        /// </summary>
        public static ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml) {
unsafe{RuntimeGuard.Check();
			 // The scanner lives only for this call and is disposed when GetXml returns; the
			 // end-tag flag is not needed here and is dropped.
			 using (global::Native.XmlStreamScanner xmlScanner = new  global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				 bool bScanEndTag;
				 return ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS.GetXml(xmlScanner, out bScanEndTag);
			}
}}
        
        internal static ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS GetXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			unsafe{ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS thiz = new  ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' at the index means the start tag is closed and content follows; otherwise
			// MoveToTag decides, and a false result skips child scanning and returns an empty
			// object.
			if(s.m_pPointer[(s.m_nIndex) * 1] == (ushort)'>') {
				s.m_nIndex++;
			}
			else {
				
				
				bScanEndTag = s.MoveToTag();
			}
			if(bScanEndTag) {
				// The level is raised and the expected child name recorded before the loop; the
				// level is lowered again after the loop so nesting stays balanced.
				s.m_nLevel++;
				s.m_ScanHistory[s.m_nLevel] = "SHORT-NAME-FRAGMENT";
				while(true) {
					s.Skip();
					s.MarkPosition(21);
					// The differences of each buffer chunk from its constant are ORed, so the
					// result is zero only when every chunk matches; any other element, a closing
					// tag, or too little data for CanHasMoreData(20) ends the loop.
					if(	s.m_pPointer[(s.m_nIndex) * 1] != (ushort)'<' ||
						s.m_pPointer[(s.m_nIndex+1) * 1] != (ushort)'S' ||
						(                            (*(long*)(s.m_pPointer + (s.m_nIndex+1) * 1) - 23081287397408851L) |
							(*(long*)(s.m_pPointer + (s.m_nIndex+5) * 1) - 18296208496590932L) |
							(*(long*)(s.m_pPointer + (s.m_nIndex+9) * 1) - 19703441647796301L) |
							(*(long*)(s.m_pPointer + (s.m_nIndex+13) * 1) - 21673878153658450L) |
							(        (*(int*)(s.m_pPointer + (s.m_nIndex+17) * 1) - 5111877)) |
							(        (*(ushort*)(s.m_pPointer + (s.m_nIndex+19) * 1) - 84))
						) != 0 ||
						!s.CanHasMoreData(20)) {
						break;
					}
					// Moves past the matched start text, so the child's GetXml begins at its
					// attributes or closing bracket.
					s.m_nIndex = s.m_nIndex + 20;
					// The list is created on the first child only, which keeps it null when there
					// are no children.
					if(thiz.m_SHORT_NAME_FRAGMENT == null) {
						thiz.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					bool bItemScanEndTag;
					thiz.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.GetXml(s, out bItemScanEndTag));
					// When the child reports content, its closing tag is still pending and is
					// consumed here by the parent rather than by the child.
					if(bItemScanEndTag) {
						
						s.MarkPosition(22);
						// The same OR-of-differences test is applied to the expected closing tag
						// at the index, and a mismatch is reported through ErrorHooverTag.
						if(		((*(int*)(s.m_pPointer + (s.m_nIndex) * 1) - 3080252) |
								(*(long*)(s.m_pPointer + (s.m_nIndex+2) * 1) - 23081287397408851L) |
								(*(long*)(s.m_pPointer + (s.m_nIndex+6) * 1) - 18296208496590932L) |
								(*(long*)(s.m_pPointer + (s.m_nIndex+10) * 1) - 19703441647796301L) |
								(*(long*)(s.m_pPointer + (s.m_nIndex+14) * 1) - 21673878153658450L) |
								(        (*(int*)(s.m_pPointer + (s.m_nIndex+18) * 1) - 5111877)) |
								(        (*(ushort*)(s.m_pPointer + (s.m_nIndex+20) * 1) - 84))
								) != 0) {
							s.ErrorHooverTag("SHORT-NAME-FRAGMENT");
						}
						s.m_nIndex = s.m_nIndex + 21;
						// A '>' straight after the closing name is consumed directly; anything
						// else, such as whitespace, is left to MoveToTagAlternate.
						if(s.m_pPointer[(s.m_nIndex) * 1] == (ushort)'>') {
							s.m_nIndex++;
						}
						else {
							s.MoveToTagAlternate();
						}
					}
				}
				if(thiz.m_SHORT_NAME_FRAGMENT != null){
					// After the last child has been added, spare list capacity is released.
					thiz.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.m_nLevel--;
				s.Skip();
			}
			else {
				s.Skip();
			}
			return thiz;}}
    }
    
    public partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFRELATED_TRACE_ITEM_REF : ValreRex.ASLL.ARRefBase {
        
        /// <summary>
        /// Written as text by indexing EnumStrings.TraceableSubtypes and read back through the same
        /// table, and GetXml requires it.
        /// </summary>
        protected ValreRex.ASLL.TRACEABLE__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Holds the element's character content, and stays null when the element has no content
        /// part.
        /// </summary>
        protected string m_Value;
        
        public ValreRex.ASLL.TRACEABLE__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }
        
        /// <summary>
        /// Text
        /// 
        /// </summary>
        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        
        /// <summary>
        /// Write this object as xml String to the stream writer
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
unsafe {RuntimeGuard.Check();
								this.internalToXml(sbXml, sTag, sType);
								sbXml.Append('\r', '\n');
}}
        
        internal void internalToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
// Adds fixed amounts to 8 units for each character of every non-null string attribute, and the
// text value is not counted; with a 22-character tag and only S set to "ab", the sum is 196.
unsafe{			int sbXmlCapacity = 5 + sTag.Length + 8 + 33 + 5 + (this.m_S != null ? (this.m_S.Length*8) : 0) + 5 + (this.m_T != null ? (this.m_T.Length*8) : 0) + 8 + (this.m_BASE != null ? (this.m_BASE.Length*8) : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? (this.m_BLUEPRINT_VALUE.Length*8) : 0) + 9 + (this.m_INDEX != null ? (this.m_INDEX.Length*8) : 0) + 54 + 12;
			sbXml.EnsureCapacity((uint)sbXmlCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type attribute is written only when the caller's expected type differs from this
			// class's own element name.
			if(sType != "ECUC-SYMBOLIC-NAME-REFERENCE-DEFRELATED-TRACE-ITEM-REF") {
				sbXml.Append(" xsi:type=\"ECUC-SYMBOLIC-NAME-REFERENCE-DEFRELATED-TRACE-ITEM-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// A DEST value of 18 or more has no string in the table, so it is written as an empty
			// DEST="".
			if((int)this.m_DEST < 18) {
				sbXml.AppendRaw(EnumStrings.TraceableSubtypes[(int)this.m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is written only when non-null, escaped, and always in the
			// order S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if(this.m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if(this.m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			if(this.m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(this.m_BASE);
				sbXml.Append('"');
			}
			if(this.m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(this.m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value gives an element with empty content, and a separate end tag is still
			// written.
			if(this.m_Value != null) {
				sbXml.AppendEscaped(this.m_Value);
			}
			sbXml.EndTag(sTag); }}
        
        /// <summary>
        /// return a new instance of ECUC_SYMBOLIC_NAME_REFERENCE_DEFRELATED_TRACE_ITEM_REF class scanned from XML-String
        /// </summary>
        public static ECUC_SYMBOLIC_NAME_REFERENCE_DEFRELATED_TRACE_ITEM_REF FromXml(string sXml) {
unsafe{RuntimeGuard.Check();
			 using (global::Native.XmlStreamScanner xmlScanner = new  global::Native.XmlStreamScanner(sXml, "RELATED-TRACE-ITEM-REF", false)) {
				 bool bScanEndTag;
				 return ECUC_SYMBOLIC_NAME_REFERENCE_DEFRELATED_TRACE_ITEM_REF.GetXml(xmlScanner, out bScanEndTag);
			}
}}
        
        internal static ECUC_SYMBOLIC_NAME_REFERENCE_DEFRELATED_TRACE_ITEM_REF GetXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			unsafe{ECUC_SYMBOLIC_NAME_REFERENCE_DEFRELATED_TRACE_ITEM_REF thiz = new  ECUC_SYMBOLIC_NAME_REFERENCE_DEFRELATED_TRACE_ITEM_REF();
			// One flag per attribute lets a repeated attribute be rejected and lets the required
			// DEST be checked after the loop.
			bool __DestIsSet = false;
			bool __SIsSet = false;
			bool __TIsSet = false;
			bool __BASEIsSet = false;
			bool __BLUEPRINT_VALUEIsSet = false;
			bool __INDEXIsSet = false;
			// Each pass skips whitespace and then tries the known attribute names in a fixed
			// order; m_Cur is set to each name before its test.
			while(true) {
				s.Skip();
				s.MarkPosition(16);
				s.m_Cur =  "DEST";
				// A single character is checked first, and then a wide comparison runs whose ORed
				// differences are zero only on a full match.
				if(		s.m_pPointer[(s.m_nIndex+1) * 1] == (ushort)'E' &&
						(    (*(long*)(s.m_pPointer + (s.m_nIndex) * 1) - 23644254530502724L) |
							(    (*(ushort*)(s.m_pPointer + (s.m_nIndex+4) * 1) - 61))
						) == 0) {
					s.m_nIndex = s.m_nIndex + 5;
					if(__DestIsSet == true) {
						throw new  ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "DEST", s.m_Position);
					}
					 else {
						// Because the same string table is used for writing, a DEST written by
						// internalToXml parses back to the same enum value.
						thiz.m_DEST = (ValreRex.ASLL.TRACEABLE__SUBTYPES_ENUM)s.ParseEnumAttribValue(EnumStrings.TraceableSubtypes);
						__DestIsSet = true;
					}
				}
				else {
					s.m_Cur =  "S";
					// One int-sized comparison covers the short name together with the position
					// after it.
					if(							((*(int*)(s.m_pPointer + (s.m_nIndex) * 1) 															- 3997779)) == 0) {
						s.m_nIndex = s.m_nIndex + 2;
						if(__SIsSet == true) {
							throw new  ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "S", s.m_Position);
						}
						 else {
							thiz.m_S = s.ScanAttributeValue();
							__SIsSet = true;
						}
					}
					else {
						s.m_Cur =  "T";
						if(							((*(int*)(s.m_pPointer + (s.m_nIndex) * 1) 															- 3997780)) == 0) {
							s.m_nIndex = s.m_nIndex + 2;
							if(__TIsSet == true) {
								throw new  ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "T", s.m_Position);
							}
							 else {
								thiz.m_T = s.ScanAttributeValue();
								__TIsSet = true;
							}
						}
						else {
							s.m_Cur =  "BASE";
							if(		s.m_pPointer[(s.m_nIndex+1) * 1] == (ushort)'A' &&
									(    (*(long*)(s.m_pPointer + (s.m_nIndex) * 1) - 19422129879580738L) |
										(    (*(ushort*)(s.m_pPointer + (s.m_nIndex+4) * 1) - 61))
									) == 0) {
								s.m_nIndex = s.m_nIndex + 5;
								if(__BASEIsSet == true) {
									throw new  ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "BASE", s.m_Position);
								}
								 else {
									thiz.m_BASE = s.ScanAttributeValue();
									__BASEIsSet = true;
								}
							}
							else {
								s.m_Cur =  "BLUEPRINT-VALUE";
								if(		s.m_pPointer[(s.m_nIndex+1) * 1] == (ushort)'L' &&
										(    (*(long*)(s.m_pPointer + (s.m_nIndex) * 1) - 19422138470236226L) |
											(*(long*)(s.m_pPointer + (s.m_nIndex+4) * 1) - 21955361721417808L) |
											(*(long*)(s.m_pPointer + (s.m_nIndex+8) * 1) - 18296242856329300L) |
											(        (*(long*)(s.m_pPointer + (s.m_nIndex+12) * 1) - 17170269937664076L))
										) == 0) {
									s.m_nIndex = s.m_nIndex + 16;
									if(__BLUEPRINT_VALUEIsSet == true) {
										throw new  ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.m_Position);
									}
									 else {
										thiz.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
										__BLUEPRINT_VALUEIsSet = true;
									}
								}
								else {
									s.m_Cur =  "INDEX";
									if(		s.m_pPointer[(s.m_nIndex+1) * 1] == (ushort)'N' &&
											(    (*(long*)(s.m_pPointer + (s.m_nIndex) * 1) - 19422065455923273L) |
												(        (*(int*)(s.m_pPointer + (s.m_nIndex+4) * 1) - 3997784))
											) == 0) {
										s.m_nIndex = s.m_nIndex + 6;
										if(__INDEXIsSet == true) {
											throw new  ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "INDEX", s.m_Position);
										}
										 else {
											thiz.m_INDEX = s.ScanAttributeValue();
											__INDEXIsSet = true;
										}
									}
									else {
										// Unrecognised attributes are skipped; the loop stops at
										// '>' or "/>" without consuming either of them.
										if(			s.m_pPointer[(s.m_nIndex) * 1] == (ushort)'>' ||
												(	s.m_pPointer[(s.m_nIndex+0) * 1] == (ushort)'/' &&
													s.m_pPointer[(s.m_nIndex+1) * 1] == (ushort)'>')) {
											break;
										}
										else {
											s.SkipAttribute();
										}
									}
								}
							}
						}
					}
				}
			}
			// m_Cur is cleared once attribute scanning ends, so it names an attribute only while
			// one is being tried.
			s.m_Cur  = null;
			// An element without DEST is rejected even when every other attribute is present.
			if(!__DestIsSet) {
				throw new  ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_ELEMENT, "ECUC-SYMBOLIC-NAME-REFERENCE-DEFRELATED-TRACE-ITEM-REF", s.m_Position);
			}
			bScanEndTag = true;
			// A '>' means text content follows; otherwise MovePastLeftAngle decides, and a false
			// result leaves Value null.
			if(s.m_pPointer[(s.m_nIndex) * 1] == (ushort)'>') {
				s.m_nIndex++;
			}
			else {
				
				
				bScanEndTag = s.MovePastLeftAngle();
			}
			if(bScanEndTag)
			 {
				string __helpValue = s.NextCharData();
				// The value is the first piece of character data joined to whatever remains, so
				// text that is read in several parts ends up as one string.
				thiz.m_Value = __helpValue + s.ReadRemainingCharData();
				s.Skip();
			}
			else {
				s.Skip();
			}
			return thiz;}}
    }
    
    public partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFECUC_VALIDATION_CONDS {
        
        /// <summary>
        /// Has the same null-versus-empty behaviour as the fragment list: null when no child
        /// element was scanned.
        /// </summary>
        protected System.Collections.Generic.List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;
        
        public System.Collections.Generic.List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION {
            get {
                return m_ECUC_VALIDATION_CONDITION;
            }
            set {
                m_ECUC_VALIDATION_CONDITION = value;
            }
        }
        
        /// <summary>
        /// Write this object as xml String to the stream writer
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
unsafe {RuntimeGuard.Check();
								this.internalToXml(sbXml, sTag);
								sbXml.Append('\r', '\n');
}}
        
        internal void internalToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
// For the 21-character tag "ECUC-VALIDATION-CONDS", this reserves 26.
unsafe{			int sbXmlCapacity = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)sbXmlCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(this.m_ECUC_VALIDATION_CONDITION != null) {
				foreach(ECUC_VALIDATION_CONDITION item in this.m_ECUC_VALIDATION_CONDITION) {
					// Null entries are skipped here as well, and every child is written with the
					// same tag and type strings.
					if(item != null) {
						item.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
					}
				}
			}
			sbXml.EndTag(sTag); }}
        
        /// <summary>
        /// return a new instance of ECUC_SYMBOLIC_NAME_REFERENCE_DEFECUC_VALIDATION_CONDS class scanned from XML-String
        /// </summary>
        public static ECUC_SYMBOLIC_NAME_REFERENCE_DEFECUC_VALIDATION_CONDS FromXml(string sXml) {
unsafe{RuntimeGuard.Check();
			 // The root tag name given to the scanner differs from the fragment wrapper; otherwise
			 // this mirrors that FromXml.
			 using (global::Native.XmlStreamScanner xmlScanner = new  global::Native.XmlStreamScanner(sXml, "ECUC-VALIDATION-CONDS", false)) {
				 bool bScanEndTag;
				 return ECUC_SYMBOLIC_NAME_REFERENCE_DEFECUC_VALIDATION_CONDS.GetXml(xmlScanner, out bScanEndTag);
			}
}}
        
        internal static ECUC_SYMBOLIC_NAME_REFERENCE_DEFECUC_VALIDATION_CONDS GetXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			unsafe{ECUC_SYMBOLIC_NAME_REFERENCE_DEFECUC_VALIDATION_CONDS thiz = new  ECUC_SYMBOLIC_NAME_REFERENCE_DEFECUC_VALIDATION_CONDS();
			bScanEndTag = true;
			if(s.m_pPointer[(s.m_nIndex) * 1] == (ushort)'>') {
				s.m_nIndex++;
			}
			else {
				
				
				// A false result from MoveToTag returns an object whose list is still null.
				bScanEndTag = s.MoveToTag();
			}
			if(bScanEndTag) {
				s.m_nLevel++;
				// Records the child name for this nesting level, and the level is restored after
				// the loop.
				s.m_ScanHistory[s.m_nLevel] = "ECUC-VALIDATION-CONDITION";
				while(true) {
					s.Skip();
					s.MarkPosition(27);
					// Continues only while '<' is followed by the expected child start text and
					// CanHasMoreData(26) holds; any mismatch ends the loop.
					if(	s.m_pPointer[(s.m_nIndex) * 1] != (ushort)'<' ||
						s.m_pPointer[(s.m_nIndex+1) * 1] != (ushort)'E' ||
						(                            (*(long*)(s.m_pPointer + (s.m_nIndex+1) * 1) - 18859188516225093L) |
							(*(long*)(s.m_pPointer + (s.m_nIndex+5) * 1) - 21392377408520237L) |
							(*(long*)(s.m_pPointer + (s.m_nIndex+9) * 1) - 23644177221025865L) |
							(*(long*)(s.m_pPointer + (s.m_nIndex+13) * 1) - 12666708964606025L) |
							(*(long*)(s.m_pPointer + (s.m_nIndex+17) * 1) - 19140633428951107L) |
							(*(long*)(s.m_pPointer + (s.m_nIndex+21) * 1) - 22236836698259529L) |
							(        (*(ushort*)(s.m_pPointer + (s.m_nIndex+25) * 1) - 78))
						) != 0 ||
						!s.CanHasMoreData(26)) {
						break;
					}
					// The start text is consumed here, so the child's GetXml begins right after
					// the name.
					s.m_nIndex = s.m_nIndex + 26;
					if(thiz.m_ECUC_VALIDATION_CONDITION == null) {
						thiz.m_ECUC_VALIDATION_CONDITION = new System.Collections.Generic.List<ECUC_VALIDATION_CONDITION>();
					}
					bool bItemScanEndTag;
					thiz.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.GetXml(s, out bItemScanEndTag));
					// Only when the child has content does the parent check and consume the
					// matching closing tag.
					if(bItemScanEndTag) {
						
						s.MarkPosition(28);
						// Zero only when every chunk equals its constant; otherwise ErrorHooverTag
						// is called with the expected child name.
						if(		((*(int*)(s.m_pPointer + (s.m_nIndex) * 1) - 3080252) |
								(*(long*)(s.m_pPointer + (s.m_nIndex+2) * 1) - 18859188516225093L) |
								(*(long*)(s.m_pPointer + (s.m_nIndex+6) * 1) - 21392377408520237L) |
								(*(long*)(s.m_pPointer + (s.m_nIndex+10) * 1) - 23644177221025865L) |
								(*(long*)(s.m_pPointer + (s.m_nIndex+14) * 1) - 12666708964606025L) |
								(*(long*)(s.m_pPointer + (s.m_nIndex+18) * 1) - 19140633428951107L) |
								(*(long*)(s.m_pPointer + (s.m_nIndex+22) * 1) - 22236836698259529L) |
								(        (*(ushort*)(s.m_pPointer + (s.m_nIndex+26) * 1) - 78))
								) != 0) {
							s.ErrorHooverTag("ECUC-VALIDATION-CONDITION");
						}
						s.m_nIndex = s.m_nIndex + 27;
						if(s.m_pPointer[(s.m_nIndex) * 1] == (ushort)'>') {
							s.m_nIndex++;
						}
						else {
							// When '>' does not follow directly, MoveToTagAlternate moves the
							// index on.
							s.MoveToTagAlternate();
						}
					}
				}
				if(thiz.m_ECUC_VALIDATION_CONDITION != null){
					// Shrinks capacity to the number of conditions actually read.
					thiz.m_ECUC_VALIDATION_CONDITION.TrimExcess();
				}
				s.m_nLevel--;
				s.Skip();
			}
			else {
				// An element with no content part only has trailing whitespace skipped, and the
				// empty object is returned.
				s.Skip();
			}
			return thiz;}}
    }
}

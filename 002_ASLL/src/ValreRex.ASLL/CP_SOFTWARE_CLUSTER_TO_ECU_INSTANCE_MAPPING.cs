/*
 * Serializes and parses one CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING element. ToXml and __ToXml
 * write the S, T and UUID attributes, then each non-null child element in a fixed order, and hand
 * each child to its own ToXml. FromXml wraps a string in a scanner, and FromXmlScan walks it
 * through the shared offset Xoff. It first loops over the attributes, then runs one block per
 * child in the same fixed order; each block calls the child's FromXmlScan and then checks the
 * child's closing tag. The unsafe CharAt helpers read raw UTF-16 characters at Xoff so that tag
 * and attribute names can be compared against packed constants.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	/// <summary>Maps the given software cluster ref to the given ECU instance ref.</summary>
	public partial class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING : ARIdentifiable {
		///<summary>SHORT-NAME of pattern for generating more readable names of generated objects</summary>
		protected CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		///<summary>Refers to the ECU instance this software cluster should be mapped to.</summary>
		protected CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF m_ECU_INSTANCE_REF;
		///<summary>Refers to the software cluster that should be mapped to an ECU instance.</summary>
		protected CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS m_SW_CLUSTER_REFS;
		///<summary>Represents a point of variability of the system description. For example, alternative network information (IMPD tag may point to two CAN clusters while only one shall be instantiated in our Ecu Extract)</summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		
		///<summary>SHORT-NAME of pattern for generating more readable names of generated objects</summary>
		public CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			// A plain field accessor with no validation; assigning null makes __ToXml skip
			// SHORT-NAME-FRAGMENTS.
			get => m_SHORT_NAME_FRAGMENTS;
			set => m_SHORT_NAME_FRAGMENTS = value;
		}
		///<summary>Refers to the ECU instance this software cluster should be mapped to.</summary>
		public CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF ECU_INSTANCE_REF {
			// Assigning null here makes __ToXml omit ECU-INSTANCE-REF.
			get => m_ECU_INSTANCE_REF;
			set => m_ECU_INSTANCE_REF = value;
		}
		///<summary>Refers to the software cluster that should be mapped to an ECU instance.</summary>
		public CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS SW_CLUSTER_REFS {
			// Assigning null here makes __ToXml omit SW-CLUSTER-REFS.
			get => m_SW_CLUSTER_REFS;
			set => m_SW_CLUSTER_REFS = value;
		}
		///<summary>Represents a point of variability of the system description. For example, alternative network information (IMPD tag may point to two CAN clusters while only one shall be instantiated in our Ecu Extract)</summary>
		public VARIATION_POINT VARIATION_POINT {
			// Assigning null here makes __ToXml omit VARIATION-POINT.
			get => m_VARIATION_POINT;
			set => m_VARIATION_POINT = value;
		}
		
		
		/// <summary>Add XML of CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING to XmlStreamWriter  </summary>
		///<param name="sbXml">XML StringBuilder</param>
		///<param name="sTag">Tag for embedded XML</param>
		///<param name="sType">Tag type, if != Tag.Name</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// Both public entry points, ToXml and FromXml, make this call before doing anything
			// else.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The internal __ToXml does the actual writing; it neither calls require nor ends with
			// a line break.
			__ToXml(sbXml,sTag,sType);
			// Only this public entry point adds the CR LF after the closing tag.
			sbXml.Append('\r', '\n');
		}
		
		
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// The estimate is a fixed sum plus the tag length plus 8 per character of each
			// attribute that is set. For a 10-character tag with no attributes it is
			// 5+10+5+5+8+43+12 = 88, and an S of 3 characters raises it to 112.
			int ilen = 5+sTag.Length+5+((null==m_S)? 0: m_S.Length*8)+5+((null==m_T)? 0: m_T.Length*8)+8+((null==m_UUID)? 0: m_UUID.Length*8)+43+12;
			sbXml.IncPosBy((uint)ilen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's sType differs from this
			// element's own type name.
			if (sType!="CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING") {
				sbXml.Append(" xsi:type=\"CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING\"");
			}
			// Each attribute is left out when null, and its value goes through AppendEscaped.
			if (null!=m_S) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S);sbXml.Append('"'); }
			if (null!=m_T) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T);sbXml.Append('"'); }
			if (null!=m_UUID) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(m_UUID);sbXml.Append('"'); }
			sbXml.Append('>', '\r', '\n');
			// Model ToXml : SHORT_NAME
			if (null!=m_SHORT_NAME) {
				m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			}
			// Model ToXml : SHORT_NAME_FRAGMENTS
			if (null!=m_SHORT_NAME_FRAGMENTS) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}
			// Model ToXml : LONG_NAME
			if (null!=m_LONG_NAME) {
				m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}
			// Model ToXml : DESC
			if (null!=m_DESC) {
				m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			// Model ToXml : CATEGORY
			if (null!=m_CATEGORY) {
				m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			}
			// Model ToXml : ADMIN_DATA
			if (null!=m_ADMIN_DATA) {
				m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			}
			// Model ToXml : INTRODUCTION
			if (null!=m_INTRODUCTION) {
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}
			// Model ToXml : ANNOTATIONS
			if (null!=m_ANNOTATIONS) {
				m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}
			// Model ToXml : ECU_INSTANCE_REF
			if (null!=m_ECU_INSTANCE_REF) {
				// The second argument is the XML tag and the third is the type name passed on to
				// the child.
				m_ECU_INSTANCE_REF.ToXml(sbXml,"ECU-INSTANCE-REF","CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPINGECU-INSTANCE-REF");
			}
			// Model ToXml : SW_CLUSTER_REFS
			if (null!=m_SW_CLUSTER_REFS) {
				m_SW_CLUSTER_REFS.ToXml(sbXml,"SW-CLUSTER-REFS");
			}
			// Model ToXml : VARIATION_POINT
			if (null!=m_VARIATION_POINT) {
				m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
			}
			
			// The element is closed with the same sTag it was opened with.
			sbXml.AppendEndTag(sTag);
		}
		
		/// <summary>Create CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING from XML</summary>
		/// <param name="sXml">CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING as XML string</param>
		/// <returns>Created CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING</returns>
		public static new CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The using block disposes the scanner even when parsing throws.
			using (XmlScan xs = new XmlScan(sXml, "CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING", false)) {
				// The end-tag flag is discarded because a top-level parse has no enclosing element
				// to close.
				return FromXmlScan(xs, out _);
			}
		}
		
		// one UTF-16 character at the given offset from the scan position
		private static unsafe ushort CharAt(XmlScan xs, uint i) {
			// Each UTF-16 unit is 2 bytes, so the byte offset is (Xoff+i)*2. For example, Xoff 10
			// and i 3 read the unit at byte 26.
			return *(ushort*)((byte*)xs.pXml + (xs.Xoff + i) * 2ul);
		}
		
		// two UTF-16 characters at the given offset from the scan position
		private static unsafe uint TwoCharsAt(XmlScan xs, uint i) {
			// Two adjacent units are read as one 32-bit value. On a little-endian machine the unit
			// at i lands in the low 16 bits.
			return *(uint*)((byte*)xs.pXml + (xs.Xoff + i) * 2ul);
		}
		
		// four UTF-16 characters at the given offset from the scan position
		private static unsafe long FourCharsAt(XmlScan xs, uint i) {
			// Four adjacent units are read as one 64-bit value, which lets a single comparison
			// test four characters of a name.
			return *(long*)((byte*)xs.pXml + (xs.Xoff + i) * 2ul);
		}
		
		internal static new CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING FromXmlScan(XmlScan xs, out bool bScanEndTag) {
			// Every field starts null, and only the elements actually found get filled in.
			CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING r = new CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING();
			// These flags record which attributes have already been read, so that a repeat can be
			// rejected.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// scan attributes
			for (;;) {
				xs.SkipWhitespace();
				// ScanMin is called with a count covering the furthest character tested in this
				// pass; the UUID check reads up to offset 4, the fifth character.
				xs.ScanMin(5); // S="a"
				#region Read Attribute S
				xs.AttributeName="S";
				// A single 32-bit compare tests both characters. On a match Xoff skips them, and
				// ScanTag1 reads the value.
				if (TwoCharsAt(xs,0)==3997779u) { 
					xs.Xoff+=2; 
					// A second S attribute raises DuplicateAttribute instead of overwriting the
					// first.
					if (bS) throw new XmlScanException(Error.DuplicateAttribute, "S", xs.Xml);
					r.m_S = xs.ScanTag1();
					bS=true;
					// The continue restarts the loop, so the attributes are accepted in any order.
					continue;
				}
				#endregion
				
				#region Read Attribute T
				xs.AttributeName="T";
				if (TwoCharsAt(xs,0)==3997780u) { 
					xs.Xoff+=2; 
					if (bT) throw new XmlScanException(Error.DuplicateAttribute, "T", xs.Xml);
					r.m_T = xs.ScanTag1();
					bT=true;
					continue;
				}
				#endregion
				
				#region Read Attribute UUID
				xs.AttributeName="UUID";
				// The first character is tested alone before the four-character compare, so most
				// non-matching positions fail cheaply; five characters are consumed on a match.
				if (CharAt(xs,0)==85&&FourCharsAt(xs,0)==19140611954507861L&&CharAt(xs,4)==61) { 
					xs.Xoff+=5; 
					if (bUUID) throw new XmlScanException(Error.DuplicateAttribute, "UUID", xs.Xml);
					r.m_UUID = xs.ScanTag1();
					bUUID=true;
					continue;
				}
				#endregion
				// The loop ends at either '>' or '/>', and the scan position is left on that
				// character.
				if (CharAt(xs,0)=='>'||(CharAt(xs,0)=='/'&&CharAt(xs,1)=='>'))	break;
				// Anything other than S, T or UUID goes to ScanUnknownNode, and the loop then
				// tries again.
				xs.ScanUnknownNode();
			}
			// AttributeName was set before each attribute test and is cleared once the loop leaves
			// the attribute area.
			xs.AttributeName=null;
			// bScanEndTag stays true when a plain '>' follows. Otherwise it takes the result of
			// ScanTagClose, and it is returned so the caller knows whether to check a closing tag.
			bScanEndTag=true;
			if (CharAt(xs,0)=='>'){
				xs.Xoff++;
			}else{
				bScanEndTag=xs.ScanTagClose();
			}
			// scan elements
			if (bScanEndTag) {
			// The scanner's level stack holds the current element name for each block, and the
			// matching iLevel-- undoes the push.
			xs.SkipWhitespace();xs.xoffLevelStack[++xs.iLevel]="SHORT-NAME";xs.ScanMin(12);
			#region Read ELEMENT SHORT-NAME
				// The first checks use the same constants as the SHORT-NAME-FRAGMENTS block, so
				// IsNameEnd(11u) is what tells the two names apart.
				if (CharAt(xs,0)==60 && CharAt(xs,1)==83 && FourCharsAt(xs,1)==23081287397408851L && FourCharsAt(xs,5)==18296208496590932L && TwoCharsAt(xs,9)==4522061u && xs.IsNameEnd(11u)) {
					xs.Xoff+=11;
					// The child reports its own end-tag flag, and the closing tag is checked only
					// when that flag is true.
					r.m_SHORT_NAME = IDENTIFIER.FromXmlScan(xs, out bool bShortName);if (bShortName){
					xs.ScanMin(13);
					// A wrong closing tag is reported through xs.Err with this element's name.
					if (TwoCharsAt(xs,0)!=3080252u||FourCharsAt(xs,2)!=23081287397408851L||FourCharsAt(xs,6)!=18296208496590932L||TwoCharsAt(xs,10)!=4522061u) xs.Err("SHORT-NAME");
					xs.Xoff+=12;
					// A '>' right after the closing name is consumed here; any other character is
					// left to ScanEndTag1.
					if (CharAt(xs,0)=='>'){
						xs.Xoff++;
					}else{
						xs.ScanEndTag1();
					}
					}
				}else{
					// SHORT-NAME is the only mandatory child: if it is absent, MissingElement is
					// thrown even though all later children are optional.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", xs.Xml);
				}
			#endregion
			// The level pop happens whether or not the element was present.
			xs.iLevel--;
			xs.SkipWhitespace();xs.xoffLevelStack[++xs.iLevel]="SHORT-NAME-FRAGMENTS";xs.ScanMin(22);
			#region Read ELEMENT SHORT_NAME_FRAGMENTS
				// From here on each block is optional: when the name does not match, the field
				// stays null and scanning moves on to the next expected name.
				if (CharAt(xs,0)==60 && CharAt(xs,1)==83 && FourCharsAt(xs,1)==23081287397408851L && FourCharsAt(xs,5)==18296208496590932L && FourCharsAt(xs,9)==19703441647796301L && FourCharsAt(xs,13)==21673878153658450L && FourCharsAt(xs,17)==23362783849349189L && xs.IsNameEnd(21u)) {
					xs.Xoff+=21;
					r.m_SHORT_NAME_FRAGMENTS = CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS.FromXmlScan(xs, out bool bShortNameFragments);if (bShortNameFragments){
					xs.ScanMin(23);
					if (TwoCharsAt(xs,0)!=3080252u||FourCharsAt(xs,2)!=23081287397408851L||FourCharsAt(xs,6)!=18296208496590932L||FourCharsAt(xs,10)!=19703441647796301L||FourCharsAt(xs,14)!=21673878153658450L||FourCharsAt(xs,18)!=23362783849349189L) xs.Err("SHORT-NAME-FRAGMENTS");
					xs.Xoff+=22;
					if (CharAt(xs,0)=='>'){
						xs.Xoff++;
					}else{
						xs.ScanEndTag1();
					}
					}
				}
			#endregion
			xs.iLevel--;
			// The ScanMin count is always one more than the number of characters consumed by a
			// match, so that IsNameEnd can look at the character after the name.
			xs.SkipWhitespace();xs.xoffLevelStack[++xs.iLevel]="LONG-NAME";xs.ScanMin(11);
			#region Read ELEMENT LONG_NAME
				if (CharAt(xs,0)==60 && CharAt(xs,1)==76 && FourCharsAt(xs,1)==19985058359083084L && FourCharsAt(xs,5)==21673852384706605L && CharAt(xs,9)==69 && xs.IsNameEnd(10u)) {
					xs.Xoff+=10;
					// LONG-NAME is parsed as MULTILANGUAGE_LONG_NAME, the same type name __ToXml
					// writes for it.
					r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlScan(xs, out bool bLongName);if (bLongName){
					xs.ScanMin(12);
					if (TwoCharsAt(xs,0)!=3080252u||FourCharsAt(xs,2)!=19985058359083084L||FourCharsAt(xs,6)!=21673852384706605L||CharAt(xs,10)!=69) xs.Err("LONG-NAME");
					xs.Xoff+=11;
					if (CharAt(xs,0)=='>'){
						xs.Xoff++;
					}else{
						xs.ScanEndTag1();
					}
					}
				}
			#endregion
			xs.iLevel--;
			// DESC is the shortest name here, so its block needs only 6 characters at the opening
			// tag and 7 at the closing tag.
			xs.SkipWhitespace();xs.xoffLevelStack[++xs.iLevel]="DESC";xs.ScanMin(6);
			#region Read ELEMENT DESC
				if (CharAt(xs,0)==60 && CharAt(xs,1)==68 && FourCharsAt(xs,1)==18859179926421572L && xs.IsNameEnd(5u)) {
					xs.Xoff+=5;
					r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScan(xs, out bool bDesc);if (bDesc){
					xs.ScanMin(7);
					if (TwoCharsAt(xs,0)!=3080252u||FourCharsAt(xs,2)!=18859179926421572L) xs.Err("DESC");
					xs.Xoff+=6;
					if (CharAt(xs,0)=='>'){
						xs.Xoff++;
					}else{
						xs.ScanEndTag1();
					}
					}
				}
			#endregion
			xs.iLevel--;
			xs.SkipWhitespace();xs.xoffLevelStack[++xs.iLevel]="CATEGORY";xs.ScanMin(10);
			#region Read ELEMENT CATEGORY
				if (CharAt(xs,0)==60 && CharAt(xs,1)==67 && FourCharsAt(xs,1)==19422134174548035L && FourCharsAt(xs,5)==25051625119744071L && xs.IsNameEnd(9u)) {
					xs.Xoff+=9;
					// CATEGORY is handed to CATEGORY_STRING.FromXmlScan, which leaves Xoff
					// positioned for the closing-tag check that follows.
					r.m_CATEGORY = CATEGORY_STRING.FromXmlScan(xs, out bool bCategory);if (bCategory){
					xs.ScanMin(11);
					if (TwoCharsAt(xs,0)!=3080252u||FourCharsAt(xs,2)!=19422134174548035L||FourCharsAt(xs,6)!=25051625119744071L) xs.Err("CATEGORY");
					xs.Xoff+=10;
					if (CharAt(xs,0)=='>'){
						xs.Xoff++;
					}else{
						xs.ScanEndTag1();
					}
					}
				}
			#endregion
			xs.iLevel--;
			xs.SkipWhitespace();xs.xoffLevelStack[++xs.iLevel]="ADMIN-DATA";xs.ScanMin(12);
			#region Read ELEMENT ADMIN_DATA
				if (CharAt(xs,0)==60 && CharAt(xs,1)==65 && FourCharsAt(xs,1)==20548004016816193L && FourCharsAt(xs,5)==18296165546917966L && TwoCharsAt(xs,9)==4259924u && xs.IsNameEnd(11u)) {
					xs.Xoff+=11;
					// The fully qualified type name is used because the field type shares its name
					// with this element.
					r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlScan(xs, out bool bAdminData);if (bAdminData){
					xs.ScanMin(13);
					if (TwoCharsAt(xs,0)!=3080252u||FourCharsAt(xs,2)!=20548004016816193L||FourCharsAt(xs,6)!=18296165546917966L||TwoCharsAt(xs,10)!=4259924u) xs.Err("ADMIN-DATA");
					xs.Xoff+=12;
					if (CharAt(xs,0)=='>'){
						xs.Xoff++;
					}else{
						xs.ScanEndTag1();
					}
					}
				}
			#endregion
			xs.iLevel--;
			xs.SkipWhitespace();xs.xoffLevelStack[++xs.iLevel]="INTRODUCTION";xs.ScanMin(14);
			#region Read ELEMENT INTRODUCTION
				// An element appearing out of this order is not matched by its block and is left
				// for the blocks or caller that follow.
				if (CharAt(xs,0)==60 && CharAt(xs,1)==73 && FourCharsAt(xs,1)==23081308872638537L && FourCharsAt(xs,5)==18859188516290639L && FourCharsAt(xs,9)==21955387490631764L && xs.IsNameEnd(13u)) {
					xs.Xoff+=13;
					r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlScan(xs, out bool bIntroduction);if (bIntroduction){
					xs.ScanMin(15);
					if (TwoCharsAt(xs,0)!=3080252u||FourCharsAt(xs,2)!=23081308872638537L||FourCharsAt(xs,6)!=18859188516290639L||FourCharsAt(xs,10)!=21955387490631764L) xs.Err("INTRODUCTION");
					xs.Xoff+=14;
					if (CharAt(xs,0)=='>'){
						xs.Xoff++;
					}else{
						xs.ScanEndTag1();
					}
					}
				}
			#endregion
			xs.iLevel--;
			xs.SkipWhitespace();xs.xoffLevelStack[++xs.iLevel]="ANNOTATIONS";xs.ScanMin(13);
			#region Read ELEMENT ANNOTATIONS
				if (CharAt(xs,0)==60 && CharAt(xs,1)==65 && FourCharsAt(xs,1)==22236858172702785L && FourCharsAt(xs,5)==20548034081390676L && TwoCharsAt(xs,9)==5111887u && CharAt(xs,11)==83 && xs.IsNameEnd(12u)) {
					xs.Xoff+=12;
					// The same close-tag pattern applies: the child flag gates the check, Xoff
					// skips the compared name, and then '>' is consumed or ScanEndTag1 runs.
					r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlScan(xs, out bool bAnnotations);if (bAnnotations){
					xs.ScanMin(14);
					if (TwoCharsAt(xs,0)!=3080252u||FourCharsAt(xs,2)!=22236858172702785L||FourCharsAt(xs,6)!=20548034081390676L||TwoCharsAt(xs,10)!=5111887u||CharAt(xs,12)!=83) xs.Err("ANNOTATIONS");
					xs.Xoff+=13;
					if (CharAt(xs,0)=='>'){
						xs.Xoff++;
					}else{
						xs.ScanEndTag1();
					}
					}
				}
			#endregion
			xs.iLevel--;
			xs.SkipWhitespace();xs.xoffLevelStack[++xs.iLevel]="ECU-INSTANCE-REF";xs.ScanMin(18);
			#region Read ELEMENT ECU_INSTANCE_REF
				if (CharAt(xs,0)==60 && CharAt(xs,1)==69 && FourCharsAt(xs,1)==12666739028590661L && FourCharsAt(xs,5)==23644254531092553L && FourCharsAt(xs,9)==19422061160955969L && FourCharsAt(xs,13)==19703544727863341L && xs.IsNameEnd(17u)) {
					xs.Xoff+=17;
					// The ECU instance reference uses a type specific to this mapping rather than
					// a shared reference type.
					r.m_ECU_INSTANCE_REF = CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF.FromXmlScan(xs, out bool bEcuInstanceRef);if (bEcuInstanceRef){
					xs.ScanMin(19);
					if (TwoCharsAt(xs,0)!=3080252u||FourCharsAt(xs,2)!=12666739028590661L||FourCharsAt(xs,6)!=23644254531092553L||FourCharsAt(xs,10)!=19422061160955969L||FourCharsAt(xs,14)!=19703544727863341L) xs.Err("ECU-INSTANCE-REF");
					xs.Xoff+=18;
					if (CharAt(xs,0)=='>'){
						xs.Xoff++;
					}else{
						xs.ScanEndTag1();
					}
					}
				}
			#endregion
			xs.iLevel--;
			xs.SkipWhitespace();xs.xoffLevelStack[++xs.iLevel]="SW-CLUSTER-REFS";xs.ScanMin(17);
			#region Read ELEMENT SW_CLUSTER_REFS
				if (CharAt(xs,0)==60 && CharAt(xs,1)==83 && FourCharsAt(xs,1)==18859016718843987L && FourCharsAt(xs,5)==23644254531551308L && FourCharsAt(xs,9)==23081141369176133L && TwoCharsAt(xs,13)==4587589u && CharAt(xs,15)==83 && xs.IsNameEnd(16u)) {
					xs.Xoff+=16;
					// The software cluster references are parsed as one container element, whose
					// own FromXmlScan handles any repeated entries inside it.
					r.m_SW_CLUSTER_REFS = CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS.FromXmlScan(xs, out bool bSwClusterRefs);if (bSwClusterRefs){
					xs.ScanMin(18);
					if (TwoCharsAt(xs,0)!=3080252u||FourCharsAt(xs,2)!=18859016718843987L||FourCharsAt(xs,6)!=23644254531551308L||FourCharsAt(xs,10)!=23081141369176133L||TwoCharsAt(xs,14)!=4587589u||CharAt(xs,16)!=83) xs.Err("SW-CLUSTER-REFS");
					xs.Xoff+=17;
					if (CharAt(xs,0)=='>'){
						xs.Xoff++;
					}else{
						xs.ScanEndTag1();
					}
					}
				}
			#endregion
			xs.iLevel--;
			xs.SkipWhitespace();xs.xoffLevelStack[++xs.iLevel]="VARIATION-POINT";xs.ScanMin(17);
			#region Read ELEMENT VARIATION_POINT
				if (CharAt(xs,0)==60 && CharAt(xs,1)==86 && FourCharsAt(xs,1)==20548025491456086L && FourCharsAt(xs,5)==22236836698259521L && FourCharsAt(xs,9)==22236866760474702L && TwoCharsAt(xs,13)==5111881u && CharAt(xs,15)==84 && xs.IsNameEnd(16u)) {
					xs.Xoff+=16;
					// VARIATION-POINT is the last child, so after this block only whitespace is
					// skipped before returning.
					r.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlScan(xs, out bool bVariationPoint);if (bVariationPoint){
					xs.ScanMin(18);
					if (TwoCharsAt(xs,0)!=3080252u||FourCharsAt(xs,2)!=20548025491456086L||FourCharsAt(xs,6)!=22236836698259521L||FourCharsAt(xs,10)!=22236866760474702L||TwoCharsAt(xs,14)!=5111881u||CharAt(xs,16)!=84) xs.Err("VARIATION-POINT");
					xs.Xoff+=17;
					if (CharAt(xs,0)=='>'){
						xs.Xoff++;
					}else{
						xs.ScanEndTag1();
					}
					}
				}
			#endregion
			// This pop balances the final push, returning iLevel to the value it had on entry.
			xs.iLevel--;
			xs.SkipWhitespace();
			}else{
				// For a self-closing element, only the trailing whitespace is skipped.
				xs.SkipWhitespace();
			}
		// The caller gets the object with whatever fields were read; any child that was absent
		// remains null.
		return r;
		}
	}
}

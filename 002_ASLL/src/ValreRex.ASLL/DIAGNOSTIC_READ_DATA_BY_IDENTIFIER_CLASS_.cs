/*
 * Converts one diagnostic read-data-by-identifier class element between XML text and an object
 * tree that extends ARIdentifiable. ToXml writes an opening tag with the optional S, T and UUID
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml and FromXML
 * read the same layout back by matching raw UTF-16 characters in the scanner's buffer against
 * packed integer constants. Each child type's FromXML is called in the same order ToXml writes it.
 * The children work through a shared contract: a child reports through its out flag whether its
 * closing tag is still left for the caller to consume.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS_;
/* Generated C# code to build an Object Tree from an XML stream
 */
using ValreRex.Xml.Helper;

using System;
namespace ValreRex.ASLL {
	/// <summary>
	/// The five properties below are declared here; SHORT_NAME, LONG_NAME, DESC, CATEGORY,
	/// ADMIN_DATA, INTRODUCTION, ANNOTATIONS and the S, T and UUID fields used below are inherited
	/// from ARIdentifiable.
	/// </summary>
	public class DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS
	: ARIdentifiable
	{
		protected DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS=value; }
		}
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT {
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT=value; }
		}
		protected DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
		public DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {
			get { return m_ACCESS_PERMISSION_REF; }
			set { m_ACCESS_PERMISSION_REF=value; }
		}
		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;
		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY {
			get { return m_ACCESS_PERMISSION_VALIDITY; }
			set { m_ACCESS_PERMISSION_VALIDITY=value; }
		}
		protected POSITIVE_INTEGER m_MAX_DID_TO_READ;
		public POSITIVE_INTEGER MAX_DID_TO_READ {
			get { return m_MAX_DID_TO_READ; }
			set { m_MAX_DID_TO_READ=value; }
		}
		/// <summary>
		/// Public entry point that serializes this element and then a CRLF after its end tag. sType
		/// names the type the caller expects at this position, which decides whether an xsi:type
		/// attribute is needed.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.ToXML(sbXml, sTag, sType);
			sbXml.WriteRaw('\r', '\n');
		}

		/// <summary>
		/// Writes the element without a trailing line break, so parents can call it for children
		/// and control their own spacing.
		/// </summary>
		internal void ToXML(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes the writer up front from the tag length plus eight units per attribute
			// character, plus fixed slack. For example, with sTag of 40 characters and S, T and
			// UUID all null, n = 5+40+5+5+8+40+12 = 115; a 36-character UUID adds 288, giving 403.
			int n = 5+sTag.Length+5+(null!=m_S ? m_S.Length *8 :0)+5+(null!=m_T ? m_T.Length *8 :0)+8+(null!=m_UUID ? m_UUID.Length *8 :0)+40+12;
			sbXml.Resize((uint)n);
			sbXml.WriteRaw('<');
			sbXml.WriteRaw(sTag);
// The xsi:type attribute is written only when the caller expected a different type, so that a
// reader can tell which concrete type is present.
if(sType != "DIAGNOSTIC-READ-DATA-BY-IDENTIFIER-CLASS")
{
		 sbXml.WriteRaw(" xsi:type=\"DIAGNOSTIC-READ-DATA-BY-IDENTIFIER-CLASS\"");
}
// Each attribute is optional and is left out entirely when null. Values go through Write rather
// than WriteRaw, unlike the fixed markup around them.
if(null != m_S )
{
		 sbXml.WriteRaw(" S=\"");
		  sbXml.Write(m_S);
		   sbXml.WriteRaw('"');
}
if(null != m_T )
{
		 sbXml.WriteRaw(" T=\"");
		  sbXml.Write(m_T);
		   sbXml.WriteRaw('"');
}
if(null != m_UUID )
{
		 sbXml.WriteRaw(" UUID=\"");
		  sbXml.Write(m_UUID);
		   sbXml.WriteRaw('"');
}
			sbXml.WriteRaw('>', '\r', '\n');

				// Children are written in the exact order FromXML expects them. A null child is
				// skipped, and the reader treats it as absent.
				if(null!=m_SHORT_NAME) 
				{
					m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); 
				}

				if(null!=m_SHORT_NAME_FRAGMENTS) 
				{
					m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); 
				}

				if(null!=m_LONG_NAME) 
				{
					m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); 
				}

				if(null!=m_DESC) 
				{
					m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); 
				}

				if(null!=m_CATEGORY) 
				{
					m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); 
				}

				if(null!=m_ADMIN_DATA) 
				{
					m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); 
				}

				if(null!=m_INTRODUCTION) 
				{
					m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); 
				}

				if(null!=m_ANNOTATIONS) 
				{
					m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); 
				}

				if(null!=m_VARIATION_POINT) 
				{
					m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); 
				}

				if(null!=m_ACCESS_PERMISSION_REF) 
				{
					m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-READ-DATA-BY-IDENTIFIER-CLASSACCESS-PERMISSION-REF"); 
				}

				if(null!=m_ACCESS_PERMISSION_VALIDITY) 
				{
					m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM"); 
				}

				if(null!=m_MAX_DID_TO_READ) 
				{
					m_MAX_DID_TO_READ.ToXml(sbXml, "MAX-DID-TO-READ", "POSITIVE-INTEGER"); 
				}
			// The end tag is written even when no children were written, so the element is never
			// self-closed on output.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole string whose root element must carry this type's tag. The scanner is
		/// disposed when the parse returns or throws.
		/// </summary>
		public static DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(XmlScanner scanner = new XmlScanner(sXml, "DIAGNOSTIC-READ-DATA-BY-IDENTIFIER-CLASS", false))
			{
				bool bScanEndTag;
				// At the root there is no caller left to consume a closing tag, so the flag is
				// discarded.
				return FromXML(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads the UTF-16 code unit at nOffset characters past the scan position; the byte
		/// address is (m_nPos+nOffset)*2. For example, m_nPos 10 and nOffset 3 read byte 26 of the
		/// buffer.
		/// </summary>
		private static unsafe ushort Char16(XmlScanner scanner, uint nOffset)
		{
			return *(ushort*)((byte*)scanner.m_pBuffer + (scanner.m_nPos + nOffset) * 2);
		}

		/// <summary>
		/// Reads two consecutive characters as one 32-bit value. On little-endian hardware the
		/// first character lands in the low 16 bits, so "S=" reads as 0x003D0053 = 3997779.
		/// </summary>
		private static unsafe uint Word32(XmlScanner scanner, uint nOffset)
		{
			return *(uint*)((byte*)scanner.m_pBuffer + (scanner.m_nPos + nOffset) * 2);
		}

		/// <summary>
		/// Reads four consecutive characters as one 64-bit value, which lets the tag checks compare
		/// four characters per subtraction.
		/// </summary>
		private static unsafe long Word64(XmlScanner scanner, uint nOffset)
		{
			return *(long*)((byte*)scanner.m_pBuffer + (scanner.m_nPos + nOffset) * 2);
		}

		/// <summary>
		/// Finishes a closing tag after its name. A '&gt;' directly after the name is consumed in
		/// one step; anything else is left to scanner.SkipTagEnd.
		/// </summary>
		private static void SkipClosingBracket(XmlScanner scanner)
		{
			if(Char16(scanner, 0)==(int)'>') {
				scanner.m_nPos++;
			} else {
				scanner.SkipTagEnd();
			}
		}

		/// <summary>
		/// Parses starting just after the element's tag name, which the caller has already
		/// consumed. It returns a new object whose absent children stay null. bScanEndTag is true
		/// when the element has content and its closing tag remains for the caller. When it is
		/// false, the element was closed in its start tag.
		/// </summary>
		internal static DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS FromXML(XmlScanner scanner, out bool bScanEndTag)
		{
			DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS obj = new DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS();
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Attributes may appear in any order, but each one at most once. The loop ends only at
			// '>' or '/>', and neither is consumed here.
			while(true) {
				scanner.SkipSpace();
				// Five characters is the widest read in this loop: UUID= compares four characters
				// through Word64 and a fifth through Char16.
				scanner.Reserve(5);
				// The attribute name being tried is kept on the scanner while it is being tried;
				// the field is cleared to null after the loop.
				scanner.m_sCheckError = "S";
				if(Word32(scanner, 0)==3997779u) { // S=
					scanner.m_nPos += 2u;
					// The flag is checked only after the name is consumed, so a repeated S raises
					// DuplicateAttribute with the scanner positioned at the value.
					if(bS) {
						throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", scanner.m_szParseContext);
					}
					obj.m_S = scanner.ScanAttrValue();
					bS=true;
					continue;
				}
				scanner.m_sCheckError = "T";
				if(Word32(scanner, 0)==3997780u) { // T=
					scanner.m_nPos += 2u;
					if(bT) {
						throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", scanner.m_szParseContext);
					}
					obj.m_T = scanner.ScanAttrValue();
					bT=true;
					continue;
				}
				scanner.m_sCheckError = "UUID";
				// The one-character test on 'U' (85) screens out most input before the wider
				// compare. Each difference is zero only on a match, so the OR of all the
				// differences is zero only when all five characters match.
				if(Char16(scanner, 0)==85 // UUID=
				   && ((Word64(scanner, 0)-19140611954507861L)|(long)(uint)(Char16(scanner, 4)-61))==0L) { 
					scanner.m_nPos += 5u;
					if(bUUID) {
						throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", scanner.m_szParseContext);
					}
					obj.m_UUID = scanner.ScanAttrValue();
					bUUID=true;
					continue;
				}
				if(Char16(scanner, 0)==(int)'>') {
					break;
				}
				if(Char16(scanner, 0)==(int)'/'&&Char16(scanner, 1)==(int)'>') {
					break;
				}
				// Any other text in the start tag is handed to scanner.AnyInvalid.
				scanner.AnyInvalid();
			}
			scanner.m_sCheckError=null;
			bScanEndTag = true;

			// A bare '>' means content follows, so the flag stays true. Otherwise ScanEndTag
			// decides, and a self-closed element returns with attributes only.
			if(Char16(scanner, 0)==(int)'>') {
			scanner.m_nPos++;
			}
			else{
			bScanEndTag = scanner.ScanEndTag();
			}

			if(bScanEndTag) {
				scanner.SkipSpace();
				// Before each child is parsed, the stack slot above the parent is set to that
				// child's tag name, and it is popped right after, so the stack depth is back to
				// the parent's level between children.
				scanner.m_nTagStack++;
				scanner.m_asTag[scanner.m_nTagStack]="SHORT-NAME";
			// Twelve characters covers '<', the ten-character name compare starting at offset 1,
			// and one character beyond it, which the child parse reads first.
			scanner.Reserve(12);

			// The first character after '<' is tested alone as a cheap filter. The OR'd
			// differences then compare the rest of the name in packed chunks and are zero only on
			// an exact match.
			if(Char16(scanner, 0)==(int)'<' && Char16(scanner, 1)==83
			&&(((Word64(scanner, 1)-23081287397408851L)|(Word64(scanner, 5)-18296208496590932L)|(long)(Word32(scanner, 9)-4522061u))==0L)
			&&scanner.HasChars(11u)) {
				scanner.m_nPos += 11u;
					bool bIdentifier;
					obj.m_SHORT_NAME = IDENTIFIER.FromXML(scanner, out bIdentifier);
				// The child left its closing tag unread. The comparison checks the two characters
				// before the name with one Word32, then the same name constants shifted one place
				// right.
				if(bIdentifier) {
				scanner.Reserve(13);
					// Only the EndTag call depends on this comparison. The advance past the
					// closing tag's characters and the bracket skip below happen either way.
					if(((long)(Word32(scanner, 0)-3080252u)|(Word64(scanner, 2)-23081287397408851L)|(Word64(scanner, 6)-18296208496590932L)|(long)(Word32(scanner, 10)-4522061u))!=0L)
						scanner.EndTag("SHORT-NAME");
				scanner.m_nPos += 12u;
				SkipClosingBracket(scanner);
				}
			}
			else{
				// SHORT-NAME is the only required child: a missing or misspelled one raises
				// TagExpected. Every later child is optional and stays null when its tag does not
				// match.
				throw new XmlScanException(Error.TagExpected, "SHORT-NAME", scanner.m_szParseContext);
			}
				scanner.m_nTagStack--;
				scanner.SkipSpace();
				scanner.m_nTagStack++;
				scanner.m_asTag[scanner.m_nTagStack]="SHORT-NAME-FRAGMENTS";
			scanner.Reserve(22);

			// An optional child is tried only at this position. If the next tag does not match,
			// nothing is consumed and the same text is offered to the next child in order.
			if(Char16(scanner, 0)==(int)'<' && Char16(scanner, 1)==83
			&&(((Word64(scanner, 1)-23081287397408851L)|(Word64(scanner, 5)-18296208496590932L)|(Word64(scanner, 9)-19703441647796301L)|(Word64(scanner, 13)-21673878153658450L)|(Word64(scanner, 17)-23362783849349189L))==0L)
			&&scanner.HasChars(21u)) {
				scanner.m_nPos += 21u;
					bool bSHORT_NAME_FRAGMENTS;
					obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS.FromXML(scanner, out bSHORT_NAME_FRAGMENTS);
				if(bSHORT_NAME_FRAGMENTS) {
				scanner.Reserve(23);
					if(((long)(Word32(scanner, 0)-3080252u)|(Word64(scanner, 2)-23081287397408851L)|(Word64(scanner, 6)-18296208496590932L)|(Word64(scanner, 10)-19703441647796301L)|(Word64(scanner, 14)-21673878153658450L)|(Word64(scanner, 18)-23362783849349189L))!=0L)
						scanner.EndTag("SHORT-NAME-FRAGMENTS");
				scanner.m_nPos += 22u;
				SkipClosingBracket(scanner);
				}
			}
				scanner.m_nTagStack--;
				scanner.SkipSpace();
				scanner.m_nTagStack++;
				scanner.m_asTag[scanner.m_nTagStack]="LONG-NAME";
			scanner.Reserve(11);

			if(Char16(scanner, 0)==(int)'<' && Char16(scanner, 1)==76
			&&(((Word64(scanner, 1)-19985058359083084L)|(Word64(scanner, 5)-21673852384706605L)|(long)(uint)(Char16(scanner, 9)-69))==0L)
			&&scanner.HasChars(10u)) {
				scanner.m_nPos += 10u;
					bool bMULTILANGUAGE_LONG_NAME;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXML(scanner, out bMULTILANGUAGE_LONG_NAME);
				if(bMULTILANGUAGE_LONG_NAME) {
				scanner.Reserve(12);
					if(((long)(Word32(scanner, 0)-3080252u)|(Word64(scanner, 2)-19985058359083084L)|(Word64(scanner, 6)-21673852384706605L)|(long)(uint)(Char16(scanner, 10)-69))!=0L)
						scanner.EndTag("LONG-NAME");
				scanner.m_nPos += 11u;
				SkipClosingBracket(scanner);
				}
			}
				scanner.m_nTagStack--;
				scanner.SkipSpace();
				scanner.m_nTagStack++;
				scanner.m_asTag[scanner.m_nTagStack]="DESC";
			scanner.Reserve(6);

			// DESC is short enough that one Word64 covers every character after its first.
			if(Char16(scanner, 0)==(int)'<' && Char16(scanner, 1)==68
			&&(Word64(scanner, 1)-18859179926421572L)==0L
			&&scanner.HasChars(5u)) {
				scanner.m_nPos += 5u;
					bool bMULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXML(scanner, out bMULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
				if(bMULTI_LANGUAGE_OVERVIEW_PARAGRAPH) {
				scanner.Reserve(7);
					if(((long)(Word32(scanner, 0)-3080252u)|(Word64(scanner, 2)-18859179926421572L))!=0L)
						scanner.EndTag("DESC");
				scanner.m_nPos += 6u;
				SkipClosingBracket(scanner);
				}
			}
				scanner.m_nTagStack--;
				scanner.SkipSpace();
				scanner.m_nTagStack++;
				scanner.m_asTag[scanner.m_nTagStack]="CATEGORY";
			scanner.Reserve(10);

			if(Char16(scanner, 0)==(int)'<' && Char16(scanner, 1)==67
			&&(((Word64(scanner, 1)-19422134174548035L)|(Word64(scanner, 5)-25051625119744071L))==0L)
			&&scanner.HasChars(9u)) {
				scanner.m_nPos += 9u;
					bool bCATEGORY_STRING;
					obj.m_CATEGORY = CATEGORY_STRING.FromXML(scanner, out bCATEGORY_STRING);
				if(bCATEGORY_STRING) {
				scanner.Reserve(11);
					if(((long)(Word32(scanner, 0)-3080252u)|(Word64(scanner, 2)-19422134174548035L)|(Word64(scanner, 6)-25051625119744071L))!=0L)
						scanner.EndTag("CATEGORY");
				scanner.m_nPos += 10u;
				SkipClosingBracket(scanner);
				}
			}
				scanner.m_nTagStack--;
				scanner.SkipSpace();
				scanner.m_nTagStack++;
				scanner.m_asTag[scanner.m_nTagStack]="ADMIN-DATA";
			scanner.Reserve(12);

			if(Char16(scanner, 0)==(int)'<' && Char16(scanner, 1)==65
			&&(((Word64(scanner, 1)-20548004016816193L)|(Word64(scanner, 5)-18296165546917966L)|(long)(Word32(scanner, 9)-4259924u))==0L)
			&&scanner.HasChars(11u)) {
				scanner.m_nPos += 11u;
					bool bADMIN_DATA;
					obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXML(scanner, out bADMIN_DATA);
				if(bADMIN_DATA) {
				scanner.Reserve(13);
					if(((long)(Word32(scanner, 0)-3080252u)|(Word64(scanner, 2)-20548004016816193L)|(Word64(scanner, 6)-18296165546917966L)|(long)(Word32(scanner, 10)-4259924u))!=0L)
						scanner.EndTag("ADMIN-DATA");
				scanner.m_nPos += 12u;
				SkipClosingBracket(scanner);
				}
			}
				scanner.m_nTagStack--;
				scanner.SkipSpace();
				scanner.m_nTagStack++;
				scanner.m_asTag[scanner.m_nTagStack]="INTRODUCTION";
			scanner.Reserve(14);

			if(Char16(scanner, 0)==(int)'<' && Char16(scanner, 1)==73
			&&(((Word64(scanner, 1)-23081308872638537L)|(Word64(scanner, 5)-18859188516290639L)|(Word64(scanner, 9)-21955387490631764L))==0L)
			&&scanner.HasChars(13u)) {
				scanner.m_nPos += 13u;
					bool bDOCUMENTATION_BLOCK;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXML(scanner, out bDOCUMENTATION_BLOCK);
				if(bDOCUMENTATION_BLOCK) {
				scanner.Reserve(15);
					if(((long)(Word32(scanner, 0)-3080252u)|(Word64(scanner, 2)-23081308872638537L)|(Word64(scanner, 6)-18859188516290639L)|(Word64(scanner, 10)-21955387490631764L))!=0L)
						scanner.EndTag("INTRODUCTION");
				scanner.m_nPos += 14u;
				SkipClosingBracket(scanner);
				}
			}
				scanner.m_nTagStack--;
				scanner.SkipSpace();
				scanner.m_nTagStack++;
				scanner.m_asTag[scanner.m_nTagStack]="ANNOTATIONS";
			scanner.Reserve(13);

			if(Char16(scanner, 0)==(int)'<' && Char16(scanner, 1)==65
			&&(((Word64(scanner, 1)-22236858172702785L)|(Word64(scanner, 5)-20548034081390676L)|(long)(Word32(scanner, 9)-5111887u)|(long)(uint)(Char16(scanner, 11)-83))==0L)
			&&scanner.HasChars(12u)) {
				scanner.m_nPos += 12u;
					bool bANNOTATIONS;
					obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXML(scanner, out bANNOTATIONS);
				if(bANNOTATIONS) {
				scanner.Reserve(14);
					if(((long)(Word32(scanner, 0)-3080252u)|(Word64(scanner, 2)-22236858172702785L)|(Word64(scanner, 6)-20548034081390676L)|(long)(Word32(scanner, 10)-5111887u)|(long)(uint)(Char16(scanner, 12)-83))!=0L)
						scanner.EndTag("ANNOTATIONS");
				scanner.m_nPos += 13u;
				SkipClosingBracket(scanner);
				}
			}
				scanner.m_nTagStack--;
				scanner.SkipSpace();
				scanner.m_nTagStack++;
				scanner.m_asTag[scanner.m_nTagStack]="VARIATION-POINT";
			scanner.Reserve(17);

			if(Char16(scanner, 0)==(int)'<' && Char16(scanner, 1)==86
			&&(((Word64(scanner, 1)-20548025491456086L)|(Word64(scanner, 5)-22236836698259521L)|(Word64(scanner, 9)-22236866760474702L)|(long)(Word32(scanner, 13)-5111881u)|(long)(uint)(Char16(scanner, 15)-84))==0L)
			&&scanner.HasChars(16u)) {
				scanner.m_nPos += 16u;
					bool bVARIATION_POINT;
					obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXML(scanner, out bVARIATION_POINT);
				if(bVARIATION_POINT) {
				scanner.Reserve(18);
					if(((long)(Word32(scanner, 0)-3080252u)|(Word64(scanner, 2)-20548025491456086L)|(Word64(scanner, 6)-22236836698259521L)|(Word64(scanner, 10)-22236866760474702L)|(long)(Word32(scanner, 14)-5111881u)|(long)(uint)(Char16(scanner, 16)-84))!=0L)
						scanner.EndTag("VARIATION-POINT");
				scanner.m_nPos += 17u;
				SkipClosingBracket(scanner);
				}
			}
				scanner.m_nTagStack--;
				scanner.SkipSpace();
				scanner.m_nTagStack++;
				scanner.m_asTag[scanner.m_nTagStack]="ACCESS-PERMISSION-REF";
			scanner.Reserve(23);

			// ACCESS-PERMISSION-REF and ACCESS-PERMISSION-VALIDITY share their first four Word64
			// constants. The full compare still tells them apart, because the fifth chunk and the
			// length differ.
			if(Char16(scanner, 0)==(int)'<' && Char16(scanner, 1)==65
			&&(((Word64(scanner, 1)-19422061160235073L)|(Word64(scanner, 5)-22518191415820371L)|(Word64(scanner, 9)-20548004017733701L)|(Word64(scanner, 13)-22236836698194003L)|(Word64(scanner, 17)-19422125583302734L)|(long)(uint)(Char16(scanner, 21)-70))==0L)
			&&scanner.HasChars(22u)) {
				scanner.m_nPos += 22u;
					bool bDIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF;
					obj.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF.FromXML(scanner, out bDIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF);
				if(bDIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF) {
				scanner.Reserve(24);
					if(((long)(Word32(scanner, 0)-3080252u)|(Word64(scanner, 2)-19422061160235073L)|(Word64(scanner, 6)-22518191415820371L)|(Word64(scanner, 10)-20548004017733701L)|(Word64(scanner, 14)-22236836698194003L)|(Word64(scanner, 18)-19422125583302734L)|(long)(uint)(Char16(scanner, 22)-70))!=0L)
						scanner.EndTag("ACCESS-PERMISSION-REF");
				scanner.m_nPos += 23u;
				SkipClosingBracket(scanner);
				}
			}
				scanner.m_nTagStack--;
				scanner.SkipSpace();
				scanner.m_nTagStack++;
				scanner.m_asTag[scanner.m_nTagStack]="ACCESS-PERMISSION-VALIDITY";
			scanner.Reserve(28);

			if(Char16(scanner, 0)==(int)'<' && Char16(scanner, 1)==65
			&&(((Word64(scanner, 1)-19422061160235073L)|(Word64(scanner, 5)-22518191415820371L)|(Word64(scanner, 9)-20548004017733701L)|(Word64(scanner, 13)-22236836698194003L)|(Word64(scanner, 17)-18296242856329294L)|(Word64(scanner, 21)-20547965362438220L)|(long)(Word32(scanner, 25)-5832788u))==0L)
			&&scanner.HasChars(27u)) {
				scanner.m_nPos += 27u;
					bool bDIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM;
					// The enum child is parsed like any other child, through its own FromXML and
					// the same flag contract.
					obj.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.FromXML(scanner, out bDIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM);
				if(bDIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM) {
				scanner.Reserve(29);
					if(((long)(Word32(scanner, 0)-3080252u)|(Word64(scanner, 2)-19422061160235073L)|(Word64(scanner, 6)-22518191415820371L)|(Word64(scanner, 10)-20548004017733701L)|(Word64(scanner, 14)-22236836698194003L)|(Word64(scanner, 18)-18296242856329294L)|(Word64(scanner, 22)-20547965362438220L)|(long)(Word32(scanner, 26)-5832788u))!=0L)
						scanner.EndTag("ACCESS-PERMISSION-VALIDITY");
				scanner.m_nPos += 28u;
				SkipClosingBracket(scanner);
				}
			}
				scanner.m_nTagStack--;
				scanner.SkipSpace();
				scanner.m_nTagStack++;
				scanner.m_asTag[scanner.m_nTagStack]="MAX-DID-TO-READ";
			scanner.Reserve(17);

			// MAX-DID-TO-READ is the last child. A tag that is out of order or unknown is left
			// unread and reaches the caller's closing-tag check instead.
			if(Char16(scanner, 0)==(int)'<' && Char16(scanner, 1)==77
			&&(((Word64(scanner, 1)-12666751913361485L)|(Word64(scanner, 5)-12666666014539844L)|(Word64(scanner, 9)-23081141368979540L)|(long)(Word32(scanner, 13)-4259909u)|(long)(uint)(Char16(scanner, 15)-68))==0L)
			&&scanner.HasChars(16u)) {
				scanner.m_nPos += 16u;
					bool bPOSITIVE_INTEGER;
					obj.m_MAX_DID_TO_READ = POSITIVE_INTEGER.FromXML(scanner, out bPOSITIVE_INTEGER);
				if(bPOSITIVE_INTEGER) {
				scanner.Reserve(18);
					if(((long)(Word32(scanner, 0)-3080252u)|(Word64(scanner, 2)-12666751913361485L)|(Word64(scanner, 6)-12666666014539844L)|(Word64(scanner, 10)-23081141368979540L)|(long)(Word32(scanner, 14)-4259909u)|(long)(uint)(Char16(scanner, 16)-68))!=0L)
						scanner.EndTag("MAX-DID-TO-READ");
				scanner.m_nPos += 17u;
				SkipClosingBracket(scanner);
				}
			}
			// Pops the slot used for the last child and skips the whitespace before the parent's
			// closing tag, which the caller consumes because bScanEndTag is true.
			scanner.m_nTagStack--;
			scanner.SkipSpace();
			}
			else
			{
			// A self-closed element has no children to parse, and only trailing whitespace is
			// skipped.
			scanner.SkipSpace();
			}
			return obj;
		}

		/// <summary>
		/// Starts with every attribute and child null, which both the writer and the reader treat
		/// as absent.
		/// </summary>
		public DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS()
		{
		}
	}
}

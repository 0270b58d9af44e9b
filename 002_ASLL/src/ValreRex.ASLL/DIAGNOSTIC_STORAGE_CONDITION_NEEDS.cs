/*
 * Writes one diagnostic storage condition needs record as an XML element and reads it back from a
 * character buffer. ToXml writes the opening tag, the optional S, T and UUID attributes, and each
 * non-null child in a fixed order, then the end tag. FromXml reads the attributes in any order,
 * then tries each child element in that same fixed order, and only SHORT-NAME is required. Parsing
 * moves the scanner's shared offset nOffs through pXml past every matched piece, and pushes each
 * child's name onto Chains via nScanningFlags before trying it, popping it afterwards. Fields such
 * as m_S, m_SHORT_NAME and m_DESC are not declared here, so they come from ARIdentifiable or its
 * ancestors.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_NEEDS;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds five optional members to the inherited identifiable fields and maps them all to and
	/// from one XML element.
	/// </summary>
	public class DIAGNOSTIC_STORAGE_CONDITION_NEEDS: ARIdentifiable
	{
		/// <summary>
		/// A null field means the element is absent: ToXmlContent skips it, and FromXml leaves it
		/// null when the element is not found at its step.
		/// </summary>
		protected DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
		protected DIAGNOSTIC_STORAGE_CONDITION_NEEDSAUDIENCES	m_AUDIENCES;
		protected DIAG_REQUIREMENT_ID_STRING	m_DIAG_REQUIREMENT;
		protected POSITIVE_INTEGER	m_SECURITY_ACCESS_LEVEL;
		protected STORAGE_CONDITION_STATUS_ENUM	m_INITIAL_STATUS;
		public DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get{ return m_SHORT_NAME_FRAGMENTS; } set{ m_SHORT_NAME_FRAGMENTS=value; } }
		public DIAGNOSTIC_STORAGE_CONDITION_NEEDSAUDIENCES AUDIENCES { get{ return m_AUDIENCES; } set{ m_AUDIENCES=value; } }
		public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT { get{ return m_DIAG_REQUIREMENT; } set{ m_DIAG_REQUIREMENT=value; } }
		public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL { get{ return m_SECURITY_ACCESS_LEVEL; } set{ m_SECURITY_ACCESS_LEVEL=value; } }
		public STORAGE_CONDITION_STATUS_ENUM INITIAL_STATUS { get{ return m_INITIAL_STATUS; } set{ m_INITIAL_STATUS=value; } }
		/// <summary>
		/// ToXmlContent writes the element without a trailing line break, and this override appends
		/// CR LF after it.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) { ToXmlContent(sbXml,sTag,sType); sbXml.Write('\r', '\n'); }
		internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size figure handed to BeginTag: constants plus the tag length, plus eight per
			// character of each present attribute; e.g. tag "DIAGNOSTIC-STORAGE-CONDITION-NEEDS"
			// (34) with no attributes gives 5+34+5+5+8+34+12 = 103, and a 36-character UUID adds
			// 288 for 391.
			int nSize=5+sTag.Length+5+5+8+34+12;
			if(m_S!=null) nSize+=m_S.Length*8;
			if(m_T!=null) nSize+=m_T.Length*8;
			if(m_UUID!=null) nSize+=m_UUID.Length*8;
			sbXml.BeginTag((uint)nSize);
			sbXml.Write('<'); sbXml.Write(sTag);
			// The xsi:type attribute is written only when the type the caller expects differs from
			// this class's own type name.
			if(sType!=@"DIAGNOSTIC-STORAGE-CONDITION-NEEDS") {sbXml.Write(@" xsi:type=""DIAGNOSTIC-STORAGE-CONDITION-NEEDS""");}
			if(m_S!=null)	{ sbXml.Write(@" S="""); sbXml.WriteAttributeValue(m_S); sbXml.Write('"');}
			if(m_T!=null)	{ sbXml.Write(@" T="""); sbXml.WriteAttributeValue(m_T); sbXml.Write('"');}
			if(m_UUID!=null)	{ sbXml.Write(@" UUID="""); sbXml.WriteAttributeValue(m_UUID); sbXml.Write('"');}
			// CR LF after the opening tag puts each child element on its own line.
			sbXml.Write('>', '\r', '\n');
			// Children are written in the same order FromXml reads them, so written output parses
			// back; calls without a type name pass only the tag.
			if(m_SHORT_NAME!=null)
				m_SHORT_NAME.ToXml( sbXml,  "SHORT-NAME", "IDENTIFIER");
			if(m_SHORT_NAME_FRAGMENTS!=null)
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml,  "SHORT-NAME-FRAGMENTS");
			if(m_LONG_NAME!=null)
				m_LONG_NAME.ToXml( sbXml,  "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if(m_DESC!=null)
				m_DESC.ToXml( sbXml,  "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if(m_CATEGORY!=null)
				m_CATEGORY.ToXml( sbXml,  "CATEGORY", "CATEGORY-STRING");
			if(m_ADMIN_DATA!=null)
				m_ADMIN_DATA.ToXml( sbXml,  "ADMIN-DATA", "ADMIN-DATA");
			if(m_INTRODUCTION!=null)
				m_INTRODUCTION.ToXml( sbXml,  "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if(m_ANNOTATIONS!=null)
				m_ANNOTATIONS.ToXml( sbXml,  "ANNOTATIONS");
			if(m_AUDIENCES!=null)
				m_AUDIENCES.ToXml( sbXml,  "AUDIENCES");
			if(m_DIAG_REQUIREMENT!=null)
				m_DIAG_REQUIREMENT.ToXml( sbXml,  "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
			if(m_SECURITY_ACCESS_LEVEL!=null)
				m_SECURITY_ACCESS_LEVEL.ToXml( sbXml,  "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
			if(m_INITIAL_STATUS!=null)
				m_INITIAL_STATUS.ToXml( sbXml,  "INITIAL-STATUS", "STORAGE-CONDITION-STATUS-ENUM");
			// Closes the element with the same sTag used in the opening tag.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Prefix test only: checks the first sText.Length characters at pText and never reads the
		/// end of the buffer itself, which is why every call is preceded by CheckLength; an empty
		/// sText returns true.
		/// </summary>
		private static unsafe bool CompareMemory(char* pText, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
				if (pText[i] != sText[i]) return false;
			return true;
		}

		public static DIAGNOSTIC_STORAGE_CONDITION_NEEDS FromXml(string sXml)
		{
			// Scans the whole string, expecting the root tag DIAGNOSTIC-STORAGE-CONDITION-NEEDS;
			// the end-tag flag is dropped, and the scanner is disposed by the using block even if
			// parsing throws.
			using(XmlStreamReader xmlScan = new XmlStreamReader(sXml, @"DIAGNOSTIC-STORAGE-CONDITION-NEEDS", false)) { bool bScanEndTag; return FromXml(xmlScan, out bScanEndTag); }
		}
		/// <summary>
		/// Expects nOffs just past the element name, which is where the caller leaves it after
		/// matching "&lt;NAME"; bScanEndTag tells the caller whether it must still match a closing
		/// tag.
		/// </summary>
		internal static unsafe DIAGNOSTIC_STORAGE_CONDITION_NEEDS FromXml(XmlStreamReader xmlScanIn_p, out bool bScanEndTag)
		{
			DIAGNOSTIC_STORAGE_CONDITION_NEEDS thiz=new DIAGNOSTIC_STORAGE_CONDITION_NEEDS();
			bool bS=false;
			bool bT=false;
			bool bUUID=false;
			// Each pass matches at most one attribute and restarts with continue; the loop ends
			// only on '>' or "/>", and any other text goes to ScanTag.
			while (true)
			{
				xmlScanIn_p.ScanAttribs();

				// Five is the length of "UUID=", the longest prefix compared in this pass.
				xmlScanIn_p.CheckLength(5);
				// sAttributeTag names the attribute being tried and is cleared after the loop.
				xmlScanIn_p.sAttributeTag = "S";
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "S="))
				{
					// Skipping the two characters of "S=" leaves nOffs at the value for
					// GetAttributeValueInter.
					xmlScanIn_p.nOffs += 2;
					// A second S in the same tag throws instead of overwriting the first value; T
					// and UUID follow the same rule.
					if (bS) throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MORE_THAN_ONCE, "S", xmlScanIn_p.sFullTag);
					thiz.m_S = xmlScanIn_p.GetAttributeValueInter();
					bS = true;
					continue;
				}

				xmlScanIn_p.sAttributeTag = "T";
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "T="))
				{
					xmlScanIn_p.nOffs += 2;
					if (bT) throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MORE_THAN_ONCE, "T", xmlScanIn_p.sFullTag);
					thiz.m_T = xmlScanIn_p.GetAttributeValueInter();
					bT = true;
					continue;
				}

				xmlScanIn_p.sAttributeTag = "UUID";
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "UUID="))
				{
					xmlScanIn_p.nOffs += 5;
					if (bUUID) throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MORE_THAN_ONCE, "UUID", xmlScanIn_p.sFullTag);
					thiz.m_UUID = xmlScanIn_p.GetAttributeValueInter();
					bUUID = true;
					continue;
				}

				// '>' means the element has content; "/>" means it is self-closing.
				if ((xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>') || (xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='/' && xmlScanIn_p.pXml[xmlScanIn_p.nOffs+1]=='>'))
				{
					break;
				}
				else xmlScanIn_p.ScanTag();
			}
			xmlScanIn_p.sAttributeTag = null;
			// bScanEndTag starts true for the '>' case, where nOffs steps past the '>'; for "/>"
			// CheckEndTag decides the value.
			bScanEndTag = true;
			if(xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>')
				xmlScanIn_p.nOffs++;
			else
				bScanEndTag=xmlScanIn_p.CheckEndTag();

			// Children are scanned only when the element has content; a self-closing element
			// returns with every child field null.
			if (bScanEndTag)
			{
				xmlScanIn_p.ScanAttribs();

				// Scan for tag 'SHORT-NAME'
				xmlScanIn_p.nScanningFlags++;
				// Pushes the expected tag name onto Chains; the matching decrement follows each
				// block, so the stack depth is the same before and after a child.
				xmlScanIn_p.Chains[xmlScanIn_p.nScanningFlags]="SHORT-NAME";
				// Twelve is one more than the 11 characters of "<SHORT-NAME".
				xmlScanIn_p.CheckLength(12);
				// IsTagNameEnd is needed because the prefix test alone would also accept
				// "<SHORT-NAME-FRAGMENTS"; SHORT-NAME is the only child whose absence throws
				// MANDATORY_TAG_MISSING.
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "<SHORT-NAME")
					 && xmlScanIn_p.IsTagNameEnd(11))
				{
					xmlScanIn_p.nOffs += 11;
					bool bScan;
					// The child parser starts right after the tag name and reports through bScan
					// whether a separate closing tag follows.
					thiz.SHORT_NAME = IDENTIFIER.FromXml(xmlScanIn_p, out bScan);
					if (bScan)
					{
						// Scan for end of tag 'SHORT-NAME'
						xmlScanIn_p.CheckLength(13);
						// The closing tag must come next; if it does not match, TagMismatch is
						// called before the offset moves on.
						if (!CompareMemory(xmlScanIn_p.pXml+xmlScanIn_p.nOffs, "</SHORT-NAME")) xmlScanIn_p.TagMismatch("SHORT-NAME");
						xmlScanIn_p.nOffs += 12;
						// After "</SHORT-NAME" a plain '>' is stepped over, and any other text is
						// given to SuppressedAttributes.
						if(xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>')
							xmlScanIn_p.nOffs++;
						else
							xmlScanIn_p.SuppressedAttributes();
					}
				}
				else throw new XmlScanException(Error.MANDATORY_TAG_MISSING, "SHORT-NAME", xmlScanIn_p.sFullTag);
				xmlScanIn_p.nScanningFlags--;
				xmlScanIn_p.ScanAttribs();

				// Scan for tag 'SHORT-NAME-FRAGMENTS'
				xmlScanIn_p.nScanningFlags++;
				xmlScanIn_p.Chains[xmlScanIn_p.nScanningFlags]="SHORT-NAME-FRAGMENTS";
				xmlScanIn_p.CheckLength(22);
				// Optional child: if it is absent there is no else, nOffs stays put and the next
				// step tries the same text against the next tag.
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "<SHORT-NAME-FRAGMENTS")
					 && xmlScanIn_p.IsTagNameEnd(21))
				{
					xmlScanIn_p.nOffs += 21;
					bool bScan;
					thiz.SHORT_NAME_FRAGMENTS = DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS.FromXml(xmlScanIn_p, out bScan);
					if (bScan)
					{
						// Scan for end of tag 'SHORT-NAME-FRAGMENTS'
						xmlScanIn_p.CheckLength(23);
						if (!CompareMemory(xmlScanIn_p.pXml+xmlScanIn_p.nOffs, "</SHORT-NAME-FRAGMENTS")) xmlScanIn_p.TagMismatch("SHORT-NAME-FRAGMENTS");
						xmlScanIn_p.nOffs += 22;
						if(xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>')
							xmlScanIn_p.nOffs++;
						else
							xmlScanIn_p.SuppressedAttributes();
					}
				}
				xmlScanIn_p.nScanningFlags--;
				xmlScanIn_p.ScanAttribs();

				// Scan for tag 'LONG-NAME'
				xmlScanIn_p.nScanningFlags++;
				xmlScanIn_p.Chains[xmlScanIn_p.nScanningFlags]="LONG-NAME";
				xmlScanIn_p.CheckLength(11);
				// Tags are matched only in this order, so a child that appears before an earlier
				// one in the sequence is not matched at its own step; text left unread stays at
				// nOffs for the caller.
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "<LONG-NAME")
					 && xmlScanIn_p.IsTagNameEnd(10))
				{
					xmlScanIn_p.nOffs += 10;
					bool bScan;
					thiz.LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(xmlScanIn_p, out bScan);
					if (bScan)
					{
						// Scan for end of tag 'LONG-NAME'
						xmlScanIn_p.CheckLength(12);
						if (!CompareMemory(xmlScanIn_p.pXml+xmlScanIn_p.nOffs, "</LONG-NAME")) xmlScanIn_p.TagMismatch("LONG-NAME");
						xmlScanIn_p.nOffs += 11;
						if(xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>')
							xmlScanIn_p.nOffs++;
						else
							xmlScanIn_p.SuppressedAttributes();
					}
				}
				xmlScanIn_p.nScanningFlags--;
				xmlScanIn_p.ScanAttribs();

				// Scan for tag 'DESC'
				xmlScanIn_p.nScanningFlags++;
				xmlScanIn_p.Chains[xmlScanIn_p.nScanningFlags]="DESC";
				xmlScanIn_p.CheckLength(6);
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "<DESC")
					 && xmlScanIn_p.IsTagNameEnd(5))
				{
					xmlScanIn_p.nOffs += 5;
					bool bScan;
					thiz.DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xmlScanIn_p, out bScan);
					if (bScan)
					{
						// Scan for end of tag 'DESC'
						xmlScanIn_p.CheckLength(7);
						if (!CompareMemory(xmlScanIn_p.pXml+xmlScanIn_p.nOffs, "</DESC")) xmlScanIn_p.TagMismatch("DESC");
						xmlScanIn_p.nOffs += 6;
						if(xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>')
							xmlScanIn_p.nOffs++;
						else
							xmlScanIn_p.SuppressedAttributes();
					}
				}
				xmlScanIn_p.nScanningFlags--;
				xmlScanIn_p.ScanAttribs();

				// Scan for tag 'CATEGORY'
				xmlScanIn_p.nScanningFlags++;
				xmlScanIn_p.Chains[xmlScanIn_p.nScanningFlags]="CATEGORY";
				xmlScanIn_p.CheckLength(10);
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "<CATEGORY")
					 && xmlScanIn_p.IsTagNameEnd(9))
				{
					xmlScanIn_p.nOffs += 9;
					bool bScan;
					thiz.CATEGORY = CATEGORY_STRING.FromXml(xmlScanIn_p, out bScan);
					if (bScan)
					{
						// Scan for end of tag 'CATEGORY'
						xmlScanIn_p.CheckLength(11);
						if (!CompareMemory(xmlScanIn_p.pXml+xmlScanIn_p.nOffs, "</CATEGORY")) xmlScanIn_p.TagMismatch("CATEGORY");
						xmlScanIn_p.nOffs += 10;
						if(xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>')
							xmlScanIn_p.nOffs++;
						else
							xmlScanIn_p.SuppressedAttributes();
					}
				}
				xmlScanIn_p.nScanningFlags--;
				xmlScanIn_p.ScanAttribs();

				// Scan for tag 'ADMIN-DATA'
				xmlScanIn_p.nScanningFlags++;
				xmlScanIn_p.Chains[xmlScanIn_p.nScanningFlags]="ADMIN-DATA";
				xmlScanIn_p.CheckLength(12);
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "<ADMIN-DATA")
					 && xmlScanIn_p.IsTagNameEnd(11))
				{
					xmlScanIn_p.nOffs += 11;
					bool bScan;
					// The type is named in full so that ADMIN_DATA here refers to the type and not
					// to the inherited property of the same name.
					thiz.ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(xmlScanIn_p, out bScan);
					if (bScan)
					{
						// Scan for end of tag 'ADMIN-DATA'
						xmlScanIn_p.CheckLength(13);
						if (!CompareMemory(xmlScanIn_p.pXml+xmlScanIn_p.nOffs, "</ADMIN-DATA")) xmlScanIn_p.TagMismatch("ADMIN-DATA");
						xmlScanIn_p.nOffs += 12;
						if(xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>')
							xmlScanIn_p.nOffs++;
						else
							xmlScanIn_p.SuppressedAttributes();
					}
				}
				xmlScanIn_p.nScanningFlags--;
				xmlScanIn_p.ScanAttribs();

				// Scan for tag 'INTRODUCTION'
				xmlScanIn_p.nScanningFlags++;
				xmlScanIn_p.Chains[xmlScanIn_p.nScanningFlags]="INTRODUCTION";
				xmlScanIn_p.CheckLength(14);
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "<INTRODUCTION")
					 && xmlScanIn_p.IsTagNameEnd(13))
				{
					xmlScanIn_p.nOffs += 13;
					bool bScan;
					thiz.INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(xmlScanIn_p, out bScan);
					if (bScan)
					{
						// Scan for end of tag 'INTRODUCTION'
						xmlScanIn_p.CheckLength(15);
						if (!CompareMemory(xmlScanIn_p.pXml+xmlScanIn_p.nOffs, "</INTRODUCTION")) xmlScanIn_p.TagMismatch("INTRODUCTION");
						xmlScanIn_p.nOffs += 14;
						if(xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>')
							xmlScanIn_p.nOffs++;
						else
							xmlScanIn_p.SuppressedAttributes();
					}
				}
				xmlScanIn_p.nScanningFlags--;
				xmlScanIn_p.ScanAttribs();

				// Scan for tag 'ANNOTATIONS'
				xmlScanIn_p.nScanningFlags++;
				xmlScanIn_p.Chains[xmlScanIn_p.nScanningFlags]="ANNOTATIONS";
				xmlScanIn_p.CheckLength(13);
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "<ANNOTATIONS")
					 && xmlScanIn_p.IsTagNameEnd(12))
				{
					xmlScanIn_p.nOffs += 12;
					bool bScan;
					thiz.ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(xmlScanIn_p, out bScan);
					if (bScan)
					{
						// Scan for end of tag 'ANNOTATIONS'
						xmlScanIn_p.CheckLength(14);
						if (!CompareMemory(xmlScanIn_p.pXml+xmlScanIn_p.nOffs, "</ANNOTATIONS")) xmlScanIn_p.TagMismatch("ANNOTATIONS");
						xmlScanIn_p.nOffs += 13;
						if(xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>')
							xmlScanIn_p.nOffs++;
						else
							xmlScanIn_p.SuppressedAttributes();
					}
				}
				xmlScanIn_p.nScanningFlags--;
				xmlScanIn_p.ScanAttribs();

				// Scan for tag 'AUDIENCES'
				xmlScanIn_p.nScanningFlags++;
				xmlScanIn_p.Chains[xmlScanIn_p.nScanningFlags]="AUDIENCES";
				xmlScanIn_p.CheckLength(11);
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "<AUDIENCES")
					 && xmlScanIn_p.IsTagNameEnd(10))
				{
					xmlScanIn_p.nOffs += 10;
					bool bScan;
					// AUDIENCES has its own wrapper type, also used by ToXmlContent with a tag
					// only.
					thiz.AUDIENCES = DIAGNOSTIC_STORAGE_CONDITION_NEEDSAUDIENCES.FromXml(xmlScanIn_p, out bScan);
					if (bScan)
					{
						// Scan for end of tag 'AUDIENCES'
						xmlScanIn_p.CheckLength(12);
						if (!CompareMemory(xmlScanIn_p.pXml+xmlScanIn_p.nOffs, "</AUDIENCES")) xmlScanIn_p.TagMismatch("AUDIENCES");
						xmlScanIn_p.nOffs += 11;
						if(xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>')
							xmlScanIn_p.nOffs++;
						else
							xmlScanIn_p.SuppressedAttributes();
					}
				}
				xmlScanIn_p.nScanningFlags--;
				xmlScanIn_p.ScanAttribs();

				// Scan for tag 'DIAG-REQUIREMENT'
				xmlScanIn_p.nScanningFlags++;
				xmlScanIn_p.Chains[xmlScanIn_p.nScanningFlags]="DIAG-REQUIREMENT";
				xmlScanIn_p.CheckLength(18);
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "<DIAG-REQUIREMENT")
					 && xmlScanIn_p.IsTagNameEnd(17))
				{
					xmlScanIn_p.nOffs += 17;
					bool bScan;
					thiz.DIAG_REQUIREMENT = ValreRex.ASLL.DIAG_REQUIREMENT_ID_STRING.FromXml(xmlScanIn_p, out bScan);
					if (bScan)
					{
						// Scan for end of tag 'DIAG-REQUIREMENT'
						xmlScanIn_p.CheckLength(19);
						if (!CompareMemory(xmlScanIn_p.pXml+xmlScanIn_p.nOffs, "</DIAG-REQUIREMENT")) xmlScanIn_p.TagMismatch("DIAG-REQUIREMENT");
						xmlScanIn_p.nOffs += 18;
						if(xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>')
							xmlScanIn_p.nOffs++;
						else
							xmlScanIn_p.SuppressedAttributes();
					}
				}
				xmlScanIn_p.nScanningFlags--;
				xmlScanIn_p.ScanAttribs();

				// Scan for tag 'SECURITY-ACCESS-LEVEL'
				xmlScanIn_p.nScanningFlags++;
				xmlScanIn_p.Chains[xmlScanIn_p.nScanningFlags]="SECURITY-ACCESS-LEVEL";
				xmlScanIn_p.CheckLength(23);
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "<SECURITY-ACCESS-LEVEL")
					 && xmlScanIn_p.IsTagNameEnd(22))
				{
					xmlScanIn_p.nOffs += 22;
					bool bScan;
					// Reads the content as POSITIVE_INTEGER; the range check, if any, happens in
					// that type.
					thiz.SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.FromXml(xmlScanIn_p, out bScan);
					if (bScan)
					{
						// Scan for end of tag 'SECURITY-ACCESS-LEVEL'
						xmlScanIn_p.CheckLength(24);
						if (!CompareMemory(xmlScanIn_p.pXml+xmlScanIn_p.nOffs, "</SECURITY-ACCESS-LEVEL")) xmlScanIn_p.TagMismatch("SECURITY-ACCESS-LEVEL");
						xmlScanIn_p.nOffs += 23;
						if(xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>')
							xmlScanIn_p.nOffs++;
						else
							xmlScanIn_p.SuppressedAttributes();
					}
				}
				xmlScanIn_p.nScanningFlags--;
				xmlScanIn_p.ScanAttribs();

				// Scan for tag 'INITIAL-STATUS'
				xmlScanIn_p.nScanningFlags++;
				xmlScanIn_p.Chains[xmlScanIn_p.nScanningFlags]="INITIAL-STATUS";
				xmlScanIn_p.CheckLength(16);
				if (CompareMemory(xmlScanIn_p.pXml + xmlScanIn_p.nOffs, "<INITIAL-STATUS")
					 && xmlScanIn_p.IsTagNameEnd(15))
				{
					xmlScanIn_p.nOffs += 15;
					bool bScan;
					// INITIAL-STATUS is the last child tried; anything after it is left for the
					// caller.
					thiz.INITIAL_STATUS = STORAGE_CONDITION_STATUS_ENUM.FromXml(xmlScanIn_p, out bScan);
					if (bScan)
					{
						// Scan for end of tag 'INITIAL-STATUS'
						xmlScanIn_p.CheckLength(17);
						if (!CompareMemory(xmlScanIn_p.pXml+xmlScanIn_p.nOffs, "</INITIAL-STATUS")) xmlScanIn_p.TagMismatch("INITIAL-STATUS");
						xmlScanIn_p.nOffs += 16;
						if(xmlScanIn_p.pXml[xmlScanIn_p.nOffs]=='>')
							xmlScanIn_p.nOffs++;
						else
							xmlScanIn_p.SuppressedAttributes();
					}
				}
				// Final pop, then ScanAttribs, so nOffs is positioned at the closing tag that the
				// caller matches when bScanEndTag is true.
				xmlScanIn_p.nScanningFlags--;
				xmlScanIn_p.ScanAttribs();
			}
			else xmlScanIn_p.ScanAttribs();
			// The returned object has only the fields whose elements were matched; the rest stay
			// null.
			return thiz;
		}
	}
}

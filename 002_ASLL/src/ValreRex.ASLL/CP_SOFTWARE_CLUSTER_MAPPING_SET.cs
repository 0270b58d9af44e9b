/*
 * Writes one CP-SOFTWARE-CLUSTER-MAPPING-SET element to an XmlStreamWriter and reads one back from
 * a string through the XmlScanner alias. ToXml delegates to ToXmlC, which emits the S, T and UUID
 * attributes and then each non-null child in a fixed order. FromXml wraps the text in a scanner
 * and hands it to FromXmlC. FromXmlC accepts the attributes in any order, then expects the
 * children in that same order, with SHORT-NAME required. Both public entry points call
 * VToolbox.INSTANCE.require() before any other work. Parsing advances the scanner's shared pNow
 * cursor and its stag/iTag stack, so each step depends on where the previous one left off.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_MAPPING_SET;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// The class is not partial, so m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
	/// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS used below come from
	/// ARIdentifiable. The class itself adds only the fragments, the variation point and the four
	/// mapping collections.
	/// </summary>
	public class CP_SOFTWARE_CLUSTER_MAPPING_SET : ARIdentifiable
	{
		/// <summary>
		/// Each child field defaults to null, and null means the element is absent. ToXmlC skips
		/// null fields, and FromXmlC leaves a field null when its element is not found at the
		/// expected position.
		/// </summary>
		protected CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {get {return m_SHORT_NAME_FRAGMENTS;}
		set{m_SHORT_NAME_FRAGMENTS=value;}}
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT {get {return m_VARIATION_POINT;}
		set{m_VARIATION_POINT=value;}}
		protected CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS m_PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS;
		public CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS {get {return m_PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS;}
		set{m_PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS=value;}}
		protected CP_SOFTWARE_CLUSTER_MAPPING_SETRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS m_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS;
		public CP_SOFTWARE_CLUSTER_MAPPING_SETRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS {get {return m_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS;}
		set{m_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS=value;}}
		protected CP_SOFTWARE_CLUSTER_MAPPING_SETSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS m_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS;
		public CP_SOFTWARE_CLUSTER_MAPPING_SETSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS {get {return m_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS;}
		set{m_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS=value;}}
		protected CP_SOFTWARE_CLUSTER_MAPPING_SETSWC_TO_APPLICATION_PARTITION_MAPPINGS m_SWC_TO_APPLICATION_PARTITION_MAPPINGS;
		public CP_SOFTWARE_CLUSTER_MAPPING_SETSWC_TO_APPLICATION_PARTITION_MAPPINGS SWC_TO_APPLICATION_PARTITION_MAPPINGS {get {return m_SWC_TO_APPLICATION_PARTITION_MAPPINGS;}
		set{m_SWC_TO_APPLICATION_PARTITION_MAPPINGS=value;}}

		/// <summary>
		/// Public writer: the ToXmlC output followed by a trailing CRLF, which separates this
		/// element from what follows it at top level.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs before any output is written, so anything require() enforces is checked before
			// the writer receives a single character.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlC(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Shared by ToXml and, being internal, callable by enclosing elements that write this one
		/// as a child. sType is the type the caller expects; it decides whether an explicit
		/// xsi:type attribute is needed.
		/// </summary>
		internal void ToXmlC(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each present attribute adds a fixed part plus its length times 8. Example: sTag
			// CP-SOFTWARE-CLUSTER-MAPPING-SET (31 characters), S and UUID null, T "ab":
			// 5+31+5+0+5+16+8+0 = 70, and the next line brings it to 113.
			int len=5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)
					+5+(m_T!=null?m_T.Length*8:0)
					+8+(m_UUID!=null?m_UUID.Length*8:0);
			// Constant part added on top of the tag and attribute terms, whatever attributes are
			// present.
			len += 31+12;
			// The computed value reaches the writer before any text of the start tag.
			sbXml.WriteLen((uint)len);
			sbXml.Write("<"+sTag);
			// When the caller's expected type already equals this element's type, xsi:type is
			// omitted. A caller passing another type name gets the attribute, which keeps the
			// concrete type visible in the output.
			if(sType!="CP-SOFTWARE-CLUSTER-MAPPING-SET")
				sbXml.Write(" xsi:type=\"CP-SOFTWARE-CLUSTER-MAPPING-SET\"");
			// Attributes are written only when non-null; WriteEscaped handles their content, while
			// the literal parts are written unescaped.
			if(m_S!=null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if(m_T!=null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if(m_UUID!=null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is closed with '>' and a CRLF even when no child follows. The output
			// therefore always has separate start and end tags, never a self-closed element.
			sbXml.Write(">" + "\r" + "\n");

			// SHORT-NAME is written only when set, although FromXmlC throws when it is missing. An
			// object with a null short name therefore writes output this class cannot read back.
			if(m_SHORT_NAME!=null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if(m_SHORT_NAME_FRAGMENTS!=null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if(m_LONG_NAME!=null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if(m_DESC!=null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if(m_CATEGORY!=null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if(m_ADMIN_DATA!=null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if(m_INTRODUCTION!=null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if(m_ANNOTATIONS!=null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if(m_VARIATION_POINT!=null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			// The four mapping collections are written last, in the same order FromXmlC checks for
			// them. Reordering these calls would make the parser skip elements it expects earlier.
			if(m_PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS!=null)
				m_PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS.ToXml(sbXml, "PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS");
			if(m_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS!=null)
				m_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS.ToXml(sbXml, "RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS");
			if(m_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS!=null)
				m_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS.ToXml(sbXml, "SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS");
			if(m_SWC_TO_APPLICATION_PARTITION_MAPPINGS!=null)
				m_SWC_TO_APPLICATION_PARTITION_MAPPINGS.ToXml(sbXml, "SWC-TO-APPLICATION-PARTITION-MAPPINGS");
			// Closes the element with the caller's tag name, matching the name used in the start
			// tag.
			sbXml.WriteEndTag(sTag);
			
		}

		/// <summary>
		/// Parses a standalone string whose root is expected to be CP-SOFTWARE-CLUSTER-MAPPING-SET.
		/// </summary>
		public static CP_SOFTWARE_CLUSTER_MAPPING_SET FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The using block disposes the scanner on return and on any XmlScanException thrown
			// during parsing.
			using(XmlScanner scan = new XmlScanner(sXml, "CP-SOFTWARE-CLUSTER-MAPPING-SET", false)) {
				bool bScanEnd;
				// The end-tag flag from FromXmlC is not needed at top level and is discarded.
				return FromXmlC(scan, out bScanEnd);
			}
		}

		/// <summary>
		/// Reads the attributes and children of one element whose opening '&lt;' and tag name the
		/// caller has already consumed. bScanEndTag reports whether the start tag ended with a
		/// plain '&gt;' (true), so a matching closing tag follows the children. Otherwise it
		/// carries the result of SkipByEndTag.
		/// </summary>
		internal static unsafe CP_SOFTWARE_CLUSTER_MAPPING_SET FromXmlC(XmlScanner s, out bool bScanEndTag)
		{
			// A fresh instance is filled field by field. Children not found keep their null
			// defaults.
			CP_SOFTWARE_CLUSTER_MAPPING_SET m = new CP_SOFTWARE_CLUSTER_MAPPING_SET();
			// Per-attribute flags make a repeated S, T or UUID throw Error.OccursControl instead
			// of silently keeping the last value.
			bool bDoneS = false;
			bool bDoneT = false;
			bool bDoneUUID = false;
			// One attribute is handled per pass. The loop exits only through the break at the
			// closing test; unmatched attributes go to SkipAttr.
			for (;;)
			{
				// Skip runs first on each pass, so the tests below see the next non-skipped
				// position.
				s.Skip();
				// EnsureLen(5) covers the widest read in this pass: the UUID test reads four units
				// at pNow plus one at pNow+4.
				s.EnsureLen(5);
				s.sECurr="S";
				// Compares the data at pNow with a fixed constant in one read. On a match, pNow
				// moves past the two matched units, and ReadAttrValue reads the value from there.
				if(*(uint*)(s.readNow+s.pNow) == 3997779)
				{
					// The advance happens before the duplicate check, so the exception is thrown
					// with the cursor already past the attribute name.
					s.pNow += 2;
					if(bDoneS)
						throw new XmlScanException(Error.OccursControl, "S", s.sTag);
					m.m_S=s.ReadAttrValue();
					bDoneS=true;
				}
				else
				{
					s.sECurr="T";
					if(*(uint*)(s.readNow+s.pNow) == 3997780)
					{
						s.pNow += 2;
						if(bDoneT)
							throw new XmlScanException(Error.OccursControl, "T", s.sTag);
						m.m_T=s.ReadAttrValue();
						bDoneT=true;
					}
					else
					{
						s.sECurr="UUID";
						// Tests the UUID name with a single-unit check, a four-unit compare and a
						// check for '=' at offset 4. It then advances 5, the length of UUID plus
						// '='.
						if(*(ushort*)(s.readNow+s.pNow)=='U' && *(long*)(s.readNow+s.pNow)==19140611954507861 && *(ushort*)(s.readNow+s.pNow+4)=='=')
						{
							s.pNow += 5;
							if(bDoneUUID)
								throw new XmlScanException(Error.OccursControl, "UUID", s.sTag);
							m.m_UUID=s.ReadAttrValue();
							bDoneUUID=true;
						}
						else
						{
							// Ends the attribute loop on '>' or on the other closing form tested
							// here. Anything else is treated as an unknown attribute.
							if(s.readNow[s.pNow]=='>' || *(ushort*)(s.readNow+s.pNow) == 0x2f && *(ushort*)(s.readNow+s.pNow+1) == '>')
								break;
							// Unknown attributes are consumed and ignored, so extra attributes do
							// not stop parsing.
							s.SkipAttr();
						}
					}
				}
			}
			// sECurr names the attribute currently being tried; it is cleared once attribute
			// parsing is over.
			s.sECurr=null;
			// After a plain '>', the children and a closing tag follow, so the flag is set true
			// after stepping over the '>'.
			if(*(ushort*)(s.readNow+s.pNow) == '>')
			{
				s.pNow += 1;
				bScanEndTag=true;
			}
			else
			{
				// Any other ending is handed to SkipByEndTag, whose result decides whether child
				// parsing happens at all.
				bScanEndTag=s.SkipByEndTag();
			}

			// Children are read only when the start tag left content open; otherwise the method
			// skips ahead and returns the instance with attributes only.
			if(bScanEndTag)
			{
				s.Skip();
				s.iTag++;
				// The expected child name is pushed on the scanner's tag stack before the test.
				// The matching iTag-- after the block pops it whether or not the child was
				// present.
				s.stag[s.iTag]="SHORT-NAME";
				s.EnsureLen(12);
				// Matches '<' and the tag name at pNow with fixed multi-unit compares.
				// RemainPlusAll(11) is part of the condition, so all of these must hold to take
				// the child branch.
				if(*(ushort*)(s.readNow+s.pNow) == '<'
						&& *(long*)(s.readNow+s.pNow+1) == 23081287397408851 && *(long*)(s.readNow+s.pNow+5) == 18296208496590932 && *(uint*)(s.readNow+s.pNow+9) == 4522061 && s.RemainPlusAll(11))
				{
					// Advances 11, the length of '<' plus SHORT-NAME, leaving the cursor on the
					// child's attributes for IDENTIFIER.FromXmlC.
					s.pNow += 11;
					m.m_SHORT_NAME=IDENTIFIER.FromXmlC(s, out bool bEnd);
					// bEnd is handled the way this method reports bScanEndTag: only when it is
					// true is a closing tag expected here and checked.
					if(bEnd)
					{
						// EnsureLen(13) is one more than the 12 consumed for the closing tag,
						// which leaves room for the '>' check that follows.
						s.EnsureLen(13);
						if(*(uint*)(s.readNow+s.pNow) != 3080252
								|| *(long*)(s.readNow+s.pNow+2) != 23081287397408851
								|| *(long*)(s.readNow+s.pNow+6) != 18296208496590932
								|| *(uint*)(s.readNow+s.pNow+10) != 4522061)
							s.ErrorEndTag("SHORT-NAME");
						// Advances 12, the length of '</' plus SHORT-NAME. A trailing '>' is
						// consumed directly; anything else goes to SkipEndScanEndTag.
						s.pNow += 12;
						if(*(ushort*)(s.readNow+s.pNow) == '>')
							s.pNow += 1;
						else
							s.SkipEndScanEndTag();
					}
				}
				else throw new XmlScanException(Error.Missing, "SHORT-NAME", s.sTag);
				// Reached only when SHORT-NAME was found, since the else branch above throws
				// Error.Missing. It is the only child whose absence is an error.
				s.iTag--;

				s.Skip();
				s.iTag++;
				s.stag[s.iTag]="SHORT-NAME-FRAGMENTS";
				s.EnsureLen(22);
				// From here on each child is optional. A non-match leaves the field null and moves
				// on to the next expected name without consuming input beyond Skip.
				if(*(ushort*)(s.readNow+s.pNow) == '<'
						&& *(long*)(s.readNow+s.pNow+1) == 23081287397408851 && *(long*)(s.readNow+s.pNow+5) == 18296208496590932 && *(long*)(s.readNow+s.pNow+9) == 19703441647796301 && *(long*)(s.readNow+s.pNow+13) == 21673878153658450 && *(long*)(s.readNow+s.pNow+17) == 23362783849349189 && s.RemainPlusAll(21))
				{
					s.pNow += 21;
					m.m_SHORT_NAME_FRAGMENTS=CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS.FromXmlC(s, out bool bEnd);
					if(bEnd)
					{
						s.EnsureLen(23);
						if(*(uint*)(s.readNow+s.pNow) != 3080252
								|| *(long*)(s.readNow+s.pNow+2) != 23081287397408851
								|| *(long*)(s.readNow+s.pNow+6) != 18296208496590932
								|| *(long*)(s.readNow+s.pNow+10) != 19703441647796301
								|| *(long*)(s.readNow+s.pNow+14) != 21673878153658450
								|| *(long*)(s.readNow+s.pNow+18) != 23362783849349189)
							s.ErrorEndTag("SHORT-NAME-FRAGMENTS");
						s.pNow += 22;
						if(*(ushort*)(s.readNow+s.pNow) == '>')
							s.pNow += 1;
						else
							s.SkipEndScanEndTag();
					}
				}
				// Pops SHORT-NAME-FRAGMENTS from the tag stack; each block keeps iTag balanced so
				// nested parsers see the right depth.
				s.iTag--;

				s.Skip();
				s.iTag++;
				s.stag[s.iTag]="LONG-NAME";
				s.EnsureLen(11);
				// Same pattern as SHORT-NAME: pNow advances 10 ('<' plus LONG-NAME) on entry and
				// 11 ('</' plus LONG-NAME) on the closing tag.
				if(*(ushort*)(s.readNow+s.pNow) == '<'
						&& *(long*)(s.readNow+s.pNow+1) == 19985058359083084 && *(long*)(s.readNow+s.pNow+5) == 21673852384706605 && *(ushort*)(s.readNow+s.pNow+9) == 69 && s.RemainPlusAll(10))
				{
					s.pNow += 10;
					m.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXmlC(s, out bool bEnd);
					if(bEnd)
					{
						s.EnsureLen(12);
						if(*(uint*)(s.readNow+s.pNow) != 3080252
								|| *(long*)(s.readNow+s.pNow+2) != 19985058359083084
								|| *(long*)(s.readNow+s.pNow+6) != 21673852384706605
								|| *(ushort*)(s.readNow+s.pNow+10) != 69)
							s.ErrorEndTag("LONG-NAME");
						s.pNow += 11;
						if(*(ushort*)(s.readNow+s.pNow) == '>')
							s.pNow += 1;
						else
							s.SkipEndScanEndTag();
					}
				}
				s.iTag--;

				s.Skip();
				s.iTag++;
				s.stag[s.iTag]="DESC";
				s.EnsureLen(6);
				// DESC is short, so a single four-unit compare after '<' identifies it. The
				// advances are 5 on entry and 6 on the closing tag.
				if(*(ushort*)(s.readNow+s.pNow) == '<'
						&& *(long*)(s.readNow+s.pNow+1) == 18859179926421572 && s.RemainPlusAll(5))
				{
					s.pNow += 5;
					m.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlC(s, out bool bEnd);
					if(bEnd)
					{
						s.EnsureLen(7);
						if(*(uint*)(s.readNow+s.pNow) != 3080252
								|| *(long*)(s.readNow+s.pNow+2) != 18859179926421572)
							s.ErrorEndTag("DESC");
						s.pNow += 6;
						if(*(ushort*)(s.readNow+s.pNow) == '>')
							s.pNow += 1;
						else
							s.SkipEndScanEndTag();
					}
				}
				s.iTag--;

				s.Skip();
				s.iTag++;
				s.stag[s.iTag]="CATEGORY";
				s.EnsureLen(10);
				if(*(ushort*)(s.readNow+s.pNow) == '<'
						&& *(long*)(s.readNow+s.pNow+1) == 19422134174548035 && *(long*)(s.readNow+s.pNow+5) == 25051625119744071 && s.RemainPlusAll(9))
				{
					s.pNow += 9;
					m.m_CATEGORY=CATEGORY_STRING.FromXmlC(s, out bool bEnd);
					if(bEnd)
					{
						s.EnsureLen(11);
						if(*(uint*)(s.readNow+s.pNow) != 3080252
								|| *(long*)(s.readNow+s.pNow+2) != 19422134174548035
								|| *(long*)(s.readNow+s.pNow+6) != 25051625119744071)
							s.ErrorEndTag("CATEGORY");
						s.pNow += 10;
						if(*(ushort*)(s.readNow+s.pNow) == '>')
							s.pNow += 1;
						else
							s.SkipEndScanEndTag();
					}
				}
				s.iTag--;

				s.Skip();
				s.iTag++;
				s.stag[s.iTag]="ADMIN-DATA";
				s.EnsureLen(12);
				if(*(ushort*)(s.readNow+s.pNow) == '<'
						&& *(long*)(s.readNow+s.pNow+1) == 20548004016816193 && *(long*)(s.readNow+s.pNow+5) == 18296165546917966 && *(uint*)(s.readNow+s.pNow+9) == 4259924 && s.RemainPlusAll(11))
				{
					s.pNow += 11;
					m.m_ADMIN_DATA=ADMIN_DATA.FromXmlC(s, out bool bEnd);
					if(bEnd)
					{
						s.EnsureLen(13);
						if(*(uint*)(s.readNow+s.pNow) != 3080252
								|| *(long*)(s.readNow+s.pNow+2) != 20548004016816193
								|| *(long*)(s.readNow+s.pNow+6) != 18296165546917966
								|| *(uint*)(s.readNow+s.pNow+10) != 4259924)
							s.ErrorEndTag("ADMIN-DATA");
						s.pNow += 12;
						if(*(ushort*)(s.readNow+s.pNow) == '>')
							s.pNow += 1;
						else
							s.SkipEndScanEndTag();
					}
				}
				s.iTag--;

				s.Skip();
				s.iTag++;
				s.stag[s.iTag]="INTRODUCTION";
				s.EnsureLen(14);
				if(*(ushort*)(s.readNow+s.pNow) == '<'
						&& *(long*)(s.readNow+s.pNow+1) == 23081308872638537 && *(long*)(s.readNow+s.pNow+5) == 18859188516290639 && *(long*)(s.readNow+s.pNow+9) == 21955387490631764 && s.RemainPlusAll(13))
				{
					s.pNow += 13;
					m.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXmlC(s, out bool bEnd);
					if(bEnd)
					{
						s.EnsureLen(15);
						if(*(uint*)(s.readNow+s.pNow) != 3080252
								|| *(long*)(s.readNow+s.pNow+2) != 23081308872638537
								|| *(long*)(s.readNow+s.pNow+6) != 18859188516290639
								|| *(long*)(s.readNow+s.pNow+10) != 21955387490631764)
							s.ErrorEndTag("INTRODUCTION");
						s.pNow += 14;
						if(*(ushort*)(s.readNow+s.pNow) == '>')
							s.pNow += 1;
						else
							s.SkipEndScanEndTag();
					}
				}
				s.iTag--;

				s.Skip();
				s.iTag++;
				s.stag[s.iTag]="ANNOTATIONS";
				s.EnsureLen(13);
				if(*(ushort*)(s.readNow+s.pNow) == '<'
						&& *(long*)(s.readNow+s.pNow+1) == 22236858172702785 && *(long*)(s.readNow+s.pNow+5) == 20548034081390676 && *(uint*)(s.readNow+s.pNow+9) == 5111887 && *(ushort*)(s.readNow+s.pNow+11) == 83 && s.RemainPlusAll(12))
				{
					s.pNow += 12;
					m.m_ANNOTATIONS=ANNOTATIONS.FromXmlC(s, out bool bEnd);
					if(bEnd)
					{
						s.EnsureLen(14);
						if(*(uint*)(s.readNow+s.pNow) != 3080252
								|| *(long*)(s.readNow+s.pNow+2) != 22236858172702785
								|| *(long*)(s.readNow+s.pNow+6) != 20548034081390676
								|| *(uint*)(s.readNow+s.pNow+10) != 5111887
								|| *(ushort*)(s.readNow+s.pNow+12) != 83)
							s.ErrorEndTag("ANNOTATIONS");
						s.pNow += 13;
						if(*(ushort*)(s.readNow+s.pNow) == '>')
							s.pNow += 1;
						else
							s.SkipEndScanEndTag();
					}
				}
				s.iTag--;

				s.Skip();
				s.iTag++;
				s.stag[s.iTag]="VARIATION-POINT";
				s.EnsureLen(17);
				if(*(ushort*)(s.readNow+s.pNow) == '<'
						&& *(long*)(s.readNow+s.pNow+1) == 20548025491456086 && *(long*)(s.readNow+s.pNow+5) == 22236836698259521 && *(long*)(s.readNow+s.pNow+9) == 22236866760474702 && *(uint*)(s.readNow+s.pNow+13) == 5111881 && *(ushort*)(s.readNow+s.pNow+15) == 84 && s.RemainPlusAll(16))
				{
					s.pNow += 16;
					m.m_VARIATION_POINT=VARIATION_POINT.FromXmlC(s, out bool bEnd);
					if(bEnd)
					{
						s.EnsureLen(18);
						if(*(uint*)(s.readNow+s.pNow) != 3080252
								|| *(long*)(s.readNow+s.pNow+2) != 20548025491456086
								|| *(long*)(s.readNow+s.pNow+6) != 22236836698259521
								|| *(long*)(s.readNow+s.pNow+10) != 22236866760474702
								|| *(uint*)(s.readNow+s.pNow+14) != 5111881
								|| *(ushort*)(s.readNow+s.pNow+16) != 84)
							s.ErrorEndTag("VARIATION-POINT");
						s.pNow += 17;
						if(*(ushort*)(s.readNow+s.pNow) == '>')
							s.pNow += 1;
						else
							s.SkipEndScanEndTag();
					}
				}
				s.iTag--;

				s.Skip();
				s.iTag++;
				s.stag[s.iTag]="PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS";
				s.EnsureLen(39);
				// The longest names use chains of four-unit compares; advances are 38 ('<' plus 37
				// characters) on entry and 39 on the closing tag.
				if(*(ushort*)(s.readNow+s.pNow) == '<'
						&& *(long*)(s.readNow+s.pNow+1) == 23644250236190800 && *(long*)(s.readNow+s.pNow+5) == 19422099815071789 && *(long*)(s.readNow+s.pNow+9) == 23644233055666253 && *(long*)(s.readNow+s.pNow+13) == 12666713259900973 && *(long*)(s.readNow+s.pNow+17) == 12666704669638723 && *(long*)(s.readNow+s.pNow+21) == 22236879646949458 && *(long*)(s.readNow+s.pNow+25) == 19422061161218133 && *(long*)(s.readNow+s.pNow+29) == 22518277314773037 && *(long*)(s.readNow+s.pNow+33) == 19985058358689872 && *(ushort*)(s.readNow+s.pNow+37) == 83 && s.RemainPlusAll(38))
				{
					s.pNow += 38;
					m.m_PORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS=CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS.FromXmlC(s, out bool bEnd);
					if(bEnd)
					{
						s.EnsureLen(40);
						if(*(uint*)(s.readNow+s.pNow) != 3080252
								|| *(long*)(s.readNow+s.pNow+2) != 23644250236190800
								|| *(long*)(s.readNow+s.pNow+6) != 19422099815071789
								|| *(long*)(s.readNow+s.pNow+10) != 23644233055666253
								|| *(long*)(s.readNow+s.pNow+14) != 12666713259900973
								|| *(long*)(s.readNow+s.pNow+18) != 12666704669638723
								|| *(long*)(s.readNow+s.pNow+22) != 22236879646949458
								|| *(long*)(s.readNow+s.pNow+26) != 19422061161218133
								|| *(long*)(s.readNow+s.pNow+30) != 22518277314773037
								|| *(long*)(s.readNow+s.pNow+34) != 19985058358689872
								|| *(ushort*)(s.readNow+s.pNow+38) != 83)
							s.ErrorEndTag("PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS");
						s.pNow += 39;
						if(*(ushort*)(s.readNow+s.pNow) == '>')
							s.pNow += 1;
						else
							s.SkipEndScanEndTag();
					}
				}
				s.iTag--;

				s.Skip();
				s.iTag++;
				s.stag[s.iTag]="RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS";
				// RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS has 42 characters, so the match
				// advances 43, and EnsureLen(45) covers the 44-unit closing tag plus the '>'
				// check.
				s.EnsureLen(44);
				if(*(ushort*)(s.readNow+s.pNow) == '<'
						&& *(long*)(s.readNow+s.pNow+1) == 22236879646949458 && *(long*)(s.readNow+s.pNow+5) == 19422061161218133 && *(long*)(s.readNow+s.pNow+9) == 12666713259900973 && *(long*)(s.readNow+s.pNow+13) == 21392441832636481 && *(long*)(s.readNow+s.pNow+17) == 23644177220960329 && *(long*)(s.readNow+s.pNow+21) == 12666708964606025 && *(long*)(s.readNow+s.pNow+25) == 23644250235273296 && *(long*)(s.readNow+s.pNow+29) == 22236836698259529 && *(long*)(s.readNow+s.pNow+33) == 18296204201623630 && *(long*)(s.readNow+s.pNow+37) == 21955361721286736 && *(uint*)(s.readNow+s.pNow+41) == 5439559 && s.RemainPlusAll(43))
				{
					s.pNow += 43;
					m.m_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGS=CP_SOFTWARE_CLUSTER_MAPPING_SETRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS.FromXmlC(s, out bool bEnd);
					if(bEnd)
					{
						s.EnsureLen(45);
						if(*(uint*)(s.readNow+s.pNow) != 3080252
								|| *(long*)(s.readNow+s.pNow+2) != 22236879646949458
								|| *(long*)(s.readNow+s.pNow+6) != 19422061161218133
								|| *(long*)(s.readNow+s.pNow+10) != 12666713259900973
								|| *(long*)(s.readNow+s.pNow+14) != 21392441832636481
								|| *(long*)(s.readNow+s.pNow+18) != 23644177220960329
								|| *(long*)(s.readNow+s.pNow+22) != 12666708964606025
								|| *(long*)(s.readNow+s.pNow+26) != 23644250235273296
								|| *(long*)(s.readNow+s.pNow+30) != 22236836698259529
								|| *(long*)(s.readNow+s.pNow+34) != 18296204201623630
								|| *(long*)(s.readNow+s.pNow+38) != 21955361721286736
								|| *(uint*)(s.readNow+s.pNow+42) != 5439559)
							s.ErrorEndTag("RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS");
						s.pNow += 44;
						if(*(ushort*)(s.readNow+s.pNow) == '>')
							s.pNow += 1;
						else
							s.SkipEndScanEndTag();
					}
				}
				s.iTag--;

				s.Skip();
				s.iTag++;
				s.stag[s.iTag]="SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS";
				s.EnsureLen(39);
				if(*(ushort*)(s.readNow+s.pNow) == '<'
						&& *(long*)(s.readNow+s.pNow+1) == 23644198696583251 && *(long*)(s.readNow+s.pNow+5) == 19422125584613463 && *(long*)(s.readNow+s.pNow+9) == 23925699442311213 && *(long*)(s.readNow+s.pNow+13) == 23081244448522323 && *(long*)(s.readNow+s.pNow+17) == 12666713259900973 && *(long*)(s.readNow+s.pNow+21) == 22236879646949458 && *(long*)(s.readNow+s.pNow+25) == 19422061161218133 && *(long*)(s.readNow+s.pNow+29) == 22518277314773037 && *(long*)(s.readNow+s.pNow+33) == 19985058358689872 && *(ushort*)(s.readNow+s.pNow+37) == 83 && s.RemainPlusAll(38))
				{
					s.pNow += 38;
					m.m_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS=CP_SOFTWARE_CLUSTER_MAPPING_SETSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS.FromXmlC(s, out bool bEnd);
					if(bEnd)
					{
						s.EnsureLen(40);
						if(*(uint*)(s.readNow+s.pNow) != 3080252
								|| *(long*)(s.readNow+s.pNow+2) != 23644198696583251
								|| *(long*)(s.readNow+s.pNow+6) != 19422125584613463
								|| *(long*)(s.readNow+s.pNow+10) != 23925699442311213
								|| *(long*)(s.readNow+s.pNow+14) != 23081244448522323
								|| *(long*)(s.readNow+s.pNow+18) != 12666713259900973
								|| *(long*)(s.readNow+s.pNow+22) != 22236879646949458
								|| *(long*)(s.readNow+s.pNow+26) != 19422061161218133
								|| *(long*)(s.readNow+s.pNow+30) != 22518277314773037
								|| *(long*)(s.readNow+s.pNow+34) != 19985058358689872
								|| *(ushort*)(s.readNow+s.pNow+38) != 83)
							s.ErrorEndTag("SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS");
						s.pNow += 39;
						if(*(ushort*)(s.readNow+s.pNow) == '>')
							s.pNow += 1;
						else
							s.SkipEndScanEndTag();
					}
				}
				s.iTag--;

				s.Skip();
				s.iTag++;
				s.stag[s.iTag]="SWC-TO-APPLICATION-PARTITION-MAPPINGS";
				s.EnsureLen(39);
				// Last expected child. Its position here matches its place at the end of ToXmlC's
				// output, so a round trip keeps every written child readable.
				if(*(ushort*)(s.readNow+s.pNow) == '<'
						&& *(long*)(s.readNow+s.pNow+1) == 12666661720490067 && *(long*)(s.readNow+s.pNow+5) == 18296066764898388 && *(long*)(s.readNow+s.pNow+9) == 20547999722635344 && *(long*)(s.readNow+s.pNow+13) == 20548034081390659 && *(long*)(s.readNow+s.pNow+17) == 22518191415492687 && *(long*)(s.readNow+s.pNow+21) == 20548034082504769 && *(long*)(s.readNow+s.pNow+25) == 21955387490631764 && *(long*)(s.readNow+s.pNow+29) == 22518277314773037 && *(long*)(s.readNow+s.pNow+33) == 19985058358689872 && *(ushort*)(s.readNow+s.pNow+37) == 83 && s.RemainPlusAll(38))
				{
					s.pNow += 38;
					m.m_SWC_TO_APPLICATION_PARTITION_MAPPINGS=CP_SOFTWARE_CLUSTER_MAPPING_SETSWC_TO_APPLICATION_PARTITION_MAPPINGS.FromXmlC(s, out bool bEnd);
					if(bEnd)
					{
						s.EnsureLen(40);
						if(*(uint*)(s.readNow+s.pNow) != 3080252
								|| *(long*)(s.readNow+s.pNow+2) != 12666661720490067
								|| *(long*)(s.readNow+s.pNow+6) != 18296066764898388
								|| *(long*)(s.readNow+s.pNow+10) != 20547999722635344
								|| *(long*)(s.readNow+s.pNow+14) != 20548034081390659
								|| *(long*)(s.readNow+s.pNow+18) != 22518191415492687
								|| *(long*)(s.readNow+s.pNow+22) != 20548034082504769
								|| *(long*)(s.readNow+s.pNow+26) != 21955387490631764
								|| *(long*)(s.readNow+s.pNow+30) != 22518277314773037
								|| *(long*)(s.readNow+s.pNow+34) != 19985058358689872
								|| *(ushort*)(s.readNow+s.pNow+38) != 83)
							s.ErrorEndTag("SWC-TO-APPLICATION-PARTITION-MAPPINGS");
						s.pNow += 39;
						if(*(ushort*)(s.readNow+s.pNow) == '>')
							s.pNow += 1;
						else
							s.SkipEndScanEndTag();
					}
				}
				s.iTag--;
				// Skips past the last child's trailing content, so the caller continues at the
				// element's own closing tag.
				s.Skip();

			}
			else s.Skip();
			// Returns the instance whether or not children were read; absent optional children
			// stay null.
			return m;
		}
	}
}

/*
 * Writes and parses one XML reference element whose text is a string and whose attributes are a
 * required enum-valued DEST plus the optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings.
 * WriteXmlContent reserves buffer space, then writes the start tag with its attributes, the
 * escaped Value and the end tag, and ToXml adds a line break. FromXml wraps a string in a scanner
 * for ScanXml. ScanXml reports through bScanEndTag whether the element had content, so the caller
 * knows it still has to consume the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF : ARRefBase
	{
		/// <summary>
		/// Written as the name found at this value's position in
		/// EnumNames.SW_COMPONENT_TYPE__SUBTYPES_ENUM, and parsed back from the same table.
		/// </summary>
		protected SW_COMPONENT_TYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; it stays null when the parsed element has no body, and a null value is
		/// written as an empty body.
		/// </summary>
		protected string m_Value;
		public SW_COMPONENT_TYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			WriteXmlContent(sbXml, sTag, sType);
			// The CRLF goes after the end tag, so WriteXmlContent alone leaves the element
			// unterminated by a line break.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimated size: fixed overheads plus 8 chars per char of each non-null string; e.g.
			// a 20-char tag with all strings null gives 192, and a 3-char m_S adds 24.
			int cch = (5 + sTag.Length + 8 + 39 + 5 + (this.m_S==null?0:(this.m_S.Length<<3)) + 5 + (this.m_T==null?0:(this.m_T.Length<<3)) + 8 + (this.m_BASE==null?0:(this.m_BASE.Length<<3)) + 19 + (this.m_BLUEPRINT_VALUE==null?0:(this.m_BLUEPRINT_VALUE.Length<<3)) + 9 + (this.m_INDEX==null?0:(this.m_INDEX.Length<<3)) + 62 + 12);
			sbXml.EnsureCapacity((uint)cch);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is emitted only when the caller's expected type differs from
			// this class's element type.
			if (sType!="ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPEAPPLICATION-TYPE-REF")
				sbXml.Append(" xsi:type=\"ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPEAPPLICATION-TYPE-REF\"");
			sbXml.Append(" DEST=\"");
			// A DEST value of 12 or more is not looked up, so it is written as DEST="".
			if ((int)this.m_DEST < 12) {
				sbXml.AppendName(EnumNames.SW_COMPONENT_TYPE__SUBTYPES_ENUM[(int)this.m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is written only when non-null, with its value escaped by
			// EncodeValue.
			if (this.m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.EncodeValue(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.EncodeValue(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.EncodeValue(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.EncodeValue(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (this.m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.EncodeValue(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (this.m_Value != null) {
				sbXml.EncodeValue(this.m_Value);
			}
			sbXml.EndTag(sTag);
		}

		public static ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF FromXml(string sXml)
		{
			// The scanner is disposed when parsing ends, and the end-tag flag is discarded.
			using (XmlScanner s=new XmlScanner(sXml, "APPLICATION-TYPE-REF", false)) {
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		internal static unsafe ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF item = new ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF();
			bool bsDEST=false;
			bool bsS=false;
			bool bsT=false;
			bool bsBASE=false;
			bool bsBLUEPRINT_VALUE=false;
			bool bsINDEX=false;
			// Attributes may come in any order; each pass matches one known attribute name, hands
			// an unknown one to XmlAttributeUnknown, or stops at '>' or '/>'.
			for (; ; ) {
				s.XmlSkipWhiteSpace();
				// 16 chars is the span the widest comparison below reads, four 64-bit words.
				s.EnsureLength(16);
				s.m_sANE="DEST";
				// A one-char pre-check rejects most mismatches cheaply, then the packed 64-bit
				// differences are ORed so that any mismatched char makes the result nonzero; a
				// match moves past the name and '='.
				if (*(char*)(s.m_pwc+s.m_cch+1)=='E' && (*(long*)(s.m_pwc+s.m_cch)-(long)0x0054005300450044L|(*(char*)(s.m_pwc+s.m_cch+4)-'='))==0L) {
					s.m_cch+=5;
					// Each attribute may appear once; a repeat throws rather than overwriting the
					// earlier value.
					if (bsDEST) {
						throw new XmlScanException(Error.XSE_DuplicateUniqueAttribute, "DEST", s.LineInfo);
					}
					item.m_DEST=(SW_COMPONENT_TYPE__SUBTYPES_ENUM)s.XmlAttributeParse(EnumNames.SW_COMPONENT_TYPE__SUBTYPES_ENUM);
					bsDEST=true;
				}
				else {
					s.m_sANE="S";
					// A two-char name plus '=' fits one 32-bit comparison, so the match advances
					// by 2.
					if (*(int*)(s.m_pwc+s.m_cch)==0x003D0053) {
						s.m_cch+=2;
						if (bsS) {
							throw new XmlScanException(Error.XSE_DuplicateUniqueAttribute, "S", s.LineInfo);
						}
						item.m_S=s.XmlAttributeScan();
						bsS=true;
					}
					else {
						s.m_sANE="T";
						if (*(int*)(s.m_pwc+s.m_cch)==0x003D0054) {
							s.m_cch+=2;
							if (bsT) {
								throw new XmlScanException(Error.XSE_DuplicateUniqueAttribute, "T", s.LineInfo);
							}
							item.m_T=s.XmlAttributeScan();
							bsT=true;
						}
						else {
							s.m_sANE="BASE";
							if (*(char*)(s.m_pwc+s.m_cch+1)=='A' && (*(long*)(s.m_pwc+s.m_cch)-(long)0x0045005300410042L|(*(char*)(s.m_pwc+s.m_cch+4)-'='))==0L) {
								s.m_cch+=5;
								if (bsBASE) {
									throw new XmlScanException(Error.XSE_DuplicateUniqueAttribute, "BASE", s.LineInfo);
								}
								item.m_BASE=s.XmlAttributeScan();
								bsBASE=true;
							}
							else {
								s.m_sANE="BLUEPRINT-VALUE";
								// Four 64-bit reads cover 16 chars, which is the distance the
								// match advances.
								if (*(char*)(s.m_pwc+s.m_cch+1)=='L' && (*(long*)(s.m_pwc+s.m_cch)-(long)0x00450055004C0042L|*(long*)(s.m_pwc+s.m_cch+4)-(long)0x004E004900520050L|*(long*)(s.m_pwc+s.m_cch+8)-(long)0x00410056002D0054L|*(long*)(s.m_pwc+s.m_cch+12)-(long)0x003D00450055004CL)==0L) {
									s.m_cch+=16;
									if (bsBLUEPRINT_VALUE) {
										throw new XmlScanException(Error.XSE_DuplicateUniqueAttribute, "BLUEPRINT-VALUE", s.LineInfo);
									}
									item.m_BLUEPRINT_VALUE=s.XmlAttributeScan();
									bsBLUEPRINT_VALUE=true;
								}
								else {
									s.m_sANE="INDEX";
									if (*(char*)(s.m_pwc+s.m_cch+1)=='N' && (*(long*)(s.m_pwc+s.m_cch)-(long)0x00450044004E0049L|(*(int*)(s.m_pwc+s.m_cch+4)-0x003D0058))==0L) {
										s.m_cch+=6;
										if (bsINDEX) {
											throw new XmlScanException(Error.XSE_DuplicateUniqueAttribute, "INDEX", s.LineInfo);
										}
										item.m_INDEX=s.XmlAttributeScan();
										bsINDEX=true;
									}
									else {
										// Reaching '>' or '/>' ends the attribute list with the
										// cursor left on that char.
										if (*(char*)(s.m_pwc+s.m_cch)=='>' || *(char*)(s.m_pwc+s.m_cch)=='/' && *(char*)(s.m_pwc+s.m_cch+1)=='>') {
											break;
										}
										s.XmlAttributeUnknown();
									}
								}
							}
						}
					}
				}
			}
			s.m_sANE=null;
			// DEST is the only required attribute; without it parsing fails even if others were
			// read.
			if (!bsDEST) {
				throw new XmlScanException(Error.BadXml_MissingAttribute, "ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPEAPPLICATION-TYPE-REF", s.LineInfo);
			}
			bScanEndTag = true;
			// A '>' means content follows; otherwise XmlScanEndAttributeChar decides, and a false
			// result leaves Value null.
			if (*(char*)(s.m_pwc+s.m_cch)=='>') {
				s.m_cch++;
			}
			else {
				bScanEndTag = s.XmlScanEndAttributeChar();
			}
			if (bScanEndTag) {
				// The text is read in two parts and joined to form Value.
				string chVal = s.XmlScanValue();
				item.m_Value = chVal+s.XmlScanValueRest();
				s.XmlSkipWhiteSpace();
			}
			else {
				s.XmlSkipWhiteSpace();
			}
			return item;
		}
	}
}

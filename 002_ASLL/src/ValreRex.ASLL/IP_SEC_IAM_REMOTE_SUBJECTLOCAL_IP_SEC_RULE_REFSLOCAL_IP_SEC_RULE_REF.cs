/*
 * Writes and reads a single reference element: a mandatory DEST enum attribute, optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. WriteXml sizes the buffer,
 * writes the attributes in a fixed order and escapes the text. ReadXml loops over the attributes
 * by comparing raw buffer chars, rejects duplicates and a missing DEST, then reads the reference
 * text. Its out flag tells the calling list parser whether a closing tag still has to be consumed.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFSLOCAL_IP_SEC_RULE_REF;
namespace ValreRex.ASLL
{
 using System;
 using ValreRex.Toolbox.DevTools;
 using ValreRex.Xml.Helper;

   	public class IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFSLOCAL_IP_SEC_RULE_REF
		 : ValreRex.ASLL.ARRefBase
	{
        		private const long ATTR_DEST = 23644254530502724L;
        		private const uint ATTR_S = 3997779u;
        		private const uint ATTR_T = 3997780u;
        		private const long ATTR_BASE = 19422129879580738L;
        		private const long ATTR_BLUE = 19422138470236226L;
        		private const long ATTR_PRIN = 21955361721417808L;
        		private const long ATTR_T_VA = 18296242856329300L;
        		private const long ATTR_LUE_ = 17170269937664076L;
        		private const long ATTR_INDE = 19422065455923273L;
        		private const uint ATTR_X_ = 3997784u;

        		/// <summary>
        		/// Written as an index into EnumTables.IpSecRuleSubtypes and read back through the
        		/// same table, so the enum order has to match the table order.
        		/// </summary>
        		protected ValreRex.ASLL.IP_SEC_RULE__SUBTYPES_ENUM
		 m_DEST;

        		/// <summary>
        		/// Holds the element text; on read it is ScanRefTail followed by ScanRefDotTail.
        		/// </summary>
        		protected System.String
		 m_Value;

        		public ValreRex.ASLL.IP_SEC_RULE__SUBTYPES_ENUM
		 DEST { get { return m_DEST; }
 set { m_DEST = value; } }

        		public System.String
		 Value { get { return m_Value; }
 set { m_Value = value; } }

        		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter
		 sbXml, System.String sTag, System.String sType)
		{
		    Guard.Check();
			
			this.WriteXml(sbXml, sTag, sType);
			
            sbXml.Add('\r', '\n');
		}

        		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter
		 sbXml, System.String sTag, System.String sType)
		{
			// This is an estimate: fixed counts for the tag and attribute markup, plus eight per
			// char of each string attribute that is set. With only DEST set and a 21-char tag, the
			// sum is 5+21+8+11+5+5+8+19+9+68+12 = 171.
			int i = 		5
		 + sTag.Length
		 + 		8
		 + 		11
		 + 		5
		 + (this.m_S != null ? this.m_S.Length * 8 : 0)
		 + 		5
		 + (this.m_T != null ? this.m_T.Length * 8 : 0)
		 + 		8
		 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0)
		 + 		19
		 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
		 + 		9
		 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
		 + 		68
		 + 		12;

			sbXml.EnsureSize((uint)i);

			sbXml.Add('<');
			sbXml.Add(sTag);
			// xsi:type is written only when the caller's expected type name differs from this one;
			// the list writer passes exactly this name, so it is left out there.
			if(sType != "IP-SEC-IAM-REMOTE-SUBJECTLOCAL-IP-SEC-RULE-REFSLOCAL-IP-SEC-RULE-REF")
			    sbXml.Add(" xsi:type=\"IP-SEC-IAM-REMOTE-SUBJECTLOCAL-IP-SEC-RULE-REFSLOCAL-IP-SEC-RULE-REF\"");
			sbXml.Add(" DEST=\"");
			// Only values up to IP_SEC_RULE are looked up in the table; any larger value writes
			// DEST as an empty quoted string.
			if(this.m_DEST <= ValreRex.ASLL.IP_SEC_RULE__SUBTYPES_ENUM.IP_SEC_RULE)
				sbXml.AddAscii(EnumTables.IpSecRuleSubtypes[(int)this.m_DEST]);
			sbXml.Add('\"');
			// A null attribute is left out entirely, while an empty string still writes the
			// attribute with an empty value.
			if(this.m_S != null) {
				sbXml.Add(" S=\"");
			    sbXml.EscapeXml(this.m_S);
			    sbXml.Add('\"');
			}
			if(this.m_T != null) {
				sbXml.Add(" T=\"");
			    sbXml.EscapeXml(this.m_T);
			    sbXml.Add('\"');
			}
			if(this.m_BASE != null) {
				sbXml.Add(" BASE=\"");
			    sbXml.EscapeXml(this.m_BASE);
			    sbXml.Add('\"');
			}
			if(this.m_BLUEPRINT_VALUE != null) {
				sbXml.Add(" BLUEPRINT-VALUE=\"");
			    sbXml.EscapeXml(this.m_BLUEPRINT_VALUE);
			    sbXml.Add('\"');
			}
			if(this.m_INDEX != null) {
				sbXml.Add(" INDEX=\"");
			    sbXml.EscapeXml(this.m_INDEX);
			    sbXml.Add('\"');
			}
			sbXml.Add('>');
			
			// A null Value gives an empty body; the end tag is written in either case.
			if(this.m_Value != null)
				sbXml.EscapeXml(this.m_Value);
			
			sbXml.AddEndTag(sTag);
		}

        		public static ValreRex.ASLL.IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFSLOCAL_IP_SEC_RULE_REF
		 FromXml(System.String sXml)
		{
			Guard.Check();
			using(var s = new XmlStreamReader(sXml, "LOCAL-IP-SEC-RULE-REF", false)) {
                    bool bScanEndTag;
			    return IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFSLOCAL_IP_SEC_RULE_REF.ReadXml(s, out bScanEndTag);
			}
		}		
		
		internal unsafe static ValreRex.ASLL.IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFSLOCAL_IP_SEC_RULE_REF
		 ReadXml(XmlStreamReader s, out bool bScanEndTag)
		{
		    var result = new IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFSLOCAL_IP_SEC_RULE_REF();
			// One flag per attribute; a second occurrence of the same name throws
			// DuplicateAttribute.
			bool bDest = false;
			bool bS = false;
			bool bT = false;
			bool bBase = false;
			bool bBlueprintValue = false;
			bool bIndex = false;
			while (true) {
				s.ScanWhiteSpaceSkip();
				// 16 chars cover the longest test, which reads four longs starting at p.
				s.CheckInput(16);
				char* p = s.pBuffer + s.iScan;
				// CurrentAttribute is set before each test and cleared after the loop.
				s.CurrentAttribute = "DEST";
			    // The p[1] test is a quick check before the long compare, and p[4] must be '='.
			    // The name and the '=' are skipped together as 5 chars before ScanAttributeEnum
			    // reads the value.
			    if('E' == p[1] && ATTR_DEST == *(long*)p && '=' == p[4]) {
			        s.iScan = s.iScan + 5;
					if(bDest)
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.CurrentTag);
						
					result.m_DEST = (ValreRex.ASLL.IP_SEC_RULE__SUBTYPES_ENUM)s.ScanAttributeEnum(EnumTables.IpSecRuleSubtypes);

				    bDest = true;
				} else {
			        s.CurrentAttribute = "S";
			        // A two-char compare, skipped as a unit before the value is scanned; T below
			        // works the same way.
			        if(ATTR_S == *(uint*)p) {
			        s.iScan = s.iScan + 2;
					if(bS)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.CurrentTag);
						
					result.m_S = s.ScanAttributeValue();

				        bS = true;
				    } else {
			        s.CurrentAttribute = "T";
			        if(ATTR_T == *(uint*)p) {
			        s.iScan = s.iScan + 2;
					if(bT)
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.CurrentTag);
						
					result.m_T = s.ScanAttributeValue();

				            bT = true;
				        } else {
			        s.CurrentAttribute = "BASE";
			        if('A' == p[1] && ATTR_BASE == *(long*)p && '=' == p[4]) {
			        s.iScan = s.iScan + 5;
					if(bBase)
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.CurrentTag);
						
					result.m_BASE = s.ScanAttributeValue();

				                bBase = true;
				            } else {
			        s.CurrentAttribute = "BLUEPRINT-VALUE";
			        // Four longs cover 16 chars, and all 16 are skipped before the value is read.
			        if('L' == p[1] && ATTR_BLUE == *(long*)p 
                        && ATTR_PRIN == *(long*)(p + 4) 
                            && ATTR_T_VA == *(long*)(p + 8) 
                                && ATTR_LUE_ == *(long*)(p + 12) ) {
			        s.iScan = s.iScan + 16;
					if(bBlueprintValue)
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.CurrentTag);
						
					result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();

				                    bBlueprintValue = true;
				                } else {
			        s.CurrentAttribute = "INDEX";
			        // A long plus a uint cover six chars, which are skipped together.
			        if('N' == p[1] && ATTR_INDE == *(long*)p 
                        && ATTR_X_ == *(uint*)(p + 4) ) {
			        s.iScan = s.iScan + 6;
					if(bIndex)
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.CurrentTag);
						
					result.m_INDEX = s.ScanAttributeValue();

				                        bIndex = true;
				                    } else {
                        // Anything that is neither a known attribute nor the tag end goes to
                        // ScanUnknownParam, and the loop continues, so unknown attributes do not
                        // stop the parse.
                        if('>' == p[0] 
                            || '/' == p[0] && '>' == p[1]) {
							break;
						}
				                        s.ScanUnknownParam();
				                    }
				                }
				            }
				        }
				    }
				}
			}
			s.CurrentAttribute = null;
			// DEST has no fallback on read: a missing DEST throws MissingMandatoryAttribute, even
			// though the field would otherwise keep the enum's default.
			if(!bDest)
			    throw new XmlScanException(Error.MissingMandatoryAttribute, "IP-SEC-IAM-REMOTE-SUBJECTLOCAL-IP-SEC-RULE-REFSLOCAL-IP-SEC-RULE-REF", s.CurrentTag);
			bScanEndTag = true;
			// On '>' a body follows; otherwise ScanTag_EndTerminateOr_SpanningToClose decides, and
			// a false result leaves Value null and tells the parent not to look for a closing tag.
			if('>' == s.pBuffer[s.iScan]) {
			    s.iScan = s.iScan + 1;
			} else {
                bScanEndTag = s.ScanTag_EndTerminateOr_SpanningToClose();
			}
			if(bScanEndTag) {
                // The text is built from two scans, the plain tail and then the dot tail, joined
                // in that order.
                string sRef = s.ScanRefTail();
 result.Value = sRef + s.ScanRefDotTail();
			    s.ScanWhiteSpaceSkip();
			} else {
			    s.ScanWhiteSpaceSkip();
			}

			return result;
		}
    }
}

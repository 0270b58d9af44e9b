/*
 * Writes and reads a wrapper element that holds a list of LOCAL-IP-SEC-RULE-REF children. WriteXml
 * writes the open tag, passes each non-null item to the item type's ToXml, then closes the tag;
 * ToXml adds a line break after that. FromXml opens a scanner on the string and calls ReadXml.
 * ReadXml matches child open tags by comparing raw characters in the scanner buffer and stops at
 * the first tag that doesn't match. Each child's out flag decides whether its closing tag still
 * has to be consumed here. The scanner's position, depth and tag stack are shared state that every
 * step advances.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFS;
namespace ValreRex.ASLL
{
 using System;
 using System.Collections.Generic;
 using ValreRex.Toolbox.DevTools;
 using ValreRex.Xml.Helper;

   	public partial class IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFS
	{
        		/// <summary>
        		/// The five constants are compared against long reads from the scan buffer at
        		/// offsets four chars apart, so together they cover one tag name in both the
        		/// open-tag and close-tag tests.
        		/// </summary>
        		private const long LOCAL_IP_SEC_RULE_REF_LOCA = 18296161254178892L;
        		private const long LOCAL_IP_SEC_RULE_REF_L_IP = 22518311672414284L;
        		private const long LOCAL_IP_SEC_RULE_REF_SEC = 18859119797796909L;
        		private const long LOCAL_IP_SEC_RULE_REF_RUL = 21392463307604013L;
        		private const long LOCAL_IP_SEC_RULE_REF_E_RE = 19422125583302725L;
        		private const uint TAG_END_OPEN = 3080252u; // "</"

        		/// <summary>
        		/// Stays null when no child element was read, so an empty wrapper is parsed without
        		/// allocating a list.
        		/// </summary>
        		protected System.Collections.Generic.List<ValreRex.ASLL.IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFSLOCAL_IP_SEC_RULE_REF>
		 m_LOCAL_IP_SEC_RULE_REF;

        		public System.Collections.Generic.List<ValreRex.ASLL.IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFSLOCAL_IP_SEC_RULE_REF>
		 LOCAL_IP_SEC_RULE_REF { get { return m_LOCAL_IP_SEC_RULE_REF; }
 set { m_LOCAL_IP_SEC_RULE_REF = value; } }

        		public  void ToXml(ValreRex.Xml.Helper.XmlStreamWriter
		 sbXml, System.String sTag)
		{
		    Guard.Check();
			
			this.WriteXml(sbXml, sTag);
			
            sbXml.Add('\r', '\n');
		}

        		internal  void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter
		 sbXml, System.String sTag)
		{
			// Reserves room for the wrapper's own tags only, 5 plus the tag length; for a 21-char
			// tag that is 26. Each child reserves its own space in its own WriteXml.
			int i = 		5
		 + sTag.Length;

			sbXml.EnsureSize((uint)i);

			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			
			
			if(this.m_LOCAL_IP_SEC_RULE_REF != null) {
			    foreach(var ruleRef in this.m_LOCAL_IP_SEC_RULE_REF) {
				    // Null entries are skipped, so they are lost on a write and read round trip.
				    if(ruleRef != null) {
                        // The type name passed equals the item's own type name, so the item writer
                        // adds no xsi:type attribute.
                        ruleRef.ToXml(sbXml, "LOCAL-IP-SEC-RULE-REF", "IP-SEC-IAM-REMOTE-SUBJECTLOCAL-IP-SEC-RULE-REFSLOCAL-IP-SEC-RULE-REF");
					}
				}
			}
			
			sbXml.AddEndTag(sTag);
		}

        		public static ValreRex.ASLL.IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFS
		 FromXml(System.String sXml)
		{
			Guard.Check();
			using(var s = new XmlStreamReader(sXml, "LOCAL-IP-SEC-RULE-REFS", false)) {
                    bool bScanEndTag;
			    return IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFS.ReadXml(s, out bScanEndTag);
			}
		}		
		
		internal unsafe static ValreRex.ASLL.IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFS
		 ReadXml(XmlStreamReader s, out bool bScanEndTag)
		{
		    var result = new IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFS();
			bScanEndTag = true;
			// The scanner sits just after the open tag name. A plain '>' means a body follows;
			// otherwise ScanTagClose reports whether there is a body, and false skips the loop and
			// leaves the list null.
			if('>' == s.pBuffer[s.iScan]) {
			    s.iScan = s.iScan + 1;
			} else {
                bScanEndTag = s.ScanTagClose();
			}
			if(bScanEndTag) {
                // The name is pushed for the length of the loop and popped after it, so the depth
                // is back to its entry value on return.
                s.iTagDepth++;
                s.TagStack[s.iTagDepth] = "LOCAL-IP-SEC-RULE-REF";
			
				while (true) {
					s.ScanWhiteSpaceSkip();
				    // 23 chars are needed: '<', the 21-char name, and one more char for
				    // IsTagNameEnd.
				    s.CheckInput(23);
				    char* p = s.pBuffer + s.iScan;
				    // The long reads start at p+1, p+5, p+9, p+13 and p+17 and, with p[21], cover
				    // chars 1 to 21; the p[1] test rejects most other tags before any long read.
				    // Any mismatch, including the wrapper's own closing tag, ends the loop.
				    if('<' != p[0] 
                        || 'L' != p[1] 
                            || LOCAL_IP_SEC_RULE_REF_LOCA != *(long*)(p + 1) 
                                || LOCAL_IP_SEC_RULE_REF_L_IP != *(long*)(p + 5) 
                                    || LOCAL_IP_SEC_RULE_REF_SEC != *(long*)(p + 9) 
                                        || LOCAL_IP_SEC_RULE_REF_RUL != *(long*)(p + 13) 
                                            || LOCAL_IP_SEC_RULE_REF_E_RE != *(long*)(p + 17) 
                                                || 'F' != p[21] 
                                                    || !s.IsTagNameEnd(22u)) {
						break;
					}
					// Leaves the scanner on the child's attributes, which the child's ReadXml
					// parses.
					s.iScan += 22;
                    if(result.m_LOCAL_IP_SEC_RULE_REF == null)
							result.m_LOCAL_IP_SEC_RULE_REF = new System.Collections.Generic.List<IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFSLOCAL_IP_SEC_RULE_REF>();

                    bool bChildEndTag;
                    result.m_LOCAL_IP_SEC_RULE_REF.Add(ValreRex.ASLL.IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFSLOCAL_IP_SEC_RULE_REF.ReadXml(s, out bChildEndTag));
					// A closing tag is left to consume only when the child had a body, and it must
					// match exactly or GenerateXmlError is raised.
					if(bChildEndTag) {
					    s.CheckInput(24);
					    p = s.pBuffer + s.iScan;
					    if(TAG_END_OPEN != *(uint*)p
                                || LOCAL_IP_SEC_RULE_REF_LOCA != *(long*)(p + 2) 
                                    || LOCAL_IP_SEC_RULE_REF_L_IP != *(long*)(p + 6) 
                                        || LOCAL_IP_SEC_RULE_REF_SEC != *(long*)(p + 10) 
                                            || LOCAL_IP_SEC_RULE_REF_RUL != *(long*)(p + 14) 
                                                || LOCAL_IP_SEC_RULE_REF_E_RE != *(long*)(p + 18) 
                                                    || 'F' != p[22]) {
						    s.GenerateXmlError("LOCAL-IP-SEC-RULE-REF");
						}
					    // Steps past '</' and the name; a '>' right there is taken directly,
					    // otherwise ScanEndTagClose handles the rest of the tag.
					    s.iScan += 23;
                        if('>' == s.pBuffer[s.iScan]) {
                            s.iScan = s.iScan + 1;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
				}
				// The list does not grow after the loop, so its spare capacity is dropped.
				if(result.m_LOCAL_IP_SEC_RULE_REF != null)
					result.m_LOCAL_IP_SEC_RULE_REF.TrimExcess();

                s.iTagDepth--;
                s.ScanWhiteSpaceSkip();
			} else {
                s.ScanWhiteSpaceSkip();
			}

			return result;
		}
    }
}

/*
 * Writes and reads a wrapper element that holds a list of SHORT-NAME-FRAGMENT children, using the
 * same scheme as the rule-ref list. WriteXml writes the open tag, hands each non-null fragment to
 * its ToXml with the type name equal to the tag, then closes the tag. ReadXml matches each child
 * open tag by raw buffer compares and lets the fragment's ReadXml parse it. It consumes the
 * fragment's closing tag only when the fragment's out flag says one is pending. The list is
 * created on the first child and trimmed when the loop ends.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
 using System;
 using System.Collections.Generic;
 using ValreRex.Toolbox.DevTools;
 using ValreRex.Xml.Helper;

   	public partial class IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS
	{
        		private const long SHORT_NAME_FRAGMENT_SHOR = 23081287397408851L;
        		private const long SHORT_NAME_FRAGMENT_T_NA = 18296208496590932L;
        		private const long SHORT_NAME_FRAGMENT_ME_F = 19703441647796301L;
        		private const long SHORT_NAME_FRAGMENT_RAGM = 21673878153658450L;
        		private const uint SHORT_NAME_FRAGMENT_EN = 5111877u;
        		private const uint TAG_END_OPEN = 3080252u; // "</"

        		/// <summary>
        		/// Stays null after a read that found no children.
        		/// </summary>
        		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT>
		 m_SHORT_NAME_FRAGMENT;

        		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT>
		 SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; }
 set { m_SHORT_NAME_FRAGMENT = value; } }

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
			// Reserves room for the wrapper's own tags only; for a 20-char tag that is 25.
			int i = 		5
		 + sTag.Length;

			sbXml.EnsureSize((uint)i);

			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			
			
			if(this.m_SHORT_NAME_FRAGMENT != null) {
			    foreach(var fragment in this.m_SHORT_NAME_FRAGMENT) {
				    // Null fragments are skipped and don't appear in the output.
				    if(fragment != null) {
                        fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			
			sbXml.AddEndTag(sTag);
		}

        		public static ValreRex.ASLL.IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS
		 FromXml(System.String sXml)
		{
			Guard.Check();
			using(var s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                    bool bScanEndTag;
			    return IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS.ReadXml(s, out bScanEndTag);
			}
		}		
		
		internal unsafe static ValreRex.ASLL.IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS
		 ReadXml(XmlStreamReader s, out bool bScanEndTag)
		{
		    var result = new IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A plain '>' means a body follows; otherwise ScanTagClose decides, and false skips
			// the child loop.
			if('>' == s.pBuffer[s.iScan]) {
			    s.iScan = s.iScan + 1;
			} else {
                bScanEndTag = s.ScanTagClose();
			}
			if(bScanEndTag) {
                s.iTagDepth++;
                // The name is pushed for the loop and popped after it, so the depth is restored
                // before return.
                s.TagStack[s.iTagDepth] = "SHORT-NAME-FRAGMENT";
			
				while (true) {
					s.ScanWhiteSpaceSkip();
				    // 21 chars are needed: '<', the 19-char name, and one char for IsTagNameEnd.
				    s.CheckInput(21);
				    char* p = s.pBuffer + s.iScan;
				    // Longs at p+1, p+5, p+9 and p+13 and a uint at p+17 cover chars 1 to 18, and
				    // p[19] is the last name char. Anything else, such as the wrapper's closing
				    // tag, ends the loop.
				    if('<' != p[0] 
                        || 'S' != p[1] 
                            || SHORT_NAME_FRAGMENT_SHOR != *(long*)(p + 1) 
                                || SHORT_NAME_FRAGMENT_T_NA != *(long*)(p + 5) 
                                    || SHORT_NAME_FRAGMENT_ME_F != *(long*)(p + 9) 
                                        || SHORT_NAME_FRAGMENT_RAGM != *(long*)(p + 13) 
                                            || SHORT_NAME_FRAGMENT_EN != *(uint*)(p + 17) 
                                                || 'T' != p[19] 
                                                    || !s.IsTagNameEnd(20u)) {
						break;
					}
					// Leaves the scanner where the fragment's attributes start.
					s.iScan += 20;
                    if(result.m_SHORT_NAME_FRAGMENT == null)
							result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();

                    bool bChildEndTag;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bChildEndTag));
					// The closing tag is checked only when the fragment reported a body; a
					// mismatch goes to GenerateXmlError.
					if(bChildEndTag) {
					    // 22 chars are needed: '</', the 19-char name, and one more after it.
					    s.CheckInput(22);
					    p = s.pBuffer + s.iScan;
					    if(TAG_END_OPEN != *(uint*)p
                                || SHORT_NAME_FRAGMENT_SHOR != *(long*)(p + 2) 
                                    || SHORT_NAME_FRAGMENT_T_NA != *(long*)(p + 6) 
                                        || SHORT_NAME_FRAGMENT_ME_F != *(long*)(p + 10) 
                                            || SHORT_NAME_FRAGMENT_RAGM != *(long*)(p + 14) 
                                                || SHORT_NAME_FRAGMENT_EN != *(uint*)(p + 18) 
                                                    || 'T' != p[20]) {
						    s.GenerateXmlError("SHORT-NAME-FRAGMENT");
						}
					    // Steps past '</' and the name; a '>' there is taken directly, otherwise
					    // ScanEndTagClose finishes the tag.
					    s.iScan += 21;
                        if('>' == s.pBuffer[s.iScan]) {
                            s.iScan = s.iScan + 1;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
				}
				// The list does not grow after the loop, so its spare capacity is dropped.
				if(result.m_SHORT_NAME_FRAGMENT != null)
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();

                s.iTagDepth--;
                s.ScanWhiteSpaceSkip();
			} else {
                s.ScanWhiteSpaceSkip();
			}

			return result;
		}
    }
}

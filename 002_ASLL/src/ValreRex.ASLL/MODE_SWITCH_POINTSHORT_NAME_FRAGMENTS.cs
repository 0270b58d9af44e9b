/*
 * Reads and writes an XML element whose children are a list of SHORT_NAME_FRAGMENT items. ToXml
 * writes an opening tag, each non-null item's XML and then a closing tag. FromXml wraps the string
 * in an XmlStreamScanner and calls the decoder, which moves the reader's shared index, tag level
 * and tag stack through the raw character buffer with unsafe pointer reads. The child list stays
 * null unless at least one matching child element is read.
 */
using XmlSpanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS
    {		
		
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT>  SHORT_NAME_FRAGMENT
        { 
		    get { return m_SHORT_NAME_FRAGMENT;}
		    set { m_SHORT_NAME_FRAGMENT = value;}
		}

		/// <summary>
		/// Public entry: writes the element through the internal writer and then adds a line break
		/// after it.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{			
		    MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS_ToXml_079398d5c9745c9444b429c8b9222960(sbXml,sTag );
            sbXml.AppendCrLF();
		}
	    internal void MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS_ToXml_079398d5c9745c9444b429c8b9222960(XmlStreamWriter sbXml, string sTag)
		{
		    // Space is reserved only for the opening tag, since it is the only thing written
		    // before the children.
		    int iNeedCount = 5 + sTag.Length;
		    sbXml.Capacity(  (uint)iNeedCount );			
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.AppendCrLF();
			// A null list or an empty list gives only the opening and closing tags, and null
			// entries are skipped.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
			    int iCount = m_SHORT_NAME_FRAGMENT.Count;
                for (int i = 0; i < iCount; i++) 
			    {
			        if (m_SHORT_NAME_FRAGMENT[i] != null)
			        {
                        m_SHORT_NAME_FRAGMENT[i].ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
			}
			sbXml.FinishTag(sTag);		
		}

        public static MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The out flag is discarded because the scanner is disposed as soon as the decode
            // returns.
            using (XmlSpanReader s = new XmlSpanReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS_FromXml_Decode_3c1c10c64b1162657d316e6b(s, out bScanEndTag);
            }
        }
	    internal static unsafe MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS
			MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS_FromXml_Decode_3c1c10c64b1162657d316e6b(XmlSpanReader s, out bool bScanEndTag)
		{
			MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS sPAR = new MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' here means the start tag is already closed. Otherwise ScanEndTagOrContinueTag
			// decides, and a false result skips the child loop, so the list stays null.
			if( (*((char*)s.pStart + s.iIndex)) == '>' )
			{
                s.iIndex++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagOrContinueTag();
            }
			if (bScanEndTag)
			{
				s.iTagLevel++;
				s.tagStack[s.iTagLevel] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					// At least 21 chars are needed because the name check reads up to offset 20.
					s.Capacity( 21 );
					// The XOR values are ORed together, so the sum is zero only when all 20 chars
					// from '<' match the constants. IsEndTag(20) must also accept the char that
					// follows them.
					if ( *((char*)s.pStart + s.iIndex) == '<' && *((char*)s.pStart + s.iIndex + 1) == 'S' 
					&& 
                    ((*(long*)((char*)s.pStart + s.iIndex+1) ^ 0x0052004F00480053L) 
                    | (*(long*)((char*)s.pStart + s.iIndex+5) ^ 0x0041004E002D0054L) 
                    | (*(long*)((char*)s.pStart + s.iIndex+9) ^ 0x0046002D0045004DL) 
                    | (*(long*)((char*)s.pStart + s.iIndex+13) ^ 0x004D004700410052L) 
                    | (*(uint*)((char*)s.pStart + s.iIndex+17) ^ 0x004E0045u) 
                    | (uint)(*((char*)s.pStart + s.iIndex+19) ^ 'T'))
                    == 0L
					   && s.IsEndTag(20)
					    )
					{
						// Skips the '<' and the 19 name chars, and leaves the cursor on the rest
						// of the child's start tag for the child decoder.
						s.iIndex+=20;
						if (sPAR.m_SHORT_NAME_FRAGMENT == null)
						{
							sPAR.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bScanEndTag1;
						sPAR.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENT_ScanAndDecodeNoCheck_953d586e973d0992dcbae75d(s, out bScanEndTag1));
						// When the child had content, its closing tag is consumed here. A mismatch
						// is reported, but the 21 chars are still skipped.
						if (bScanEndTag1)
						{
						    s.Capacity(22 );
						    if (((*(uint*)((char*)s.pStart + s.iIndex) ^ 0x002F003Cu) 
                            | (*(long*)((char*)s.pStart + s.iIndex+2) ^ 0x0052004F00480053L) 
                            | (*(long*)((char*)s.pStart + s.iIndex+6) ^ 0x0041004E002D0054L) 
                            | (*(long*)((char*)s.pStart + s.iIndex+10) ^ 0x0046002D0045004DL) 
                            | (*(long*)((char*)s.pStart + s.iIndex+14) ^ 0x004D004700410052L) 
                            | (*(uint*)((char*)s.pStart + s.iIndex+18) ^ 0x004E0045u) 
                            | (uint)(*((char*)s.pStart + s.iIndex+20) ^ 'T')) != 0L)
							{
							    s.ReportInvalidEndTag( "SHORT-NAME-FRAGMENT");
							}
							s.iIndex+=21;
							if( (*((char*)s.pStart + s.iIndex)) == '>' )
							{
                                s.iIndex++;
                            }
                            else
                            {
                               s.HandleEndTagNameEndNotTerminated();
                            }
						}
					}
					else
					{
						// The first element that does not match ends the loop and stays unread for
						// the caller.
						break;
					}
				}
				if (sPAR.m_SHORT_NAME_FRAGMENT != null)
				{
					sPAR.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Pops the level pushed before the loop, so the caller sees the level it had
				// before.
				s.iTagLevel--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return sPAR;
		}

    }
}

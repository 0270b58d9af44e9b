/*
 * Serializes and parses an element holding a list of SHORT_NAME_FRAGMENT children. ToXml writes
 * the element through ews and then a line break, and ews writes each non-null child inside the
 * caller-named tag. FromXml opens a scanner over the string and passes it to ewt, which reads
 * children one by one through SHORT_NAME_FRAGMENT.aef into the list. The scanner's buffer,
 * position and tag stack are shared state, so ewt moves pos past everything it consumes and pops
 * the tag stack entry it pushed.
 */
using NetStrBuilder = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS;
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until a child is parsed or a list is assigned, and ews then writes no
		/// children.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT{get{return m_SHORT_NAME_FRAGMENT;}set{m_SHORT_NAME_FRAGMENT = value;}}
		
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
		  		ews(sbXml,sTag);
		  		sbXml.Append('\r', '\n');
		}
		
				internal void ews(XmlStreamWriter sbXml,string sTag)
		{
            // Five fixed characters plus the tag length, so a three-character tag reserves 8.
            int iCapacity_60982cadee544c39a95fa299f67f7994 = 5;
            iCapacity_60982cadee544c39a95fa299f67f7994 += sTag.Length;
            sbXml.EnsureCapacity((UInt32)iCapacity_60982cadee544c39a95fa299f67f7994);
            sbXml.Append('<');
	    sbXml.Append(sTag);
	    sbXml.Append('>', '\r', '\n');
	    if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so the output can hold fewer children than the
                    // list count.
                    if (item != null)
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
		  	sbXml.Append("</",sTag,'>');
 		}
        public static DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
		   using(NetStrBuilder a=new NetStrBuilder(sXml,"SHORT-NAME-FRAGMENTS",false))
            	{ return ewt(a,out bool bToScanEndTag);}
        }
        internal unsafe static DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS ewt(NetStrBuilder a, out bool bScanEndTag)
        {
            DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS s = new DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' here closes the opening tag; otherwise ScanEndTag decides, and if it returns
            // false the body is skipped and the object is returned with a null list.
            if (a.pbuf[a.pos] == '>')
                a.pos ++ ;

            else
                bScanEndTag = a.ScanEndTag();
            if (bScanEndTag)
            {
                // Pushed so nested parsing sees the expected child name; the decrement after the
                // loop must balance it.
                a.m_iTagStackCount++;
                a.m_aTagStack[a.m_iTagStackCount] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    a.sws();

                    a.EnsureCapacity(21);
                    // Compares the buffer at pos with fixed constants; any mismatch, or fewer than
                    // 20 readable characters, ends the loop.
                    if (!(a.pbuf[a.pos] == '<' && a.pbuf[a.pos + 1] == 'S' && 
                        (*(Int64*)(a.pbuf + a.pos + 1) - 23081287397408851) == 0 &&
                        (*(Int64*)(a.pbuf + a.pos + 5) - 18296208496590932) == 0 &&
                        (*(Int64*)(a.pbuf + a.pos + 9) - 19703441647796301) == 0 &&
                        (*(Int64*)(a.pbuf + a.pos + 13) - 21673878153658450) == 0 &&
                        ((*(UInt32*)(a.pbuf + a.pos + 17) - 5111877) |
                        (*(UInt16*)(a.pbuf + a.pos + 19) - 84)) == 0 && a.AvailableRead(20)))
                        break;
                    a.pos += 20;
                    if (s.m_SHORT_NAME_FRAGMENT == null)
                        s.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bCalledScanEndTag;
                    // aef reads one child and reports whether its end tag still has to be consumed
                    // here.
                    s.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(a, out bCalledScanEndTag));
                    if (bCalledScanEndTag)
                    {
                        a.EnsureCapacity(22);
                        // The closing text must match fixed constants, otherwise _ParseError is
                        // raised with the child name.
                        if ((*(UInt32*)(a.pbuf + a.pos) - 3080252) != 0 ||
                            (*(Int64*)(a.pbuf + a.pos + 2) - 23081287397408851) != 0 ||
                            (*(Int64*)(a.pbuf + a.pos + 6) - 18296208496590932) != 0 ||
                            (*(Int64*)(a.pbuf + a.pos + 10) - 19703441647796301) != 0 ||
                            (*(Int64*)(a.pbuf + a.pos + 14) - 21673878153658450) != 0 ||
                            ((*(UInt32*)(a.pbuf + a.pos + 18) - 5111877) |
                            (*(UInt16*)(a.pbuf + a.pos + 20) - 84)) != 0)
                            a._ParseError("SHORT-NAME-FRAGMENT");
                        // Skips the 21 matched characters, then either the '>' or any text up to
                        // the end character.
                        a.pos += 21;
                        if (a.pbuf[a.pos] == '>')
                            a.pos ++ ;

                        else
                            a.SkipToEndChar();
                    }
                }
                // Trims spare list capacity once no more children can be added.
                if (s.m_SHORT_NAME_FRAGMENT != null)
                    s.m_SHORT_NAME_FRAGMENT.TrimExcess();
                a.m_iTagStackCount--;
                a.sws();
            }
            else
                a.sws();
            return s;
        }
	}

}
#pragma warning restore 1591

/*
 * Serializes and parses a wrapper element that holds an ordered list of SHORT-NAME-FRAGMENT
 * children, each written and read by SHORT_NAME_FRAGMENT itself. WriteXml emits the wrapper tags
 * around the children. ReadXml consumes consecutive child elements until the next input is not
 * one, and it checks each child's closing tag itself.
 */
using ASLLXmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_NODESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.IO.Compression;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CAN_TP_NODESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a first child is read, so an element with no children reads back with a
        /// null list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            RuntimeGuard.GenerateTestHandles();
            this.WriteXml(sbXml,sTag);
            sbXml.Write('\r','\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml,string sTag)
        {
            // Reserves space only for the wrapper's own start tag; the children's output is not
            // counted here.
            int capacity=(5+sTag.Length);
            sbXml.EnsureAdditionalChars((uint)capacity);
            sbXml.Write('<'); sbXml.Write(sTag); sbXml.Write('>','\r','\n');
            if (this.m_SHORT_NAME_FRAGMENT!=null)
            {
                foreach (SHORT_NAME_FRAGMENT fragment in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so fewer children can be written than the list
                    // holds.
                    if (fragment!=null)
                    {
                        fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static CAN_TP_NODESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.GenerateTestHandles();
            using (ASLLXmlStreamReader reader=new ASLLXmlStreamReader(sXml,"SHORT-NAME-FRAGMENTS",false))
            {
                bool bScanEndTag;
                return CAN_TP_NODESHORT_NAME_FRAGMENTS.ReadXml(reader,out bScanEndTag);
            }
        }

        internal unsafe static CAN_TP_NODESHORT_NAME_FRAGMENTS ReadXml(ASLLXmlStreamReader s,out bool bScanEndTag)
        {
            CAN_TP_NODESHORT_NAME_FRAGMENTS result=new CAN_TP_NODESHORT_NAME_FRAGMENTS();
            // A start tag ending in the plain closing char opens the children; otherwise
            // ScanEndTag decides, and false means no children and a null list.
            bScanEndTag=true; if (((char*)s.xml)[(int)s.pos]==(char)62) s.pos+=1U; else bScanEndTag=s.ScanEndTag(); if (bScanEndTag)
            {
                // Pushes the child name onto the scanner's name stack for the loop; the matching
                // pop follows the loop.
                s.depth+=1U; s.names[(int)s.depth]="SHORT-NAME-FRAGMENT";
                while (true)
                {
                    // Makes 21 chars readable, then stops at the first position that is not '<'
                    // followed by the child name; IsNameEnd rejects a longer name that starts with
                    // the same 20 chars.
                    s.SkipSpace(); s.EnsureAdditionalChars(21); if ((*(char*)((byte*)s.xml+s.pos*2U)!='<')||(*(char*)((byte*)s.xml+(s.pos+1U)*2U)!='S')||(*(long*)((byte*)s.xml+(s.pos+1U)*2U)!=23081287397408851L)||(*(long*)((byte*)s.xml+(s.pos+5U)*2U)!=18296208496590932L)||(*(long*)((byte*)s.xml+(s.pos+9U)*2U)!=19703441647796301L)||(*(long*)((byte*)s.xml+(s.pos+13U)*2U)!=21673878153658450L)||((*(uint*)((byte*)s.xml+(s.pos+17U)*2U)!=5111877U)||(*(char*)((byte*)s.xml+(s.pos+19U)*2U)!=84))||(s.IsNameEnd(20U)==false)) break;
                    s.pos+=20U; if (result.m_SHORT_NAME_FRAGMENT==null) result.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>(); bool bScanSubEndTag;
                    // The child reader starts just past the name. When it reports a pending
                    // closing tag, this loop checks that tag.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s,out bScanSubEndTag)); if (bScanSubEndTag)
                    {
                        // Requires the closing tag of the child name and then the closing char; a
                        // mismatch goes to ErrExpectedEndTag.
                        s.EnsureAdditionalChars(22); if ((*(uint*)((byte*)s.xml+s.pos*2U)!=3080252U)||(*(long*)((byte*)s.xml+(s.pos+2U)*2U)!=23081287397408851L)||(*(long*)((byte*)s.xml+(s.pos+6U)*2U)!=18296208496590932L)||(*(long*)((byte*)s.xml+(s.pos+10U)*2U)!=19703441647796301L)||(*(long*)((byte*)s.xml+(s.pos+14U)*2U)!=21673878153658450L)||((*(uint*)((byte*)s.xml+(s.pos+18U)*2U)!=5111877U)||(*(char*)((byte*)s.xml+(s.pos+20U)*2U)!=84))) s.ErrExpectedEndTag("SHORT-NAME-FRAGMENT");
                        s.pos+=21U; if (((char*)s.xml)[(int)s.pos]==(char)62) s.pos+=1U; else s.ErrExpectedEndTag();
                    }
                }
                // Drops spare list capacity once reading is done.
                if (result.m_SHORT_NAME_FRAGMENT!=null) result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.depth-=1U; s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            };
            return result;
        }
    }
}

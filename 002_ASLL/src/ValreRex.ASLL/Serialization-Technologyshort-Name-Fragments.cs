/*
 * Converts a SHORT-NAME-FRAGMENTS wrapper element, which has no attributes, to and from a list of
 * SHORT-NAME-FRAGMENT children. Writing emits the wrapper tags and delegates each non-null item to
 * its own ToXml. Reading pushes the child name onto the scanner's DataPath. It then collects
 * consecutive SHORT-NAME-FRAGMENT elements, checking each one's closing tag itself when the item
 * reports a body, and stops at the first element with a different name. The list stays null when
 * no children are present.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_Serialization_Technologyshort_Name_Fragments;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class SERIALIZATION_TECHNOLOGYSHORT_NAME_FRAGMENTS
    {
        #region Member
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion
        #region Properties
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        #endregion
        #region Methods
        public void ToXml(  XmlStreamWriter sbXml, string sTag)
        {
            Xml(sbXml,sTag);
            sbXml.Append((char)13,(char)10);
        }
        internal void Xml(  XmlStreamWriter sbXml,string sTag)
        {
            // Only the wrapper tag is reserved here; each child reserves its own space when it is
            // written.
            int  iMemSize =5+sTag.Length;
            sbXml.ExpandIfNeeded((uint) iMemSize);
            sbXml.Append('<'); sbXml.Append(sTag);sbXml.Append('>',(char)13,(char)10);
            // Null entries in the list are skipped, so they produce no output instead of an
            // exception.
            if (m_SHORT_NAME_FRAGMENT != null) { foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT v in m_SHORT_NAME_FRAGMENT) { if (v!=null) { v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }}}
            sbXml.AppendEndTag(sTag);
        }
        public static SERIALIZATION_TECHNOLOGYSHORT_NAME_FRAGMENTS FromXml (string sXml)
        {
            SERIALIZATION_TECHNOLOGYSHORT_NAME_FRAGMENTS obj;
            using (XmlParser p = new XmlParser(sXml,"SHORT-NAME-FRAGMENTS",false))
            {
                obj=FromXml(p,out bool bScanEndTag);
            }
            return obj;
        }

        internal unsafe static SERIALIZATION_TECHNOLOGYSHORT_NAME_FRAGMENTS FromXml (XmlParser p,out bool bScanEndTag)
        {
            SERIALIZATION_TECHNOLOGYSHORT_NAME_FRAGMENTS tmp=new SERIALIZATION_TECHNOLOGYSHORT_NAME_FRAGMENTS();
            // No attribute loop exists here; CheckEndTagNoAttrib handles whatever follows the tag
            // name when the next character is not '>'.
            bScanEndTag=true;
            if (p.pc[p.pos]=='>')
            {
                p.pos++;
            }
            else
            {
                bScanEndTag=p.CheckEndTagNoAttrib();
            }
            if (bScanEndTag)
            {
                // The child name is pushed once for the whole loop and popped once after it.
                p.eventpos++; p.DataPath[p.eventpos]="SHORT-NAME-FRAGMENT";
                while (true)
                {
                    // IsTagNameEnd(20) makes sure the name ends after its 20 characters, so a
                    // longer tag name with the same prefix is not taken as an item.
                    p.SkipBlanks();p.ExpandIfNeeded(21u); if (p.pc[p.pos+0]=='<' && p.pc[p.pos+1]=='S' && ((*((long*)&p.pc[p.pos+1]))-23081287397408851L==0)&&((*((long*)&p.pc[p.pos+5]))-18296208496590932L==0)&&((*((long*)&p.pc[p.pos+9]))-19703441647796301L==0)&&((*((long*)&p.pc[p.pos+13]))-21673878153658450L==0)&&((*((uint*)&p.pc[p.pos+17U]))==5111877U)&&(p.pc[p.pos+19]=='T') && p.IsTagNameEnd(20u)) // <SHORT-NAME-FRAGMENT
                    { 
                        p.pos+=20U;
                        // The list is created only when the first item appears, so an empty
                        // wrapper leaves SHORT_NAME_FRAGMENT null rather than an empty list.
                        if (tmp.m_SHORT_NAME_FRAGMENT==null) { tmp.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>(); }
                        tmp.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(p,out bool bItemEndTag));
                        // A true bItemEndTag means the item had a body, so its closing tag is
                        // checked against the same constants as the opening test and consumed
                        // here. A mismatch goes to EndTagExpected.
                        if (bItemEndTag)
                        {
                            p.ExpandIfNeeded(22u);
                            if (!((*((uint*)&p.pc[p.pos]))==3080252U && ((*((long*)&p.pc[p.pos+2]))-23081287397408851L==0) && ((*((long*)&p.pc[p.pos+6]))-18296208496590932L==0) && ((*((long*)&p.pc[p.pos+10]))-19703441647796301L==0) && ((*((long*)&p.pc[p.pos+14]))-21673878153658450L==0) && (*((uint*)&p.pc[p.pos+18]))==5111877U && p.pc[p.pos+20]=='T')) { p.EndTagExpected("SHORT-NAME-FRAGMENT"); }
                            p.pos+=21; if (p.pc[p.pos]!='>') { p.ScanEndTag(); } else {p.pos++;}
                        }
                    } else { break; }
                }
                // Trims the list's spare capacity once all items are read.
                if (tmp.m_SHORT_NAME_FRAGMENT != null) { tmp.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                p.eventpos--;
                p.SkipBlanks();
            }
            else
            {
                p.SkipBlanks();
                
            }
            return tmp;
        }
        #endregion
    }
}

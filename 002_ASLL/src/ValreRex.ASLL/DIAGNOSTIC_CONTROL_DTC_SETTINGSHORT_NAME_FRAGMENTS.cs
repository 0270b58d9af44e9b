/*
 * Converts two kinds of XML elements to and from objects: a container that holds a list of
 * SHORT_NAME_FRAGMENT children, and a reference element with a required DEST attribute, five
 * optional string attributes and a text value. The writers dsq and dsu append output to an
 * XmlStreamWriter, and the public ToXml methods wrap them. The readers dsr and dss read through an
 * XmlScanner's buffer s.p at the cursor s.i. They compare several characters per load against
 * fixed packed constants. Each FromXml runs RuntimeGuard.Check, then builds a scanner over the
 * string and hands it to the matching reader.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until it is assigned or until a first child is parsed. dsq treats null as
        /// having no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        /// <summary>
        /// Calls RuntimeGuard.Check first, then writes the element, then appends CR LF after the
        /// closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) { RuntimeGuard.Check(); this.dsq(sbXml, sTag); sbXml.to('\r', '\n'); }
        internal void dsq(XmlStreamWriter sbXml, string sTag)
        {
            // The size passed to cap is 5 plus the tag length. For "SHORT-NAME-FRAGMENTS", that is
            // 5 + 20 = 25.
            int n = 5+sTag.Length; sbXml.cap((uint)n); sbXml.to('<');
                 sbXml.to(sTag);
                 sbXml.to('>','\r','\n'
	);
               
          // A null list, or null entries inside it, produce only the opening and closing tags.
          if(m_SHORT_NAME_FRAGMENT != null)
          {
            foreach (var item in m_SHORT_NAME_FRAGMENT)
            {
              if (item != null)
              {
                item.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
              }
            }
          }
                    sbXml.tc(sTag);
        }

       public static DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS  FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner once parsing returns. The end-tag flag from dsr
            // is discarded.
            using (XmlScanner xs = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return dsr(xs, out bScanEndTag);
            }
        }
        internal static unsafe DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS dsr(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS retval = new DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS();
                       bScanEndTag = true;
            // If the cursor is already at '>', that character is consumed and the children are
            // read. Otherwise the result of s.ue() decides whether there is a body to scan.
            if (s.p[s.i] == '>'){ ++s.i; } else { bScanEndTag = s.ue(); }
            if (bScanEndTag)
            {++s.sp; s.sf[s.sp]= "SHORT-NAME-FRAGMENT";while(true){ 
s.vs();
s.cap(21) ;
          // The loop continues only while the text at the cursor equals the OR'ed packed constants
          // and s.ss(20) holds. Any nonzero difference ends the list without an error.
          if(*(ushort *)(s.p+s.i) != '<'||  *(ushort *)(s.p+s.i+1) != 'S'||  ((((*(ulong*)(s.p+s.i+1))-0x0052004F00480053UL)|  ((*(ulong*)(s.p+s.i+5))-0x0041004E002D0054UL)|  ((*(ulong*)(s.p+s.i+9))-0x0046002D0045004DUL)|  ((*(ulong*)(s.p+s.i+13))-0x004D004700410052UL)|  ((uint)((*(uint*)(s.p+s.i+17))-0x004E0045)|((ushort)((*(ushort*)(s.p+s.i+19))-0x54))))!= 0)|| !s.ss(20)) break;
                    // The list is created lazily. An element with no matching children leaves
                    // SHORT_NAME_FRAGMENT null rather than empty.
                    s.i += 20;if (retval.m_SHORT_NAME_FRAGMENT == null) retval.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();bool b_;
            // Each child is parsed by aef, which reports through b_ whether the closing tag of
            // that child still has to be matched here.
            retval.m_SHORT_NAME_FRAGMENT .Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out b_));
            if(b_)
            {
              s.cap(22);
                // On a mismatch, s.ut is called with the child tag name. The cursor still advances
                // 21 characters, then either consumes '>' or calls s.ee().
                if( (((*(uint*)(s.p+s.i))-0x002F003Cu)| ((*(ulong*)(s.p+s.i+2))-0x0052004F00480053UL)| ((*(ulong*)(s.p+s.i+6))-0x0041004E002D0054UL)| ((*(ulong*)(s.p+s.i+10))-0x0046002D0045004DUL)| (ulong)((*(ulong*)(s.p+s.i+14))-0x004D004700410052UL)|(ulong)((uint)((*(uint*)(s.p+s.i+18))-0x004E0045)|((ushort)((*(ushort*)(s.p+s.i+20))-0x54))))!= 0)s.ut("SHORT-NAME-FRAGMENT") ; s.i += 21;                if (*(ushort*)(s.p + s.i) == '>') ++s.i; else  s.ee(); 								
            }                                     
            }if(retval.m_SHORT_NAME_FRAGMENT!=null)retval.m_SHORT_NAME_FRAGMENT.TrimExcess();--s.sp;
            s.vs() ;
            }
            else s.vs() ;
            return retval;
        }
    }
  

    public partial class DIAGNOSTIC_CONTROL_DTC_SETTINGACCESS_PERMISSION_REF:ARRefBase
    {
        /// <summary>
        /// Required on read. dss throws MissingRequiredAttribute when it is absent.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the element's text content, written between the opening and closing tags.
        /// </summary>
        protected string m_Value;
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Overrides the ARRefBase writer: calls RuntimeGuard.Check, writes through dsu, then
        /// appends CR LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) { RuntimeGuard.Check(); this.dsu(sbXml, sTag,sType); sbXml.to('\r', '\n'); }
        internal void dsu(XmlStreamWriter sbXml, string sTag,string sType)
        {
            // The size estimate adds fixed lengths and 8 per character of each optional string,
            // counting 0 when the string is null. With tag "ACCESS-PERMISSION-REF" (21 characters)
            // and no optional values, the sum is 5+21+8+28+5+5+8+19+9+51+12 = 171.
            int n = 5+ sTag.Length+8+28+5+(m_S?.Length*8?? 0)+5+(m_T?.Length*8?? 0)+8+(m_BASE?.Length*8?? 0)+19+(m_BLUEPRINT_VALUE?.Length*8?? 0)+9+(m_INDEX?.Length*8?? 0)+51+12 ; sbXml.cap((uint)n); sbXml.to('<');
                 sbXml.to(sTag);
                 // xsi:type is emitted only when the requested type differs from this class's own
                 // type name, so the default type stays implicit.
                 if(sType!= "DIAGNOSTIC-CONTROL-DTC-SETTINGACCESS-PERMISSION-REF")   sbXml.to(" xsi:type=\"DIAGNOSTIC-CONTROL-DTC-SETTINGACCESS-PERMISSION-REF\"");
                                 sbXml.to(" DEST=\"");
                                  if((int)m_DEST < 1) sbXml.tn(ex.rx[(int)m_DEST]);
                 sbXml.to('"');
                    
          // Each optional attribute is written only when non-null, always in the order S, T, BASE,
          // BLUEPRINT-VALUE, INDEX.
          if(m_S != null)
          {
                         sbXml.to(" S=\"");
                 sbXml.se(m_S);
                 sbXml.to('"');
            
          }
                    
          if(m_T != null)
          {
                         sbXml.to(" T=\"");
                 sbXml.se(m_T);
                 sbXml.to('"');
            
          }
                    
          if(m_BASE != null)
          {
                         sbXml.to(" BASE=\"");
                 sbXml.se(m_BASE);
                 sbXml.to('"');
            
          }
                    
          if(m_BLUEPRINT_VALUE != null)
          {
                         sbXml.to(" BLUEPRINT-VALUE=\"");
                 sbXml.se(m_BLUEPRINT_VALUE);
                 sbXml.to('"');
            
          }
                    
          if(m_INDEX != null)
          {
                         sbXml.to(" INDEX=\"");
                 sbXml.se(m_INDEX);
                 sbXml.to('"');
            
          }
                 sbXml.to('>');
            
          // A null Value gives an element with no text between its tags.
          if(m_Value != null)
          {
                         sbXml.se(m_Value); 
            
          }
                 			  sbXml.tc(sTag);
        }

       public static DIAGNOSTIC_CONTROL_DTC_SETTINGACCESS_PERMISSION_REF  FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner xs = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool bScanEndTag;
                return dss(xs, out bScanEndTag);
            }
        }
        internal static unsafe DIAGNOSTIC_CONTROL_DTC_SETTINGACCESS_PERMISSION_REF dss(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CONTROL_DTC_SETTINGACCESS_PERMISSION_REF retval = new DIAGNOSTIC_CONTROL_DTC_SETTINGACCESS_PERMISSION_REF();
                        // One flag per attribute. A second occurrence of any attribute throws
                        // DuplicateAttribute, and bDEST also enforces that DEST is present.
                        bool bDEST=false;
            bool bS=false;
            bool bT=false;
            bool bBASE=false;
            bool bBLUEPRINT_VALUE=false;
            bool bINDEX=false;
            while(true)
            {
                s.vs() ;
                // Each branch sets s.obi to the name being tested before it compares. s.obi is
                // reset to null once the loop exits.
                s.cap(16) ; s.obi= "DEST";
                                          // The single-character test runs before the wide packed
                                          // comparison, so most mismatches fail on one load.
                                          if(  *(ushort*)(s.p+s.i+1)=='E'&&((*(ulong*)(s.p+s.i))-0x0054005300450044UL|(ulong)((ushort)((*(ushort*)(s.p+s.i+4))-0x3D)))==0)
            {
                    // On a match, the cursor skips the matched length. DEST is then converted
                    // through s.en using the same ex.rx table the writer indexes.
                    s.i+=5;if (bDEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.xi);retval.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.en(ex.rx);bDEST=true;
                
            }
            else
                { s.obi = "S";
                                          if(  *(uint*)(s.p+s.i)==0x003D0053u)
            {
                    s.i+=2;if (bS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.xi);retval.m_S =s.su();bS=true;
                
            }
            else
                { s.obi = "T";
                                          if(  *(uint*)(s.p+s.i)==0x003D0054u)
            {
                    s.i+=2;if (bT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.xi);retval.m_T =s.su();bT=true;
                
            }
            else
                { s.obi = "BASE";
                                          if(  *(ushort*)(s.p+s.i+1)=='A'&&((*(ulong*)(s.p+s.i))-0x0045005300410042UL|(ulong)((ushort)((*(ushort*)(s.p+s.i+4))-0x3D)))==0)
            {
                    s.i+=5;if (bBASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.xi);retval.m_BASE =s.su();bBASE=true;
                
            }
            else
                { s.obi = "BLUEPRINT-VALUE";
                                          if(  *(ushort*)(s.p+s.i+1)=='L'&&(((*(ulong*)(s.p+s.i))-0x00450055004C0042UL)|  ((*(ulong*)(s.p+s.i+4))-0x004E004900520050UL)|  ((*(ulong*)(s.p+s.i+8))-0x00410056002D0054UL)|  ((*(ulong*)(s.p+s.i+12))-0x003D00450055004CUL))==0)
            {
                    s.i+=16;if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.xi);retval.m_BLUEPRINT_VALUE =s.su();bBLUEPRINT_VALUE=true;
                
            }
            else
                { s.obi = "INDEX";
                                          // The matched lengths differ per attribute (5, 2, 2, 5,
                                          // 16, 6 characters), and each skip must equal the length
                                          // its comparison covered.
                                          if(  *(ushort*)(s.p+s.i+1)=='N'&&(((*(ulong*)(s.p+s.i))-0x00450044004E0049UL)|  ((*(uint*)(s.p+s.i+4))-0x003D0058u))==0)
            {
                    s.i+=6;if (bINDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.xi);retval.m_INDEX =s.su();bINDEX=true;
                
            }
            else
            {                 if( *(ushort*)(s.p+s.i)=='>'||((*(ushort*)(s.p+s.i))==(ushort)'/'  && (*(ushort *)(s.p+s.i+1))=='>'))break;s.om();
                }}}}}}
            }
                        // Text that matches no attribute is handed to s.om() and the loop repeats.
                        // The loop ends only at '>' or "/>".
                        s.obi = null;if (!bDEST) throw new XmlScanException(Error.MissingRequiredAttribute, "DIAGNOSTIC-CONTROL-DTC-SETTINGACCESS-PERMISSION-REF", s.xi);    bScanEndTag = true;
            // '>' is consumed and the body is read. For any other character, s.ne() decides
            // whether a body and end tag follow.
            if (*(ushort*)(s.p + s.i) == '>') ++s.i; else bScanEndTag = s.ne();
            if (bScanEndTag)
            {
                            string res = s.ch();
            // Value is the concatenation of s.ch() and s.va(). When there is no body, Value stays
            // null.
            retval.m_Value = (res) +s.va(); s.vs() ;
            }
            else s.vs() ;
            return retval;
        }
    }
}

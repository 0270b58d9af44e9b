/*
 * Holds one reference entry. It has a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value. Writing emits the attributes in a fixed
 * order, followed by the value and a closing tag. arh reads attributes in any order, throws on a
 * repeated attribute or a missing DEST, and then reads the text content. It reports whether
 * content was present so that the list parser knows to consume the closing tag. MatchesAt is
 * shared with that list parser for its own tag checks.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF;
using System;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Required when parsing, because arh throws MissingAttribute without it.
        /// </summary>
        protected IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the opening and closing tags; when null, the element is written with empty
        /// content.
        /// </summary>
        protected System.String m_Value;


       public IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM DEST
       {
          
          get {  return m_DEST; }
          
          set { m_DEST = value; }
          
       }

       public System.String Value
       {
          
          get {  return m_Value; }
          
          set { m_Value = value; }
          
       }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
           d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag,sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag,string sType)
        {
            // Fixed parts of each attribute plus 8 per character of each present optional
            // attribute, plus 100 spare. With a 26-character tag and all optional attributes null
            // this is 5+26+8+32+5+5+8+19+9+100 = 217, and 229 after the 12 added below.
            int iLen = 5 + sTag.Length + 8 + 32+5+(m_S!=null ? m_S.Length*8:0)+5+(m_T!=null ? m_T.Length*8:0)+8+(m_BASE!=null ? m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null ? m_INDEX.Length*8:0)+100;
            
            iLen += 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The list writer passes this class's own name as sType, so xsi:type appears only when
            // a caller names a different expected type.
            if(sType != "AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REFSCONTEXT-DATA-PROTOTYPE-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REFSCONTEXT-DATA-PROTOTYPE-REF\"");
            }


            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only enum values below 1 are looked up and written. Any other value leaves the
            // attribute as DEST="".
            if((int)m_DEST <  1)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.cf[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');

            // Each optional attribute is written only when non-null, in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX. Parsing accepts them in any order.
            if (m_S!=null)
            {
              sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
              sbXml.__n3a49d911419a67196df561c9(m_S);
              sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (m_T!=null)
            {
              sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
              sbXml.__n3a49d911419a67196df561c9(m_T);
              sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (m_BASE!=null)
            {
              sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
              sbXml.__n3a49d911419a67196df561c9(m_BASE);
              sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (m_BLUEPRINT_VALUE!=null)
            {
              sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
              sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
              sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (m_INDEX!=null)
            {
              sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
              sbXml.__n3a49d911419a67196df561c9(m_INDEX);
              sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            // The element is never written in self-closing form. The value and the closing tag
            // always follow '>'.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            
                if (m_Value!=null)
                    sbXml.__n3a49d911419a67196df561c9(m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);            
        }

        public static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF FromXml(string sXml)
        {
           d.h.oop.__n27e57941036901c1dd22e0d4();
           bool bScanEndTag;
           using(__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml,"CONTEXT-DATA-PROTOTYPE-REF",false))
           {
             return arh(s,out bScanEndTag);
           }
        }

        /// <summary>
        /// Compares text with the buffer starting at cursor plus offset, without moving the cursor.
        /// It returns true only when every character matches and keeps comparing after a mismatch;
        /// empty text returns true.
        /// </summary>
        internal static unsafe bool MatchesAt(__n6045912dfca806d1449910ff s, uint offset, string text)
        {
            bool bMatch = true;
            for (int i = 0; i < text.Length; i++)
            {
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + offset + (uint)i] != text[i])
                    bMatch = false;
            }
            return bMatch;
        }

        /// <summary>
        /// Expects the cursor after the element name. Each pass tries the known attribute names
        /// followed by '='. On a match it steps past name and '=' (for example 5 for "DEST="),
        /// rejects a repeat through its bM flag, reads the value and starts over.
        /// </summary>
        internal static unsafe AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF arh(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
 AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF v = new AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF();
           bool bM0 = false;
           bool bM1 = false;
           bool bM2 = false;
           bool bM3 = false;
           bool bM4 = false;
           bool bM5 = false;
            while(true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // 16 is the length of "BLUEPRINT-VALUE=", the longest text compared in this loop.
                s.__n25847212264bcb4a2fbc2383(16);
                // The attribute being tried is kept in a scanner field during each attempt and
                // reset to null after the loop.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                if(MatchesAt(s, 0u, "DEST="))
                {
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    if(bM0) throw new XmlScanException(Error.DuplicateAttribute,"DEST",s.__nc56c8504fd170a4b9af90909); 
                    // The value is read against the same table the writer uses for DEST, and the
                    // result is cast to the enum.
                    v.m_DEST=(IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.cf);
                    bM0 = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "S";
                if(MatchesAt(s, 0u, "S="))
                {
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if(bM1) throw new XmlScanException(Error.DuplicateAttribute,"S",s.__nc56c8504fd170a4b9af90909); 
                    v.m_S = s.__n895a7a184db74916e849a5ff();
                    bM1 = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "T";
                if(MatchesAt(s, 0u, "T="))
                {
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if(bM2) throw new XmlScanException(Error.DuplicateAttribute,"T",s.__nc56c8504fd170a4b9af90909); 
                    v.m_T = s.__n895a7a184db74916e849a5ff();
                    bM2 = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if(MatchesAt(s, 0u, "BASE="))
                {
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    if(bM3) throw new XmlScanException(Error.DuplicateAttribute,"BASE",s.__nc56c8504fd170a4b9af90909); 
                    v.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bM3 = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if(MatchesAt(s, 0u, "BLUEPRINT-VALUE="))
                {
                    s.__nfbf985a0b409cfd823ca7453+=16;
                    if(bM4) throw new XmlScanException(Error.DuplicateAttribute,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909); 
                    v.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bM4 = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if(MatchesAt(s, 0u, "INDEX="))
                {
                    s.__nfbf985a0b409cfd823ca7453+=6;
                    if(bM5) throw new XmlScanException(Error.DuplicateAttribute,"INDEX",s.__nc56c8504fd170a4b9af90909); 
                    v.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bM5 = true;
                    continue;
                }

                // When no known attribute matches, '>' or "/>" ends the attribute list. Any other
                // character is passed to the scanner before the next pass.
                char c1 = s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453];
                char c2 = s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1];
                if (c1 == '>' || (c1 == '/' && c2 == '>'))
                    break;
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;

            // DEST is the only required attribute. The error names this type rather than the
            // attribute.
            if(!bM0) throw new XmlScanException(Error.MissingAttribute,"AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REFSCONTEXT-DATA-PROTOTYPE-REF",s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            // A '>' means content follows and is consumed here. Otherwise the scanner decides, and
            // bScanEndTag tells the caller whether a closing tag remains to be read.
            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='>') s.__nfbf985a0b409cfd823ca7453++; else bScanEndTag = s.__nfe493f531edc16447b242354();
                        if(bScanEndTag)
                {

                        string sName = s.__n07a82d4871b7af9b64a27f37();
                    // The value joins the results of two scanner reads in order.
                    v.m_Value = sName + s.__n2b556f842dd784d15915e97c();
                    s.__n5e747b5623309ecb8547ce49();
                }   
                else
                {
                    s.__n5e747b5623309ecb8547ce49();
                }

            return v;
        }
    }
}

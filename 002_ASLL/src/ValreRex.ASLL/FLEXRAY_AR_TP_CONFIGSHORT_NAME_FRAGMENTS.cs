/*
 * Writes and reads three XML element types through XmlStreamWriter and the scanner: two list
 * wrappers whose repeated child elements become typed lists, and a reference element with a
 * required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text
 * content. Writing goes from ToXml to WriteXmlElement, which emits the start tag, then the
 * attributes or children, then the end tag; wrappers hand each child to that child's own ToXml.
 * Reading goes from FromXml to ReadXml on one scanner, and nested ReadXml calls share its buffer,
 * cursor and depth state. Each reader therefore has to leave the cursor where its caller's next
 * check expects it. Tag and attribute names are matched by comparing wide reads of the buffer
 * against packed constants.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONFIGSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using c = ValreRex.ASLL.Constants;
using XmlScanReader = global::Native.XmlStreamScanner;
using System.Collections.Generic;
using d.h;

namespace ValreRex.ASLL
{
    public partial class FLEXRAY_AR_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no child elements were read or none were assigned; writing treats null
        /// and empty alike and emits only the start and end tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get{return m_SHORT_NAME_FRAGMENT;}
            set{m_SHORT_NAME_FRAGMENT=value;}
        }
        /// <summary>
        /// Runs oop.XmlToolConstructorCheck before writing, then appends CRLF after the end tag;
        /// WriteXmlElement itself writes no trailing line break, so each child's line break comes
        /// from the child's ToXml.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            oop.XmlToolConstructorCheck();
            WriteXmlElement(sbXml,sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }//ToXml
        internal void WriteXmlElement(XmlStreamWriter sbXml,string sTag)
        {
            // The length is derived only from the tag; with sTag "SHORT-NAME-FRAGMENTS" (20 chars)
            // it is 5 + 20 = 25.
            uint length=(uint)(5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383(length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
            // Null entries in the list are skipped rather than written as empty elements.
            if(m_SHORT_NAME_FRAGMENT!=null)
                foreach(var item in m_SHORT_NAME_FRAGMENT)
                    if(item != null)
                        item.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }//WriteXmlElement
        /// <summary>
        /// Opens a scanner on the string with the root tag name and false, reads one element, and
        /// disposes the scanner; the end-tag flag from ReadXml is discarded.
        /// </summary>
        public static FLEXRAY_AR_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            oop.XmlToolConstructorCheck();
            using(var s=new XmlScanReader(sXml,"SHORT-NAME-FRAGMENTS",false))
                return ReadXml(s, out _);
        }//FromXml

        /// <summary>
        /// Expects the cursor just after the start tag name. bScanEndTag is true when the element
        /// has content to scan and needs an end tag, and false when __nb20b79d72fb45f4d02c9b038
        /// returns false; in that case no children are read.
        /// </summary>
        internal static unsafe FLEXRAY_AR_TP_CONFIGSHORT_NAME_FRAGMENTS ReadXml(XmlScanReader s, out bool bScanEndTag)
        {
            FLEXRAY_AR_TP_CONFIGSHORT_NAME_FRAGMENTS result=new FLEXRAY_AR_TP_CONFIGSHORT_NAME_FRAGMENTS();
            bScanEndTag=true;
            // A '>' at the cursor is stepped over directly; any other character leaves the
            // decision to __nb20b79d72fb45f4d02c9b038.
            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='>')s.__nfbf985a0b409cfd823ca7453++;
            else{bScanEndTag=s.__nb20b79d72fb45f4d02c9b038();}
            if(bScanEndTag)
            {
                // The depth counter is raised and the child tag name is stored at the new depth;
                // it is lowered again after the loop, and these two steps must stay paired or the
                // enclosing reader sees the wrong depth.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENT";
                while(true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    char* f=s.__nc02178d24f5ed778c06f45b1;
                    var e=s.__nfbf985a0b409cfd823ca7453;
                    // The loop ends at the first position that is not the child start tag. The
                    // checks are '<', then 'S', then 19 further characters compared in wide reads,
                    // where ORing the differences gives zero only on a full match, then
                    // __nc8d19c0233e2ff22d8e08c18(20u). The cursor then moves past the 20 matched
                    // characters.
                    if(f[e]!='<'||f[e+1]!='S'||(*(long*)(&f[e+1]) - 23081287397408851L | *(long*)(&f[e+5]) - 18296208496590932L | *(long*)(&f[e+9]) - 19703441647796301L | *(long*)(&f[e+13]) - 21673878153658450L | (long)(*(uint*)(&f[e+17]) - 5111877u) | (long)(uint)(f[e+19] - 84)) != 0L||!s.__nc8d19c0233e2ff22d8e08c18(20u))break;
                    s.__nfbf985a0b409cfd823ca7453+=20;
                    // The list is created lazily, so an element with no children leaves it null.
                    if(result.m_SHORT_NAME_FRAGMENT==null)result.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
                    bool bEndTag;
                    // The child reader continues from just after the child tag name and reports
                    // through bEndTag whether a closing tag still follows.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s,out bEndTag));
                    if(bEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        f=s.__nc02178d24f5ed778c06f45b1;
                        e=s.__nfbf985a0b409cfd823ca7453;
                        // Twenty-one characters at the cursor are compared with the closing child
                        // tag; on a mismatch, __ne0e72642323c3b9944a1ee93 is called with the child
                        // name, and the cursor then moves 21 characters either way.
                        if(((long)(*(uint*)(&f[e]) - 3080252u) | *(long*)(&f[e+2]) - 23081287397408851L | *(long*)(&f[e+6]) - 18296208496590932L | *(long*)(&f[e+10]) - 19703441647796301L | *(long*)(&f[e+14]) - 21673878153658450L | (long)(*(uint*)(&f[e+18]) - 5111877u) | (long)(uint)(f[e+20] - 84)) != 0L)s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        s.__nfbf985a0b409cfd823ca7453+=21;
                        // After the closing name, a '>' is stepped over; otherwise
                        // __nf4a8642634f5dd9ed1159f35 handles what follows.
                        if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='>')s.__nfbf985a0b409cfd823ca7453++;
                        else{s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                // TrimExcess shrinks capacity to the count read; it is skipped when no child was
                // found.
                if(result.m_SHORT_NAME_FRAGMENT!=null)result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.__n422bc3492ff34cb974613531--;s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();
            return(result);
        }//ReadXml
    }//FLEXRAY_AR_TP_CONFIGSHORT_NAME_FRAGMENTS

    public partial class FLEXRAY_AR_TP_CONFIGCOMMUNICATION_CLUSTER_REF:ARRefBase
    {
        protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public COMMUNICATION_CLUSTER__SUBTYPES_ENUM DEST
        {
            get{return m_DEST;}
            set{m_DEST=value;}
        }
        public string Value
        {
            get{return m_Value;}
            set{m_Value=value;}
        }
        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
            oop.XmlToolConstructorCheck();
            WriteXmlElement(sbXml,sTag,sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }//ToXml


        internal void WriteXmlElement(XmlStreamWriter sbXml,string sTag,string sType)
        {
            // Adds fixed amounts to the tag length, plus eight per character of each optional
            // attribute that is set; m_Value is not counted. Example: sTag
            // "COMMUNICATION-CLUSTER-REF" (25 chars) with every optional attribute null gives 137
            // + 25 = 162.
            uint length=(uint)(5 + sTag.Length + 8 + 21 + 5 + (m_S!=null?m_S.Length*8:0) + 5 + (m_T!=null?m_T.Length*8:0) + 8 + (m_BASE!=null?m_BASE.Length*8:0) + 19 + (m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0) + 9 + (m_INDEX!=null?m_INDEX.Length*8:0) + 45 + 12);
            sbXml.__n25847212264bcb4a2fbc2383(length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // class's type name.
            if(sType!="FLEXRAY-AR-TP-CONFIGCOMMUNICATION-CLUSTER-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-AR-TP-CONFIGCOMMUNICATION-CLUSTER-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // c.e.em is indexed only for enum values below 9; values of 9 or more still write DEST
            // with empty quotes.
            if((int)m_DEST < 9)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.em[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when non-null, in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX.
            if(m_S!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_T!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_BASE!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_BLUEPRINT_VALUE!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_INDEX!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value gives an element with no text between its start and end tags.
            if(m_Value!=null)
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }//WriteXmlElement
        public static FLEXRAY_AR_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml(string sXml)
        {
            oop.XmlToolConstructorCheck();
            using(var s=new XmlScanReader(sXml,"COMMUNICATION-CLUSTER-REF",false))
                return ReadXml(s, out _);
        }//FromXml

        /// <summary>
        /// Reads attributes first, in any order, then optional text content. DEST is required, and
        /// a repeated attribute throws DuplicateAttribute.
        /// </summary>
        internal static unsafe FLEXRAY_AR_TP_CONFIGCOMMUNICATION_CLUSTER_REF ReadXml(XmlScanReader s, out bool bScanEndTag)
        {    
            FLEXRAY_AR_TP_CONFIGCOMMUNICATION_CLUSTER_REF result=new FLEXRAY_AR_TP_CONFIGCOMMUNICATION_CLUSTER_REF();
            // One flag per attribute lets a repeat be detected, and lets a missing DEST be
            // detected after the loop.
            bool hasDest=false,hasS=false,
            hasT=false,hasBase=false,
            hasBlueprintValue=false,hasIndex=false;
            while(true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // __n24ab43d3dfc57203cd8291af holds the name of the attribute being tested and is
                // reset to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af="DEST";
                char* f=s.__nc02178d24f5ed778c06f45b1;
                var e=s.__nfbf985a0b409cfd823ca7453;
                // Wide reads over the next five characters must all match; on success the cursor
                // moves five characters, as the trailing comment shows.
                if((*(long*)(&f[e]) - 23644254530502724L | (long)(uint)(f[e+4] - 61)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453+=5; //DEST="
                    if(hasDest)
                        throw new XmlScanException(Error.DuplicateAttribute,"DEST",s.__nc56c8504fd170a4b9af90909);
                    // Unlike the string attributes, DEST is read with __n94e3eb4631c0de35e1c1c7c6
                    // over c.e.em, and the result is cast to the enum.
                    result.m_DEST=(COMMUNICATION_CLUSTER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.em);
                    hasDest=true;
                }
                else
                {
                s.__n24ab43d3dfc57203cd8291af="S";
                if(*(uint*)(&f[e]) == 3997779u)
                {
                    s.__nfbf985a0b409cfd823ca7453+=2; //S
                    if(hasS)
                        throw new XmlScanException(Error.DuplicateAttribute,"S",s.__nc56c8504fd170a4b9af90909);
                    result.m_S=s.__n895a7a184db74916e849a5ff();
                    hasS=true;
                }
                else
                {
                s.__n24ab43d3dfc57203cd8291af="T";
                if(*(uint*)(&f[e]) == 3997780u)
                {
                    s.__nfbf985a0b409cfd823ca7453+=2; //T
                    if(hasT)
                        throw new XmlScanException(Error.DuplicateAttribute,"T",s.__nc56c8504fd170a4b9af90909);
                    result.m_T=s.__n895a7a184db74916e849a5ff();
                    hasT=true;
                }
                else
                {
                s.__n24ab43d3dfc57203cd8291af="BASE";
                if((*(long*)(&f[e]) - 19422129879580738L | (long)(uint)(f[e+4] - 61)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453+=5; //BASE="
                    if(hasBase)
                        throw new XmlScanException(Error.DuplicateAttribute,"BASE",s.__nc56c8504fd170a4b9af90909);
                    result.m_BASE=s.__n895a7a184db74916e849a5ff();
                    hasBase=true;
                }
                else
                {
                s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
                if((*(long*)(&f[e]) - 19422138470236226L | *(long*)(&f[e+4]) - 21955361721417808L | *(long*)(&f[e+8]) - 18296242856329300L | *(long*)(&f[e+12]) - 17170269937664076L) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453+=16; //BLUEPRINT-VALUE="
                    if(hasBlueprintValue)
                        throw new XmlScanException(Error.DuplicateAttribute,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909);
                    result.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
                    hasBlueprintValue=true;
                }
                else
                {
                s.__n24ab43d3dfc57203cd8291af="INDEX";
                if((*(long*)(&f[e]) - 19422065455923273L | (long)(*(uint*)(&f[e+4]) - 3997784u)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453+=6; //INDEX="
                    if(hasIndex)
                        throw new XmlScanException(Error.DuplicateAttribute,"INDEX",s.__nc56c8504fd170a4b9af90909);
                    result.m_INDEX=s.__n895a7a184db74916e849a5ff();
                    hasIndex=true;
                }
                else
                {
                // The loop ends at '>' or '/>'. Anything else that matched no known attribute goes
                // to __n81a45d805e05f83160c284ff, and the loop tests the new position.
                if(f[e] == '>' || (f[e] == '/' && f[e+1] == '>'))
                    break;
                s.__n81a45d805e05f83160c284ff();
                }}}}}}
            }
            s.__n24ab43d3dfc57203cd8291af=null;
            // The required check runs only after all attributes are scanned, so DEST may appear
            // anywhere in the start tag.
            if(!hasDest)
                throw new XmlScanException(Error.MissingRequiredAttribute,"FLEXRAY-AR-TP-CONFIGCOMMUNICATION-CLUSTER-REF",s.__nc56c8504fd170a4b9af90909);
            bScanEndTag=true;
            // Same end-of-start-tag handling as the wrapper readers, but using
            // __nfe493f531edc16447b242354 when the next character is not '>'.
            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='>')s.__nfbf985a0b409cfd823ca7453++;
            else{bScanEndTag=s.__nfe493f531edc16447b242354();}
            if(bScanEndTag)
            {string sTemp=s.__n07a82d4871b7af9b64a27f37();result.m_Value=sTemp + s.__n2b556f842dd784d15915e97c();
            s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();
            return(result);
        }//ReadXml
    }//FLEXRAY_AR_TP_CONFIGCOMMUNICATION_CLUSTER_REF


    public partial class FLEXRAY_AR_TP_CONFIGTP_ADDRESSS
    {
        /// <summary>
        /// Same null-versus-empty behaviour as the fragment list above: null until a TP-ADDRESS
        /// child is read or the list is assigned.
        /// </summary>
        protected List<TP_ADDRESS> m_TP_ADDRESS;
        public List<TP_ADDRESS> TP_ADDRESS
        {
            get{return m_TP_ADDRESS;}
            set{m_TP_ADDRESS=value;}
        }
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            oop.XmlToolConstructorCheck();
            WriteXmlElement(sbXml,sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }//ToXml
        internal void WriteXmlElement(XmlStreamWriter sbXml,string sTag)
        {
            uint length=(uint)(5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383(length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
            // As in the fragment wrapper, null list entries are skipped, and each child writes its
            // own trailing line break.
            if(m_TP_ADDRESS!=null)
                foreach(var item in m_TP_ADDRESS)
                    if(item != null)
                        item.ToXml(sbXml,"TP-ADDRESS","TP-ADDRESS");
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }//WriteXmlElement
        public static FLEXRAY_AR_TP_CONFIGTP_ADDRESSS FromXml(string sXml)
        {
            oop.XmlToolConstructorCheck();
            using(var s=new XmlScanReader(sXml,"TP-ADDRESSS",false))
                return ReadXml(s, out _);
        }//FromXml

        /// <summary>
        /// Same steps as the fragment wrapper's reader, with an 11-character start match and a
        /// 12-character closing match for the child tag.
        /// </summary>
        internal static unsafe FLEXRAY_AR_TP_CONFIGTP_ADDRESSS ReadXml(XmlScanReader s, out bool bScanEndTag)
        {
            FLEXRAY_AR_TP_CONFIGTP_ADDRESSS result=new FLEXRAY_AR_TP_CONFIGTP_ADDRESSS();
            bScanEndTag=true;
            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='>')s.__nfbf985a0b409cfd823ca7453++;
            else{bScanEndTag=s.__nb20b79d72fb45f4d02c9b038();}
            if(bScanEndTag)
            {
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="TP-ADDRESS";
                while(true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(12);
                    char* f=s.__nc02178d24f5ed778c06f45b1;
                    var e=s.__nfbf985a0b409cfd823ca7453;
                    // The checks are '<', then 'T', then ten more characters in three wide reads,
                    // then __nc8d19c0233e2ff22d8e08c18(11u); any difference ends the loop, leaving
                    // the cursor where the next content starts.
                    if(f[e]!='<'||f[e+1]!='T'||(*(long*)(&f[e+1]) - 18296066764963924L | *(long*)(&f[e+5]) - 19422125584810052L | (long)(*(uint*)(&f[e+9]) - 5439571u)) != 0L||!s.__nc8d19c0233e2ff22d8e08c18(11u))break;
                    s.__nfbf985a0b409cfd823ca7453+=11;
                    if(result.m_TP_ADDRESS==null)result.m_TP_ADDRESS=new List<TP_ADDRESS>();
                    bool bEndTag;
                    result.m_TP_ADDRESS.Add(ValreRex.ASLL.TP_ADDRESS.ReadXml(s,out bEndTag));
                    if(bEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        f=s.__nc02178d24f5ed778c06f45b1;
                        e=s.__nfbf985a0b409cfd823ca7453;
                        // A mismatch in the 12 closing characters calls
                        // __ne0e72642323c3b9944a1ee93 with "TP-ADDRESS", and the cursor still
                        // moves 12 characters.
                        if(((long)(*(uint*)(&f[e]) - 3080252u) | *(long*)(&f[e+2]) - 18296066764963924L | *(long*)(&f[e+6]) - 19422125584810052L | (long)(*(uint*)(&f[e+10]) - 5439571u)) != 0L)s.__ne0e72642323c3b9944a1ee93("TP-ADDRESS");
                        s.__nfbf985a0b409cfd823ca7453+=12;
                        if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='>')s.__nfbf985a0b409cfd823ca7453++;
                        else{s.__nf4a8642634f5dd9ed1159f35();}
                    }
                }
                if(result.m_TP_ADDRESS!=null)result.m_TP_ADDRESS.TrimExcess();
                // Restores the depth raised before the loop, then runs the same trailing scanner
                // call as the empty-element branch, so both branches leave the scanner in the same
                // state.
                s.__n422bc3492ff34cb974613531--;s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();
            return(result);
        }//ReadXml
    }//FLEXRAY_AR_TP_CONFIGTP_ADDRESSS
}//ValreRex.ASLL

using ValreRex.Xml.Dialects.File_L_OVERVIEW_PARAGRAPHTRACE_REF;
namespace ValreRex.ASLL
{
    public class L_OVERVIEW_PARAGRAPHTRACE_REF: ARRefBase

    {
        protected TRACEABLE__SUBTYPES_ENUM	m_DEST;
        protected string	m_Value;

        public TRACEABLE__SUBTYPES_ENUM DEST
        {
            get=>m_DEST;set=>m_DEST=value;
        }
        public string Value
        {
            get=>m_Value;set=>m_Value=value;
        }
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag, string sType)
        {
#if DEBUG
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#endif
            __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);sbXml.__n34ba19e9bfdbd1b774bd8080((char)13,(char)10);
        }

        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int len=5+sTag.Length+8+33+5+(((m_S!=null))?m_S.Length*8: 0)+5+(((m_T!=null))?m_T.Length*8: 0)+8+(((m_BASE!=null))?m_BASE.Length*8: 0)+19+(((m_BLUEPRINT_VALUE!=null))?m_BLUEPRINT_VALUE.Length*8: 0)+9+(((m_INDEX!=null))?m_INDEX.Length*8: 0)+29+3*4;
            sbXml.__n25847212264bcb4a2fbc2383(unchecked((uint) len));

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if(sType!="L-OVERVIEW-PARAGRAPHTRACE-REF"){
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"L-OVERVIEW-PARAGRAPHTRACE-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            if((int)m_DEST<18){
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ar[((int)m_DEST)]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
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

            if(m_Value!=null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static L_OVERVIEW_PARAGRAPHTRACE_REF FromXml(string sXml){
#if DEBUG
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#endif
            using(var s=new global::Native.XmlStreamScanner(sXml,"TRACE-REF",false))
            {
                bool	bScanEndTag;
                return aey(s,out bScanEndTag);
            }
        }
        internal static unsafe L_OVERVIEW_PARAGRAPHTRACE_REF aey(global::Native.XmlStreamScanner s,out bool bScanEndTag)
        {
            L_OVERVIEW_PARAGRAPHTRACE_REF newObj=new L_OVERVIEW_PARAGRAPHTRACE_REF();
            bool bDEST=false;
            bool bS=false;
            bool bT=false;
            bool bBASE=false;
            bool bBLUEPRINT_VALUE=false;
            bool bINDEX=false;
            for(;;){
                s.__n5e747b5623309ecb8547ce49();// attribute loop:
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af="DEST";
                if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((1u+s.__nfbf985a0b409cfd823ca7453)*2u))==0x45U) && (( *(long*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453)*2u))- 0x54005300450044L	| (long)((uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((4u+s.__nfbf985a0b409cfd823ca7453)*2u))-0x3d))) == 0))
                {
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    if(bDEST)throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated,"DEST",s.__nc56c8504fd170a4b9af90909);
                    ((L_OVERVIEW_PARAGRAPHTRACE_REF)newObj).m_DEST=(TRACEABLE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ar);
                    bDEST=true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af="S";
                if((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453)*2u))==0x3d0053U))
                {
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if(bS)throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated,"S",s.__nc56c8504fd170a4b9af90909);
                    ((L_OVERVIEW_PARAGRAPHTRACE_REF)newObj).m_S=s.__n895a7a184db74916e849a5ff();
                    bS=true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af="T";
                if((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453)*2u))==0x3d0054U))
                {
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if(bT)throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated,"T",s.__nc56c8504fd170a4b9af90909);
                    ((L_OVERVIEW_PARAGRAPHTRACE_REF)newObj).m_T=s.__n895a7a184db74916e849a5ff();
                    bT=true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af="BASE";
                if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((1u+s.__nfbf985a0b409cfd823ca7453)*2u))==0x41U) && (( *(long*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453)*2u))- 0x45005300410042L	| (long)((uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((4u+s.__nfbf985a0b409cfd823ca7453)*2u))-0x3d))) == 0))
                {
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    if(bBASE)throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated,"BASE",s.__nc56c8504fd170a4b9af90909);
                    ((L_OVERVIEW_PARAGRAPHTRACE_REF)newObj).m_BASE=s.__n895a7a184db74916e849a5ff();
                    bBASE=true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
                if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((1u+s.__nfbf985a0b409cfd823ca7453)*2u))==0x4cU) && (( *(long*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453)*2u))- 0x450055004C0042L	| *(long*)(s.__nc02178d24f5ed778c06f45b1+(uint)((4u+s.__nfbf985a0b409cfd823ca7453)*2u))- 0x4E004900520050L|	*(long*)(s.__nc02178d24f5ed778c06f45b1+(uint)((8u+s.__nfbf985a0b409cfd823ca7453)*2u))- 0x410056002D0054L|	*(long*)(s.__nc02178d24f5ed778c06f45b1+(uint)((12u+s.__nfbf985a0b409cfd823ca7453)*2u))- 0x3D00450055004CL) == 0))
                {
                    s.__nfbf985a0b409cfd823ca7453+=16;
                    if(bBLUEPRINT_VALUE)throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909);
                    ((L_OVERVIEW_PARAGRAPHTRACE_REF)newObj).m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
                    bBLUEPRINT_VALUE=true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af="INDEX";
                if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((1u+s.__nfbf985a0b409cfd823ca7453)*2u))==0x4eU) && (( *(long*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453)*2u))- 0x450044004E0049L	| (long)((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(uint)((4u+s.__nfbf985a0b409cfd823ca7453)*2u))-0x3d0058u))) == 0))
                {
                    s.__nfbf985a0b409cfd823ca7453+=6;
                    if(bINDEX)throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated,"INDEX",s.__nc56c8504fd170a4b9af90909);
                    ((L_OVERVIEW_PARAGRAPHTRACE_REF)newObj).m_INDEX=s.__n895a7a184db74916e849a5ff();
                    bINDEX=true;
                    continue;
                }
                // ...attribute loop.
                if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2u))=='>' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2u))=='/' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((1+s.__nfbf985a0b409cfd823ca7453)*2u))=='>')break;
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af=null;
            if(!bDEST)throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeMissing,"L-OVERVIEW-PARAGRAPHTRACE-REF",s.__nc56c8504fd170a4b9af90909);


            bScanEndTag=true;
            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2u))=='>') s.__nfbf985a0b409cfd823ca7453++;
            else bScanEndTag=s.__nfe493f531edc16447b242354();
            if(bScanEndTag){
                // content loop:
		        string sContent=s.__n07a82d4871b7af9b64a27f37();
		        ((L_OVERVIEW_PARAGRAPHTRACE_REF)newObj).m_Value=sContent+s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();// ...content loop.
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return newObj;
        }
    }
}

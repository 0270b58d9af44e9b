using ValreRex.Xml.Dialects.File_MC_GROUPMC_FUNCTION_REFSMC_FUNCTION_REF;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;
    
    
    //generated code
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VALREREX", "49.0.0.0")]
    [System.SerializableAttribute()]
    public class MC_GROUPMC_FUNCTION_REFSMC_FUNCTION_REF : ARRefBase
    {
        
        protected MC_FUNCTION__SUBTYPES_ENUM m_DEST;
        
        protected string m_Value;
        
        public MC_FUNCTION__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }
        
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int quoteLen = 5 + sTag.Length + 8
+ 11 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)
+ 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
+ 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0)
+ 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
+ 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
+ 39 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)quoteLen);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');

            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "MC-GROUPMC-FUNCTION-REFSMC-FUNCTION-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""MC-GROUPMC-FUNCTION-REFSMC-FUNCTION-REF""");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" DEST=""");
            if ((int)this.m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex_TxtSubtypeName.Names[(int)this.m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');


            if (this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" S=""");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" T=""");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" BASE=""");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" BLUEPRINT-VALUE=""");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" INDEX=""");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');


            if (this.m_Value != null)
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static MC_GROUPMC_FUNCTION_REFSMC_FUNCTION_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            using (global::Native.XmlStreamScanner st = new global::Native.XmlStreamScanner(sXml, "MC-FUNCTION-REF", false))
            {
                bool bScanEndTag;
                return ReadXml(st, out bScanEndTag);
            }
        }

        internal static unsafe MC_GROUPMC_FUNCTION_REFSMC_FUNCTION_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            MC_GROUPMC_FUNCTION_REFSMC_FUNCTION_REF m = new MC_GROUPMC_FUNCTION_REFSMC_FUNCTION_REF();
            bool bScanning_DEST = false;
            bool bScanning_S = false;
            bool bScanning_T = false;
            bool bScanning_BASE = false;
            bool bScanning_BLUEPRINT_VALUE = false;
            bool bScanning_INDEX = false;

            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 0x45
                    && ((*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x0054005300450044)
                    | (long)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=')) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bScanning_DEST)
                        throw new XmlScanException(Error.XML_ELEMENT_SCANNED_TWICE, "DEST", s.__nc56c8504fd170a4b9af90909);
                    m.m_DEST = (MC_FUNCTION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex_TxtSubtypeName.Names);
                    bScanning_DEST = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 0x3D0053)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bScanning_S)
                        throw new XmlScanException(Error.XML_ELEMENT_SCANNED_TWICE, "S", s.__nc56c8504fd170a4b9af90909);
                    m.m_S = s.__n895a7a184db74916e849a5ff();
                    bScanning_S = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 0x3D0054)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bScanning_T)
                        throw new XmlScanException(Error.XML_ELEMENT_SCANNED_TWICE, "T", s.__nc56c8504fd170a4b9af90909);
                    m.m_T = s.__n895a7a184db74916e849a5ff();
                    bScanning_T = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 0x41
                    && ((*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x0045005300410042)
                    | (long)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=')) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bScanning_BASE)
                        throw new XmlScanException(Error.XML_ELEMENT_SCANNED_TWICE, "BASE", s.__nc56c8504fd170a4b9af90909);
                    m.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bScanning_BASE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 0x4C
                    && ((*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x00450055004C0042)
                    | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4)) - 0x004E004900520050)
                    | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8)) - 0x00410056002D0054)
                    | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12)) - 0x003D00450055004C)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (bScanning_BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.XML_ELEMENT_SCANNED_TWICE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    m.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bScanning_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 0x4E
                    && ((*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x00450044004E0049)
                    | (long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4)) - 0x003D0058u)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bScanning_INDEX)
                        throw new XmlScanException(Error.XML_ELEMENT_SCANNED_TWICE, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    m.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bScanning_INDEX = true;
                    continue;
                }
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x3E || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x2F && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 0x3E)
                    break;
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            if (!bScanning_DEST)
                throw new XmlScanException(Error.XML_REQUIRED_ATTRIBUTE_NOT_SCANNED, "MC-GROUPMC-FUNCTION-REFSMC-FUNCTION-REF", s.__nc56c8504fd170a4b9af90909);

            bScanEndTag = true;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x3E)
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();
            if (bScanEndTag)
            {
                string valueBeforeFirstSubtagStart = s.__n07a82d4871b7af9b64a27f37();
                m.m_Value = valueBeforeFirstSubtagStart + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            return m;
        }
    }
    
    
    //generated code
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VALREREX", "49.0.0.0")]
    [System.SerializableAttribute()]
    public partial class MC_GROUPMC_FUNCTION_REFS
    {
        
        protected System.Collections.Generic.List<MC_GROUPMC_FUNCTION_REFSMC_FUNCTION_REF> m_MC_FUNCTION_REF;
        
        public System.Collections.Generic.List<MC_GROUPMC_FUNCTION_REFSMC_FUNCTION_REF> MC_FUNCTION_REF
        {
            get
            {
                return this.m_MC_FUNCTION_REF;
            }
            set
            {
                this.m_MC_FUNCTION_REF = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            this.WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }
        
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int quoteLen = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)quoteLen);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', (char)13, (char)10);

            if (this.m_MC_FUNCTION_REF != null)
            {
                foreach (MC_GROUPMC_FUNCTION_REFSMC_FUNCTION_REF o in this.m_MC_FUNCTION_REF)
                {
                    if (o != null)
                        o.ToXml(sbXml, "MC-FUNCTION-REF", "MC-GROUPMC-FUNCTION-REFSMC-FUNCTION-REF");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static MC_GROUPMC_FUNCTION_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            using (global::Native.XmlStreamScanner st = new global::Native.XmlStreamScanner(sXml, "MC-FUNCTION-REFS", false))
            {
                bool bScanEndTag;
                return ReadXml(st, out bScanEndTag);
            }
        }

        internal static unsafe MC_GROUPMC_FUNCTION_REFS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            MC_GROUPMC_FUNCTION_REFS m = new MC_GROUPMC_FUNCTION_REFS();

            bScanEndTag = true;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x3E)
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if (bScanEndTag)
            {
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MC-FUNCTION-REF";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(17);
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != 0x3C
                        || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 0x4D
                        || ((*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 0x0046002D0043004D)
                        | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 0x00540043004E0055)
                        | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - 0x002D004E004F0049)
                        | (long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)) - 0x00450052u)
                        | (long)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 15] - 'F')) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(16U))
                        break;
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (m.m_MC_FUNCTION_REF == null)
                        m.m_MC_FUNCTION_REF = new System.Collections.Generic.List<MC_GROUPMC_FUNCTION_REFSMC_FUNCTION_REF>();
                    bool bItemScanEndTag;
                    m.m_MC_FUNCTION_REF.Add(MC_GROUPMC_FUNCTION_REFSMC_FUNCTION_REF.ReadXml(s, out bItemScanEndTag));
                    if (bItemScanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if (((long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x002F003Cu)
                            | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 0x0046002D0043004D)
                            | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 0x00540043004E0055)
                            | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - 0x002D004E004F0049)
                            | (long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)) - 0x00450052u)
                            | (long)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 16] - 'F')) != 0)
                            s.__ne0e72642323c3b9944a1ee93("MC-FUNCTION-REF");
                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x3E)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                if (m.m_MC_FUNCTION_REF != null)
                    m.m_MC_FUNCTION_REF.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            return m;
        }
    }
}

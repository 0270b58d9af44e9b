using ValreRex.Xml.Dialects.File_ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFSASSOCIATED_COM_I_PDU_GROUP_REF_FrameworkAsslV3_0_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.__ne1bf3cb5cc3d292e69c859c8;
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using System.Reflection.Emit;

namespace ValreRex.ASLL {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFSASSOCIATED_COM_I_PDU_GROUP_REF : ARRefBase {
        
        protected I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM m_DEST;
        
        protected string m_Value;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
				m_DEST = value;
            }
        }

        public string Value {
            get {
                return m_Value;
            }
            set {
				m_Value = value;
            }
        }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
		    sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Int32 iSize;
            iSize = 5 + sTag.Length + 8 + 20 + 5 + (null == this.m_S ? 0 : this.m_S.Length * 8) + 5 + (null == this.m_T ? 0 : this.m_T.Length * 8) + 8 + (null == this.m_BASE ? 0 : this.m_BASE.Length * 8) + 19 + (null == this.m_BLUEPRINT_VALUE ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) + 9 + (null == this.m_INDEX ? 0 : this.m_INDEX.Length * 8) + 73 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((UInt32)iSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "ECU-INSTANCEASSOCIATED-COM-I-PDU-GROUP-REFSASSOCIATED-COM-I-PDU-GROUP-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ECU-INSTANCEASSOCIATED-COM-I-PDU-GROUP-REFSASSOCIATED-COM-I-PDU-GROUP-REF\"");
            }
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            if ((int)this.m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fx[(int)this.m_DEST]);
		    sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            if (null != this.m_S)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (null != this.m_T)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (null != this.m_BASE)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (null != this.m_BLUEPRINT_VALUE)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (null != this.m_INDEX)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');

            if (this.m_Value != null) sbXml.__n3a49d911419a67196df561c9(this.m_Value);

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFSASSOCIATED_COM_I_PDU_GROUP_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "ASSOCIATED-COM-I-PDU-GROUP-REF", false)) { Boolean bScanEndTag; return ReadXml(s, out bScanEndTag); }
        }

        internal static unsafe ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFSASSOCIATED_COM_I_PDU_GROUP_REF ReadXml(__n6045912dfca806d1449910ff s, out Boolean bScanEndTag)
        {
            ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFSASSOCIATED_COM_I_PDU_GROUP_REF e = new ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFSASSOCIATED_COM_I_PDU_GROUP_REF();
            Boolean b0 = false;
            Boolean b1 = false;
            Boolean b2 = false;
            Boolean b3 = false;
            Boolean b4 = false;
            Boolean b5 = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                if (*(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'E' && (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 23644254530502724 | (Int64)(*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (b0) throw new XmlScanException(Error.ERR_198, "DEST", s.__nc56c8504fd170a4b9af90909);
                    e.m_DEST = (I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.fx);
                    b0 = true; continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (b1) throw new XmlScanException(Error.ERR_198, "S", s.__nc56c8504fd170a4b9af90909);
                    e.m_S = s.__n895a7a184db74916e849a5ff();
                    b1 = true; continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (b2) throw new XmlScanException(Error.ERR_198, "T", s.__nc56c8504fd170a4b9af90909);
                    e.m_T = s.__n895a7a184db74916e849a5ff();
                    b2 = true; continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (*(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'A' && (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422129879580738 | (Int64)(*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (b3) throw new XmlScanException(Error.ERR_198, "BASE", s.__nc56c8504fd170a4b9af90909);
                    e.m_BASE = s.__n895a7a184db74916e849a5ff();
                    b3 = true; continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (*(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'L' && (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422138470236226 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 21955361721417808 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 18296242856329300 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 17170269937664076) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (b4) throw new XmlScanException(Error.ERR_198, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    e.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    b4 = true; continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (*(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'N' && (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422065455923273 | (Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 3997784u)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (b5) throw new XmlScanException(Error.ERR_198, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    e.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    b5 = true; continue;
                }
                if (*(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>' || *(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '/' && *(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == '>') break;
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            if (!b0) throw new XmlScanException(Error.ERR_205, "ECU-INSTANCEASSOCIATED-COM-I-PDU-GROUP-REFSASSOCIATED-COM-I-PDU-GROUP-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            if (*(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') { s.__nfbf985a0b409cfd823ca7453 += 1; }
            else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
            if (bScanEndTag)
            {
            String s6 = s.__n07a82d4871b7af9b64a27f37();
            e.m_Value = s6 + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else { s.__n5e747b5623309ecb8547ce49(); }
            return e;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFS {
        
        protected System.Collections.Generic.List<ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFSASSOCIATED_COM_I_PDU_GROUP_REF> m_ASSOCIATED_COM_I_PDU_GROUP_REF;

        [System.Xml.Serialization.XmlElementAttribute("ASSOCIATED-COM-I-PDU-GROUP-REF")]
        public System.Collections.Generic.List<ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFSASSOCIATED_COM_I_PDU_GROUP_REF> ASSOCIATED_COM_I_PDU_GROUP_REF {
            get {
                return m_ASSOCIATED_COM_I_PDU_GROUP_REF;
            }
            set {
				m_ASSOCIATED_COM_I_PDU_GROUP_REF = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            Int32 iSize;
            iSize = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((UInt32)iSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            if (this.m_ASSOCIATED_COM_I_PDU_GROUP_REF != null)
            {
                foreach (ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFSASSOCIATED_COM_I_PDU_GROUP_REF item in this.m_ASSOCIATED_COM_I_PDU_GROUP_REF)
                {
                    if (item != null) item.ToXml(sbXml, "ASSOCIATED-COM-I-PDU-GROUP-REF", "ECU-INSTANCEASSOCIATED-COM-I-PDU-GROUP-REFSASSOCIATED-COM-I-PDU-GROUP-REF");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "ASSOCIATED-COM-I-PDU-GROUP-REFS", false)) { Boolean bScanEndTag; return ReadXml(s, out bScanEndTag); }
        }

        internal static unsafe ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFS ReadXml(__n6045912dfca806d1449910ff s, out Boolean bScanEndTag)
        {
            ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFS e = new ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFS();
            bScanEndTag = true;
            if (*(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') { s.__nfbf985a0b409cfd823ca7453 += 1; }
            else { bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); }
            if (bScanEndTag)
            {
                s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ASSOCIATED-COM-I-PDU-GROUP-REF";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(32);
                    if (*(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' && *(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'A' && (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 22236879647866945 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 23644177221353539 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 18859016717598789 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 20547866578452559 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 23925665083424813 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 22236875352113197 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 23081141369045077 | (Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 29) * 2) - 4587589u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(31))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 31;
                        if (e.m_ASSOCIATED_COM_I_PDU_GROUP_REF == null)
                            e.m_ASSOCIATED_COM_I_PDU_GROUP_REF = new List<ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFSASSOCIATED_COM_I_PDU_GROUP_REF>();
                        Boolean bAssociatedComIPduGroupRefEndTag;
#pragma warning disable CS0618 // Type or member is obsolete
                        e.m_ASSOCIATED_COM_I_PDU_GROUP_REF.Add(ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFSASSOCIATED_COM_I_PDU_GROUP_REF.ReadXml(s, out bAssociatedComIPduGroupRefEndTag));
#pragma warning restore CS0618 // Type or member is obsolete
                        if (bAssociatedComIPduGroupRefEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(33); if (((Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 22236879647866945 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 23644177221353539 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 18859016717598789 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 20547866578452559 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 23925665083424813 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 22236875352113197 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 23081141369045077 | (Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 30) * 2) - 4587589u)) != 0) s.__ne0e72642323c3b9944a1ee93("ASSOCIATED-COM-I-PDU-GROUP-REF");
                            s.__nfbf985a0b409cfd823ca7453 += 32;
                            if (*(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') { s.__nfbf985a0b409cfd823ca7453 += 1; }
                            else { s.__nf4a8642634f5dd9ed1159f35(); }
                        }
                        continue;
                    }
                    break;
                }
                if (e.m_ASSOCIATED_COM_I_PDU_GROUP_REF != null) e.m_ASSOCIATED_COM_I_PDU_GROUP_REF.TrimExcess();
                s.__n422bc3492ff34cb974613531 -= 1; s.__n5e747b5623309ecb8547ce49();
            }
            else { s.__n5e747b5623309ecb8547ce49(); }
            return e;
        }
    }
}

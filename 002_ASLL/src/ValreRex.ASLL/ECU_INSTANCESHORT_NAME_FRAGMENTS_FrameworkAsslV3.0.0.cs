using ValreRex.Xml.Dialects.File_ECU_INSTANCESHORT_NAME_FRAGMENTS_FrameworkAsslV3_0_0;
using System;
using System.Collections.Generic;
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
    public partial class ECU_INSTANCESHORT_NAME_FRAGMENTS {
        
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        [System.Xml.Serialization.XmlElementAttribute("SHORT-NAME-FRAGMENT")]
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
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

            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static ECU_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false)) { Boolean bScanEndTag; return ReadXml(s, out bScanEndTag); }
        }

        internal static unsafe ECU_INSTANCESHORT_NAME_FRAGMENTS ReadXml(__n6045912dfca806d1449910ff s, out Boolean bScanEndTag)
        {
            ECU_INSTANCESHORT_NAME_FRAGMENTS e = new ECU_INSTANCESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') { s.__nfbf985a0b409cfd823ca7453 += 1; }
            else { bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); }
            if (bScanEndTag)
            {
                s.__n422bc3492ff34cb974613531 += 1; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    if (*(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' && *(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'S' && (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19703441647796301 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 21673878153658450 | (Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 5111877u) | (Int64)(*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19) * 2) - 84)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(20))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 20;
                        if (e.m_SHORT_NAME_FRAGMENT == null)
                            e.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        Boolean bShortNameFragmentEndTag;
#pragma warning disable CS0618 // Type or member is obsolete
                        e.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bShortNameFragmentEndTag));
#pragma warning restore CS0618 // Type or member is obsolete
                        if (bShortNameFragmentEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(22); if (((Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19703441647796301 | *(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 21673878153658450 | (Int64)(*(UInt32*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 5111877u) | (Int64)(*(UInt16*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20) * 2) - 84)) != 0) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                            s.__nfbf985a0b409cfd823ca7453 += 21;
                            if (*(Char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') { s.__nfbf985a0b409cfd823ca7453 += 1; }
                            else { s.__nf4a8642634f5dd9ed1159f35(); }
                        }
                        continue;
                    }
                    break;
                }
                if (e.m_SHORT_NAME_FRAGMENT != null) e.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.__n422bc3492ff34cb974613531 -= 1; s.__n5e747b5623309ecb8547ce49();
            }
            else { s.__n5e747b5623309ecb8547ce49(); }
            return e;
        }
    }
}

/*
 * Writes and reads the TARGET-MODE-DECLARATION-REF child element. The element has a required DEST
 * attribute typed as MODE_DECLARATION__SUBTYPES_ENUM, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes, and text content kept in m_Value. ToXml and the internal writer emit the start
 * tag, the attributes and the text; FromXml and ipq read the same shape back. DEST is converted in
 * both directions through ASTag.TagListIndex.nq, so the writer and the parser share that table and
 * index it by the enum's integer value. MODE_IN_PROCESS_INSTANCE_REF calls ipq from its own parser
 * on a shared scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_IN_PROCESS_INSTANCE_REFTARGET_MODE_DECLARATION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class MODE_IN_PROCESS_INSTANCE_REFTARGET_MODE_DECLARATION_REF : ARRefBase
    {
        /// <summary>
        /// An enum has no null state, so an unset DEST stays at 0, and the writer still emits the
        /// attribute.
        /// </summary>
        protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public MODE_DECLARATION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }


        /// <summary>
        /// A CR LF pair is appended after what the internal method writes, matching the parent
        /// element's layout.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each non-null attribute value counts 8 per character, and m_Value is not part of the
            // figure. For example, with sTag "TARGET-MODE-DECLARATION-REF" (27 characters) and
            // every attribute null, the sum is 5+27+8+16+5+5+8+19+9+55+12 = 169.
            int iLength = 5 + sTag.Length + 8 + 16 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 55 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(iLength));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "MODE-IN-PROCESS-INSTANCE-REFTARGET-MODE-DECLARATION-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MODE-IN-PROCESS-INSTANCE-REFTARGET-MODE-DECLARATION-REF\"");
            }
            // DEST is always written. Its text is looked up in the table only when the integer
            // value is below 1, as for the default 0; any other value leaves the quotes empty.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            if ((int)m_DEST < 1)
            sbXml.__nb34cdb7d35bdf9c33b336216(ASTag.TagListIndex.nq[(uint)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // BASE, BLUEPRINT-VALUE and INDEX follow the same rule as S and T: written only when
            // non-null.
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // The text follows the '>' directly, with no CR LF, and is skipped when m_Value is
            // null.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// The scanner's root name is the element tag TARGET-MODE-DECLARATION-REF, not the type
        /// name used for xsi:type.
        /// </summary>
        public static MODE_IN_PROCESS_INSTANCE_REFTARGET_MODE_DECLARATION_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlScanner s = new XmlScanner(sXml, "TARGET-MODE-DECLARATION-REF", false))
            {
                bool bScanEndTag;
                MODE_IN_PROCESS_INSTANCE_REFTARGET_MODE_DECLARATION_REF oItem = ipq(s, out bScanEndTag);
                return oItem;
            }
        }
        internal static unsafe MODE_IN_PROCESS_INSTANCE_REFTARGET_MODE_DECLARATION_REF ipq(XmlScanner s, out bool bScanEndTag)
        {
            MODE_IN_PROCESS_INSTANCE_REFTARGET_MODE_DECLARATION_REF oRetItem = new MODE_IN_PROCESS_INSTANCE_REFTARGET_MODE_DECLARATION_REF();
            // bDestC tracks duplicates and is also checked after the loop to enforce that DEST is
            // present.
            bool bDestC = false;
            bool b_Sc = false;
            bool b_Tc = false;
            bool b_BASEc = false;
            bool b_BLUEPRINT_VALUEc = false;
            bool b_INDEXc = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                s.qx = "DEST";
                // The character at offset 1 rejects most non-matches before the packed read. The 5
                // skipped is the four letters of DEST plus the '=' compared at offset 4.
                if ((s.og[(s.pi + 1)] == 'E') && ((*(long*)(s.og + (s.pi))-23644254530502724L|(long)(ulong)(uint)(s.og[(s.pi + 4)]-'='))==0))
                {
                    s.pi += 5;
                    if (bDestC)
                    {
                        throw new XmlScanException(Error.__n1d1d1930c4acce55ae8e57de, "DEST", s.bk);
                    }
                    // The scanner converts the value against the same table the writer indexes,
                    // and the result is cast to the enum.
                    oRetItem.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ASTag.TagListIndex.nq);
                    bDestC = true;
                    continue;
                }
                s.qx = "S";
                if ((*(uint*)(s.og + (s.pi))==3997779))
                {
                    s.pi += 2;
                    if (b_Sc)
                    {
                        throw new XmlScanException(Error.__n1d1d1930c4acce55ae8e57de, "S", s.bk);
                    }
                    oRetItem.m_S = s.__n895a7a184db74916e849a5ff();
                    b_Sc = true;
                    continue;
                }
                s.qx = "T";
                if ((*(uint*)(s.og + (s.pi))==3997780))
                {
                    s.pi += 2;
                    if (b_Tc)
                    {
                        throw new XmlScanException(Error.__n1d1d1930c4acce55ae8e57de, "T", s.bk);
                    }
                    oRetItem.m_T = s.__n895a7a184db74916e849a5ff();
                    b_Tc = true;
                    continue;
                }
                s.qx = "BASE";
                // BASE, BLUEPRINT-VALUE and INDEX use the same offset-1 filter, then a packed
                // comparison, then the same duplicate check.
                if ((s.og[(s.pi + 1)] == 'A') && ((*(long*)(s.og + (s.pi))-19422129879580738|(long)(ulong)(uint)(s.og[(s.pi + 4)]-'='))==0))
                {
                    s.pi += 5;
                    if (b_BASEc)
                    {
                        throw new XmlScanException(Error.__n1d1d1930c4acce55ae8e57de, "BASE", s.bk);
                    }
                    oRetItem.m_BASE = s.__n895a7a184db74916e849a5ff();
                    b_BASEc = true;
                    continue;
                }
                s.qx = "BLUEPRINT-VALUE";
                if ((s.og[(s.pi + 1)] == 'L') && ((*(long*)(s.og + (s.pi))-19422138470236226|*(long*)(s.og + (s.pi+4))-21955361721417808|*(long*)(s.og + (s.pi+8))-18296242856329300|*(long*)(s.og + (s.pi+12))-17170269937664076)==0))
                {
                    s.pi += 16;
                    if (b_BLUEPRINT_VALUEc)
                    {
                        throw new XmlScanException(Error.__n1d1d1930c4acce55ae8e57de, "BLUEPRINT-VALUE", s.bk);
                    }
                    oRetItem.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    b_BLUEPRINT_VALUEc = true;
                    continue;
                }
                s.qx = "INDEX";
                if ((s.og[(s.pi + 1)] == 'N') && ((*(long*)(s.og + (s.pi))-19422065455923273|(long)(ulong)(*(uint*)(s.og + (s.pi+4))-3997784u))==0))
                {
                    s.pi += 6;
                    if (b_INDEXc)
                    {
                        throw new XmlScanException(Error.__n1d1d1930c4acce55ae8e57de, "INDEX", s.bk);
                    }
                    oRetItem.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    b_INDEXc = true;
                    continue;
                }
                // The loop exits only at '>' or '/>'. Unmatched input goes to
                // __n81a45d805e05f83160c284ff and the loop repeats.
                if ((s.og[(s.pi + 0)] == '>')||(s.og[(s.pi + 0)] == '/' && s.og[(s.pi + 1)] == '>'))
                    break;
                s.__n81a45d805e05f83160c284ff();
            }
             s.qx = null;
            // A missing DEST fails the whole element with XmlScanException naming the type, even
            // when every other attribute was read.
            if (!bDestC)
            {
                throw new XmlScanException(Error.__ne937f7daa0cee5f8ee95ae27, "MODE-IN-PROCESS-INSTANCE-REFTARGET-MODE-DECLARATION-REF", s.bk);
            }
            bScanEndTag = true;
            if (s.og[(s.pi + 0)] == '>')
            {
                s.pi++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // The text is the concatenation of two scanner calls.
                string sValue = s.__n07a82d4871b7af9b64a27f37();
                oRetItem.m_Value = sValue + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // On this path no text is read, so m_Value stays null and the writer later emits
                // no text.
                s.__n5e747b5623309ecb8547ce49();
            }
            return oRetItem;
        }
    }
}

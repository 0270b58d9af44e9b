/*
 * Writes and reads the MODE-IN-PROCESS-INSTANCE-REF XML element. The element has optional S and T
 * attributes and up to two child elements, CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF and
 * TARGET-MODE-DECLARATION-REF, which are held in the two protected fields. ToXml passes the writer
 * to the internal writer method, which emits the start tag and attributes and then each non-null
 * child through that child's own ToXml. FromXml opens an XmlScanner on a string and delegates to
 * ipr. ipr reads attributes in a loop and then, when bScanEndTag comes out true, reads the
 * children by calling ipp and ipq on the same scanner. Children are written and read in one fixed
 * order, CONTEXT before TARGET.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_IN_PROCESS_INSTANCE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class MODE_IN_PROCESS_INSTANCE_REF : ARObjectBase
    {
        /// <summary>
        /// Null means the child element is absent: the writer skips it, and ipr leaves it null
        /// unless the expected start tag follows the attributes.
        /// </summary>
        protected MODE_IN_PROCESS_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF;
        protected MODE_IN_PROCESS_INSTANCE_REFTARGET_MODE_DECLARATION_REF m_TARGET_MODE_DECLARATION_REF;

        public MODE_IN_PROCESS_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF { get { return m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF; } set { m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF = value; } }
        public MODE_IN_PROCESS_INSTANCE_REFTARGET_MODE_DECLARATION_REF TARGET_MODE_DECLARATION_REF { get { return m_TARGET_MODE_DECLARATION_REF; } set { m_TARGET_MODE_DECLARATION_REF = value; } }


        /// <summary>
        /// Public writing entry. The element itself comes from the internal method, and a CR LF
        /// pair is appended after everything that method writes, so the next sibling starts on a
        /// new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size figure handed to the writer before anything is written. Each non-null S or T
            // value counts 8 per character on top of fixed amounts. For example, with sTag
            // "MODE-IN-PROCESS-INSTANCE-REF" (28 characters) and both attributes null, the figure
            // is 5+28+5+5+28+12 = 83.
            int iLength = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 28 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(iLength));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when the caller's expected type name differs from this
            // class's own, so a parent that passes the matching name gets a plain tag.
            if (sType != "MODE-IN-PROCESS-INSTANCE-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MODE-IN-PROCESS-INSTANCE-REF\"");
            }
            // S and T are each written only when non-null. ipr leaves them null when they are
            // missing from the input, so an unset attribute is not emitted on the next write.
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
            // The start tag is closed with CR LF so that each child element begins on its own
            // line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // The write order here must match the read order in ipr. That parser only looks for
            // CONTEXT before TARGET, so a CONTEXT element written after TARGET would not be read
            // back.
            if (m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF != null)
            {
                m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", "MODE-IN-PROCESS-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
            }
            if (m_TARGET_MODE_DECLARATION_REF != null)
            {
                // The type string passed here equals the one the child's writer compares against,
                // so the child is written without an xsi:type attribute.
                m_TARGET_MODE_DECLARATION_REF.ToXml(sbXml, "TARGET-MODE-DECLARATION-REF", "MODE-IN-PROCESS-INSTANCE-REFTARGET-MODE-DECLARATION-REF");
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// The scanner is built with the root name MODE-IN-PROCESS-INSTANCE-REF and is disposed by
        /// the using block even if ipr throws. The bScanEndTag result is not used here.
        /// </summary>
        public static MODE_IN_PROCESS_INSTANCE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlScanner s = new XmlScanner(sXml, "MODE-IN-PROCESS-INSTANCE-REF", false))
            {
                bool bScanEndTag;
                MODE_IN_PROCESS_INSTANCE_REF oItem = ipr(s, out bScanEndTag);
                return oItem;
            }
        }
        /// <summary>
        /// Returns a new object filled from the scanner. It first loops over the start tag's
        /// attributes and then, only if bScanEndTag is true, reads the two optional children in
        /// order. Both children and both attributes stay null when absent.
        /// </summary>
        internal static unsafe MODE_IN_PROCESS_INSTANCE_REF ipr(XmlScanner s, out bool bScanEndTag)
        {
            MODE_IN_PROCESS_INSTANCE_REF oRetItem = new MODE_IN_PROCESS_INSTANCE_REF();
            // One flag per attribute, so that a repeated attribute throws instead of silently
            // replacing the first value.
            bool b_Sc = false;
            bool b_Tc = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                s.qx = "S";
                // Multiple characters are compared in a single pointer read against a packed
                // constant; on a match, s.pi is advanced by 2 before the value is read.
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
                // The loop leaves only at '>' or '/>'. Anything not matched above goes to
                // __n81a45d805e05f83160c284ff and the loop tries again, so attributes may appear
                // in any order.
                if ((s.og[(s.pi + 0)] == '>')||(s.og[(s.pi + 0)] == '/' && s.og[(s.pi + 1)] == '>'))
                    break;
                s.__n81a45d805e05f83160c284ff();
            }
             s.qx = null;
            bScanEndTag = true;
            // A '>' ending keeps bScanEndTag true; the other ending takes its value from
            // __nfe493f531edc16447b242354 instead.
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
                s.__n5e747b5623309ecb8547ce49();
                // Each child section increments iDepth and records the expected tag name in s.wq
                // at that depth. It decrements afterwards whether or not the child was present, so
                // the depth is balanced on both paths.
                s.iDepth++;s.wq[s.iDepth] = "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF";
                s.__n25847212264bcb4a2fbc2383(46);
                // The quick checks on '<' and 'C' come before the wider packed comparison. The 45
                // is one for the opening bracket plus the 44 characters of
                // CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF.
                if ((s.og[(s.pi + 0)] == '<' && s.og[(s.pi + 1)] == 'C' && ((*(long*)(s.og + (s.pi+1))-23644233056321603|*(long*)(s.og + (s.pi+5))-12666734734999621|*(long*)(s.og + (s.pi+9))-19422065455988813|*(long*)(s.og + (s.pi+13))-18859119796813869|*(long*)(s.og + (s.pi+17))-18296225677770828|*(long*)(s.og + (s.pi+21))-21955387490631764|*(long*)(s.og + (s.pi+25))-22236875352113197|*(long*)(s.og + (s.pi+29))-22518191415623765|*(long*)(s.og + (s.pi+33))-22236883942572114|*(long*)(s.og + (s.pi+37))-19422116996251732|*(long*)(s.og + (s.pi+41))-19703544727863341)==0) && s.__nc8d19c0233e2ff22d8e08c18(45)))
                {
                    s.pi += 45;
                    bool bScanEndTag4;
                    oRetItem.m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF = MODE_IN_PROCESS_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.ipp(s, out bScanEndTag4);
                    // The closing tag is checked only when the child reported content. 46 is two
                    // for the bracket and slash plus the 44 name characters, and the 47 passed
                    // first is one more than that. A mismatch goes to __ne0e72642323c3b9944a1ee93
                    // with the expected name.
                    if (bScanEndTag4)
                    {
                        s.__n25847212264bcb4a2fbc2383(47);
                        if ((long)(ulong)(*(uint*)(s.og + (s.pi))-3080252|*(long*)(s.og + (s.pi+2))-23644233056321603|*(long*)(s.og + (s.pi+6))-12666734734999621|*(long*)(s.og + (s.pi+10))-19422065455988813|*(long*)(s.og + (s.pi+14))-18859119796813869|*(long*)(s.og + (s.pi+18))-18296225677770828|*(long*)(s.og + (s.pi+22))-21955387490631764|*(long*)(s.og + (s.pi+26))-22236875352113197|*(long*)(s.og + (s.pi+30))-22518191415623765|*(long*)(s.og + (s.pi+34))-22236883942572114|*(long*)(s.og + (s.pi+38))-19422116996251732|*(long*)(s.og + (s.pi+42))-19703544727863341)!=0)
                            s.__ne0e72642323c3b9944a1ee93("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
                        s.pi += 46;
                        // A '>' right after the name is stepped over; anything else goes to
                        // __nf4a8642634f5dd9ed1159f35.
                        if (s.og[(s.pi + 0)] == '>')
                        {
                            s.pi++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.iDepth--;s.__n5e747b5623309ecb8547ce49();
                s.iDepth++;s.wq[s.iDepth] = "TARGET-MODE-DECLARATION-REF";
                s.__n25847212264bcb4a2fbc2383(29);
                // Same pattern as the CONTEXT child: 28 is one for the bracket plus the 27
                // characters of TARGET-MODE-DECLARATION-REF.
                if ((s.og[(s.pi + 0)] == '<' && s.og[(s.pi + 1)] == 'T' && ((*(long*)(s.og + (s.pi+1))-19985075538034772|*(long*)(s.og + (s.pi+5))-21673766485753925|*(long*)(s.og + (s.pi+9))-12666670309179471|*(long*)(s.og + (s.pi+13))-21392385997340740|*(long*)(s.og + (s.pi+17))-23644177221943361|*(long*)(s.og + (s.pi+21))-12666708964606025|(long)(ulong)(*(uint*)(s.og + (s.pi+25))-4522066)|(long)(ulong)(s.og[(s.pi + 27)]-'F'))==0) && s.__nc8d19c0233e2ff22d8e08c18(28)))
                {
                    s.pi += 28;
                    bool bScanEndTag6;
                    oRetItem.m_TARGET_MODE_DECLARATION_REF = MODE_IN_PROCESS_INSTANCE_REFTARGET_MODE_DECLARATION_REF.ipq(s, out bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        s.__n25847212264bcb4a2fbc2383(30);
                        // 29 is two for the bracket and slash plus the 27 name characters, and the
                        // 30 passed first is one more.
                        if ((long)(ulong)(*(uint*)(s.og + (s.pi))-3080252|*(long*)(s.og + (s.pi+2))-19985075538034772|*(long*)(s.og + (s.pi+6))-21673766485753925|*(long*)(s.og + (s.pi+10))-12666670309179471|*(long*)(s.og + (s.pi+14))-21392385997340740|*(long*)(s.og + (s.pi+18))-23644177221943361|*(long*)(s.og + (s.pi+22))-12666708964606025|(long)(ulong)(*(uint*)(s.og + (s.pi+26))-4522066)|(long)(ulong)(s.og[(s.pi + 28)]-'F'))!=0)
                            s.__ne0e72642323c3b9944a1ee93("TARGET-MODE-DECLARATION-REF");
                        s.pi += 29;
                        if (s.og[(s.pi + 0)] == '>')
                        {
                            s.pi++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.iDepth--;s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // On this path no children are read, so both child fields remain null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return oRetItem;
        }
    }
}

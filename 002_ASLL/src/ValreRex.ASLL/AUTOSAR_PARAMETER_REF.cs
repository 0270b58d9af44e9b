/*
 * Serializes and parses an AUTOSAR-PARAMETER-REF element that has optional S and T attributes and
 * two optional child elements. ToXml writes the opening tag and its attributes, hands each
 * non-null child to that child's own ToXml, and then closes the tag. FromXml wraps the string in a
 * Native.XmlStreamScanner and calls Parse. Parse reads the attributes in a loop. If the element
 * has a body, Parse tries AUTOSAR-PARAMETER-IREF first and LOCAL-PARAMETER-REF second, and each
 * child parser moves the same scanner cursor, m_nBufPos, forward.
 */
using ValreRex.Xml.Dialects.File_AUTOSAR_PARAMETER_REF;
using System.Xml;

using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class AUTOSAR_PARAMETER_REF : ARObjectBase
    {
        /// <summary>
        /// Null means the child is left out of the ToXml output; Parse leaves it null when the
        /// child is absent.
        /// </summary>
        protected PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF m_AUTOSAR_PARAMETER_IREF = null;
        /// <summary>
        /// Written after the IREF child, which is the same order Parse uses when looking for the
        /// two children.
        /// </summary>
        protected AUTOSAR_PARAMETER_REFLOCAL_PARAMETER_REF m_LOCAL_PARAMETER_REF = null;

        public PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF AUTOSAR_PARAMETER_IREF
        {
            get { return m_AUTOSAR_PARAMETER_IREF; }
            set { m_AUTOSAR_PARAMETER_IREF = value; }
        }


        public AUTOSAR_PARAMETER_REFLOCAL_PARAMETER_REF LOCAL_PARAMETER_REF
        {
            get { return m_LOCAL_PARAMETER_REF; }
            set { m_LOCAL_PARAMETER_REF = value; }
        }

        /// <summary>
        /// Adds '\r','\n' after the closing tag so each serialized element ends its own line; each
        /// nested child writes its own line break through its ToXml.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate handed to the writer before any output: fixed counts plus 8 per
            // attribute character. Example: sTag AUTOSAR-PARAMETER-REF (21 chars), a 3-char S and
            // no T gives 5+21+5+24+5+0+21+12 = 93.
            int __stack_cap = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 21 + 12;

            sbXml.__n25847212264bcb4a2fbc2383((uint)__stack_cap);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type name.
            if (sType != "AUTOSAR-PARAMETER-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"AUTOSAR-PARAMETER-REF\"");
            }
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
            // The opening tag ends with a line break because child elements follow it, unlike the
            // leaf LOCAL-PARAMETER-REF, which writes its text inline.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_AUTOSAR_PARAMETER_IREF != null)
            {
                m_AUTOSAR_PARAMETER_IREF.ToXml(sbXml, "AUTOSAR-PARAMETER-IREF", "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF");
            }
            if (m_LOCAL_PARAMETER_REF != null)
            {
                m_LOCAL_PARAMETER_REF.ToXml(sbXml, "LOCAL-PARAMETER-REF", "AUTOSAR-PARAMETER-REFLOCAL-PARAMETER-REF");
            }
            // Closes with the same sTag used to open the element, so the opening and closing names
            // always match.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is created with AUTOSAR-PARAMETER-REF as the root name, and the using block
        /// disposes it even if Parse throws.
        /// </summary>
        public static AUTOSAR_PARAMETER_REF FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "AUTOSAR-PARAMETER-REF", false))
            {
                bool bScanEndTag;
                return Parse(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with the cursor just past the element name. bScanEndTag is true after '&gt;';
        /// otherwise it is whatever __nfe493f531edc16447b242354 returns. A parent checks for a
        /// closing tag only when it is true.
        /// </summary>
        internal static unsafe AUTOSAR_PARAMETER_REF Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            AUTOSAR_PARAMETER_REF self = new AUTOSAR_PARAMETER_REF();
            bool __bRead_S = false;
            bool __bRead_T = false;
            // Each pass handles one attribute, so S and T may come in either order; the loop
            // leaves only at '>' or '/>'.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                s.CurTag = "S";
                // Reads two UTF-16 characters at the cursor as one 32-bit value; on a match the
                // cursor skips those two characters and reads the value into m_S.
                if (*(uint*)(s.pDataPtrBase + s.m_nBufPos * 2) == 0x3D0053u)
                {
                    s.m_nBufPos += 2;
                    // A second S throws DuplicateAttribute instead of overwriting the first value.
                    if (__bRead_S)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.m_pBufEnd);
                    }
                    self.m_S = s.__n895a7a184db74916e849a5ff();
                    __bRead_S = true;
                }
                else
                {
                    s.CurTag = "T";
                    if (*(uint*)(s.pDataPtrBase + s.m_nBufPos * 2) == 0x3D0054u)
                    {
                        s.m_nBufPos += 2;
                        if (__bRead_T)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.m_pBufEnd);
                        }
                        self.m_T = s.__n895a7a184db74916e849a5ff();
                        __bRead_T = true;
                    }
                    else
                    {
                        // '>' or '/>' ends the attribute list. Anything else goes to
                        // __n81a45d805e05f83160c284ff, and the loop then goes on.
                        if (*(ushort*)(s.pDataPtrBase + s.m_nBufPos * 2) == (ushort)'>' || *(ushort*)(s.pDataPtrBase + s.m_nBufPos * 2) == (ushort)'/' && *(ushort*)(s.pDataPtrBase + (s.m_nBufPos + 1) * 2) == (ushort)'>')
                        {
                            break;
                        }
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            s.CurTag = null;
            bScanEndTag = true;
            // A '>' means a body follows and is consumed here; otherwise the scanner decides
            // bScanEndTag.
            if (*(ushort*)(s.pDataPtrBase + s.m_nBufPos * 2) == (ushort)'>')
            {
                s.m_nBufPos++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Pushes the expected child name at the next index of the scanner's name array.
                // The decrement after the attempt pops it whether or not the child was found.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "AUTOSAR-PARAMETER-IREF";
                s.__n25847212264bcb4a2fbc2383(24);
                // Checks '<' and one letter first. The subtraction-OR chain is zero only when
                // every packed block equals its constant. __nc8d19c0233e2ff22d8e08c18(23) then
                // covers the length: '<' plus the 22 characters of AUTOSAR-PARAMETER-IREF.
                if (*(ushort*)(s.pDataPtrBase + s.m_nBufPos * 2) == (ushort)'<' && *(ushort*)(s.pDataPtrBase + (s.m_nBufPos + 1) * 2) == (ushort)'A' && ((*(long*)(s.pDataPtrBase + (s.m_nBufPos + 1) * 2)) - 22236883942965313L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 5) * 2)) - 12666726143557715L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 9) * 2)) - 18296225677770832L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 13) * 2)) - 19422134174810189L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 17) * 2)) - 23081261625835602L | (*(uint*)(s.pDataPtrBase + (s.m_nBufPos + 21) * 2)) - 4587589u) == 0L && s.__nc8d19c0233e2ff22d8e08c18(23))
                {
                    s.m_nBufPos += 23;
                    bool bEndTag_;
                    // This child is read by jcz rather than Parse, and it continues from the
                    // shared cursor.
                    self.m_AUTOSAR_PARAMETER_IREF = PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF.jcz(s, out bEndTag_);
                    // Only a child with a body has a closing tag. The cursor skips 24 characters,
                    // '</' plus the 22-character name, and then consumes '>' either directly or
                    // through __nf4a8642634f5dd9ed1159f35.
                    if (bEndTag_)
                    {
                        s.__n25847212264bcb4a2fbc2383(25);
                        if (((*(uint*)(s.pDataPtrBase + s.m_nBufPos * 2)) - 3080252u | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 2) * 2)) - 22236883942965313L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 6) * 2)) - 12666726143557715L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 10) * 2)) - 18296225677770832L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 14) * 2)) - 19422134174810189L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 18) * 2)) - 23081261625835602L | (*(uint*)(s.pDataPtrBase + (s.m_nBufPos + 22) * 2)) - 4587589u) != 0L)
                        {
                            // When the closing name does not match, the expected name is passed to
                            // __ne0e72642323c3b9944a1ee93.
                            s.__ne0e72642323c3b9944a1ee93("AUTOSAR-PARAMETER-IREF");
                        }
                        s.m_nBufPos += 24;
                        if (*(ushort*)(s.pDataPtrBase + s.m_nBufPos * 2) == (ushort)'>')
                        {
                            s.m_nBufPos++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LOCAL-PARAMETER-REF";
                s.__n25847212264bcb4a2fbc2383(21);
                // Same pattern for the second child: 20 characters is '<' plus the 19 characters
                // of LOCAL-PARAMETER-REF.
                if (*(ushort*)(s.pDataPtrBase + s.m_nBufPos * 2) == (ushort)'<' && *(ushort*)(s.pDataPtrBase + (s.m_nBufPos + 1) * 2) == (ushort)'L' && ((*(long*)(s.pDataPtrBase + (s.m_nBufPos + 1) * 2)) - 18296161254178892L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 5) * 2)) - 18296217086525516L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 9) * 2)) - 19422104109776978L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 13) * 2)) - 12666726143819860L | (*(uint*)(s.pDataPtrBase + (s.m_nBufPos + 17) * 2)) - 4522066u | (*(ushort*)(s.pDataPtrBase + (s.m_nBufPos + 19) * 2)) - 70) == 0L && s.__nc8d19c0233e2ff22d8e08c18(20))
                {
                    s.m_nBufPos += 20;
                    bool bEndTag_;
                    self.m_LOCAL_PARAMETER_REF = AUTOSAR_PARAMETER_REFLOCAL_PARAMETER_REF.Parse(s, out bEndTag_);
                    if (bEndTag_)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        // The closing tag is 21 characters, '</' plus the 19-character name.
                        if (((*(uint*)(s.pDataPtrBase + s.m_nBufPos * 2)) - 3080252u | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 2) * 2)) - 18296161254178892L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 6) * 2)) - 18296217086525516L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 10) * 2)) - 19422104109776978L | (*(long*)(s.pDataPtrBase + (s.m_nBufPos + 14) * 2)) - 12666726143819860L | (*(uint*)(s.pDataPtrBase + (s.m_nBufPos + 18) * 2)) - 4522066u | (*(ushort*)(s.pDataPtrBase + (s.m_nBufPos + 20) * 2)) - 70) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("LOCAL-PARAMETER-REF");
                        }
                        s.m_nBufPos += 21;
                        if (*(ushort*)(s.pDataPtrBase + s.m_nBufPos * 2) == (ushort)'>')
                        {
                            s.m_nBufPos++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Self-closing element: no children are read, so both references stay null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return self;
        }
    }
}

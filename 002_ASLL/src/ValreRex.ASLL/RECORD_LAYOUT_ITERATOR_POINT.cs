/*
 * Maps a RECORD-LAYOUT-ITERATOR-POINT element to an object that holds a text value plus optional S
 * and T attribute strings, and maps it back. On output, ToXml runs the internal writer and then a
 * line break. The writer builds the start tag, adds an xsi:type attribute only when the caller's
 * expected type differs, then S, T and the text, and passes sTag to __n6d83278b37037cb5896dce68
 * last. On input, FromXml wraps the string in a scanner and ods walks the start tag's attributes
 * before reading the text. The parser can yield an empty string where the object was written with
 * a null value.
 */
using ValreRex.Xml.Dialects.File_RECORD_LAYOUT_ITERATOR_POINT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RECORD_LAYOUT_ITERATOR_POINT : ARObjectBase
    {
        /// <summary>
        /// A null value writes no content. After a start tag that ends with '&gt;', the parser
        /// always gives a non-null string.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// The CR LF pair goes after the element, not inside it. The internal writer used alone
        /// leaves it out.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }

        /// <summary>
        /// Fixed order: size estimate, '&lt;' and sTag, attributes, (char)62, optional text, end. A
        /// null sTag throws at sTag.Length before anything is written.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // 28 is the length of "RECORD-LAYOUT-ITERATOR-POINT", and every S or T character
            // counts as 8. For sTag "Pt" with only T = "x": (5+2) + (5+0) + (5+8) + (28+12) = 65.
            int cbMinXml =
                (5 + sTag.Length) + (5 + (((null != m_S) ? (m_S.Length<<3) : 0)) + (5 + (((null != m_T) ? (m_T.Length<<3) : 0)) + (28 + 12)));

            sbXml.__n25847212264bcb4a2fbc2383(((uint)cbMinXml));

            sbXml.__n34ba19e9bfdbd1b774bd8080((char)60);
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

            // The comparison is by value. An sType of null or any other name adds the xsi:type
            // attribute, while the exact type name omits it.
            if ("RECORD-LAYOUT-ITERATOR-POINT" != sType)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"");
                sbXml.__n34ba19e9bfdbd1b774bd8080("RECORD-LAYOUT-ITERATOR-POINT");
                sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            }

            // Each attribute is written only when non-null. The value passes through
            // __n3a49d911419a67196df561c9 and is wrapped in =" and a closing (char)34.
            if (null != m_S)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            }

            if (null != m_T)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080((char)62);

            // The text is passed through the same call as the attribute values. A null m_Value
            // gives empty content, but the end is still written.
            if (null != m_Value)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is disposed when ods returns or throws. The bScanEndTag result is discarded.
        /// </summary>
        public static RECORD_LAYOUT_ITERATOR_POINT FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s =
                new global::Native.XmlStreamScanner(sXml, "RECORD-LAYOUT-ITERATOR-POINT", false))
            {
                bool bScanEndTag;
                return ods(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Index arithmetic works in UTF-16 units: __nfbf985a0b409cfd823ca7453 times 2 is added to
        /// the buffer address __nc02178d24f5ed778c06f45b1. bScanEndTag is assigned on every
        /// returning path.
        /// </summary>
        internal static unsafe RECORD_LAYOUT_ITERATOR_POINT ods(
           global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            RECORD_LAYOUT_ITERATOR_POINT result = new RECORD_LAYOUT_ITERATOR_POINT();
            unchecked
            {
                {
                    // Set after the first S or T, so that the same attribute appearing again
                    // throws instead of replacing the earlier value.
                    bool bSBoolean = false;
                    bool bTBoolean = false;
                    // Ends only at break or by exception. Each pass consumes one attribute or
                    // hands the input to __n81a45d805e05f83160c284ff.
                    for (;;)
                    {
                        s.__n5e747b5623309ecb8547ce49();
                        s.__n25847212264bcb4a2fbc2383(2);
                        // Records the attribute name being matched. It is reset to null after the
                        // loop.
                        s.__n24ab43d3dfc57203cd8291af = "S";
                        // A single 32-bit read covers two units at once. A match with S's constant
                        // advances the index by 2 before the value is read.
                        if ((3997779u == *(uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 +
                            ((((ulong)s.__nfbf985a0b409cfd823ca7453) * (ulong)2)))))
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bSBoolean)
                            {
                                // A duplicate S throws error 29 with the name and
                                // __nc56c8504fd170a4b9af90909.
                                throw new XmlScanException((Error)29, "S",
                                    s.__nc56c8504fd170a4b9af90909);
                            }
                            else
                            {
                                result.m_S = s.__n895a7a184db74916e849a5ff();
                                bSBoolean = true;
                            }
                        }
                        else
                        {
                            // Same match for T, whose constant is one above S's.
                            s.__n24ab43d3dfc57203cd8291af = "T";
                            if ((3997780u == *(uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 +
                                ((((ulong)s.__nfbf985a0b409cfd823ca7453) * (ulong)2)))))
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 2;
                                if (bTBoolean)
                                {
                                    throw new XmlScanException((Error)29, "T",
                                        s.__nc56c8504fd170a4b9af90909);
                                }
                                else
                                {
                                    result.m_T = s.__n895a7a184db74916e849a5ff();
                                    bTBoolean = true;
                                }
                            }
                            else if ((ushort)62 == *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 +
                                ((((ulong)s.__nfbf985a0b409cfd823ca7453) * (ulong)2))) ||
                                (((47 == *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 +
                                ((((ulong)s.__nfbf985a0b409cfd823ca7453) * (ulong)2)))) &&
                                ((ushort)62 == *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 +
                                ((((ulong)s.__nfbf985a0b409cfd823ca7453 + 1) * (ulong)2)))))))
                            {
                                // '>' or '/>' ends the attribute loop. The index stays on that
                                // unit for the check that follows.
                                break;
                            }
                            else
                            {
                                s.__n81a45d805e05f83160c284ff();
                            }
                        }
                    }
                    s.__n24ab43d3dfc57203cd8291af = null;
                    bScanEndTag = true;
                    // After '>' the index moves one unit on and text follows. For '/>',
                    // __nfe493f531edc16447b242354 decides the flag.
                    if ((((ushort)62) ==
                        *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 +
                        ((((ulong)s.__nfbf985a0b409cfd823ca7453) * (ulong)2)))))
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        bScanEndTag = s.__nfe493f531edc16447b242354();
                    }
                    if (bScanEndTag)
                    {
                        // C# turns null operands of + into empty strings. So m_Value is "" rather
                        // than null even when both parts are null.
                        string s_Value = s.__n07a82d4871b7af9b64a27f37();
                        result.m_Value = s_Value + s.__n2b556f842dd784d15915e97c();
                        s.__n5e747b5623309ecb8547ce49();
                    }
                    else
                    {
                        s.__n5e747b5623309ecb8547ce49();
                    }
                }
            }
            return result;
        }
    }
}

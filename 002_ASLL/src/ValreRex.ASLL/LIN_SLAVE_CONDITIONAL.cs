/*
 * Maps a LIN-SLAVE-CONDITIONAL XML element to and from this object. Twelve child values are held
 * in protected fields behind plain properties. The writer emits the start tag with optional
 * xsi:type, S and T attributes, then each non-null child in a fixed order, then the end tag. The
 * parser reads S and T in any order from the start tag, then tries each child once in that same
 * fixed order, so input it reads back must keep the order the writer produces. BeginElement,
 * EndElement, IsAt and CharAt are the shared scanner helpers, and every BeginElement call is
 * followed by a decrement of the scanner's __n422bc3492ff34cb974613531 counter to undo the
 * increment it makes.
 */
using ValreRex.Xml.Dialects.File_LIN_SLAVE_CONDITIONAL;
namespace ValreRex.ASLL
{
    using System;
    using System.CodeDom;

    using Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

    public partial class LIN_SLAVE_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// A null field means the child element is absent: the writer skips it, and the parser
        /// leaves it null when its element is not found.
        /// </summary>
        protected BOOLEAN m_WAKE_UP_BY_CONTROLLER_SUPPORTED;
        protected STRING m_PROTOCOL_VERSION;
        protected BOOLEAN m_ASSIGN_NAD;
        protected INTEGER m_CONFIGURED_NAD;
        protected POSITIVE_INTEGER m_FUNCTION_ID;
        protected INTEGER m_INITIAL_NAD;
        protected LIN_ERROR_RESPONSE m_LIN_ERROR_RESPONSE;
        protected TIME_VALUE m_NAS_TIMEOUT;
        protected BOOLEAN m_SAVE_CONFIGURATION;
        protected POSITIVE_INTEGER m_SUPPLIER_ID;
        protected POSITIVE_INTEGER m_VARIANT_ID;
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Each property below reads or replaces its field with no check, so assigning null drops
        /// that child from the next serialized output.
        /// </summary>
        public BOOLEAN WAKE_UP_BY_CONTROLLER_SUPPORTED
        {
            get
            {
                return m_WAKE_UP_BY_CONTROLLER_SUPPORTED;
            }
            set
            {
                m_WAKE_UP_BY_CONTROLLER_SUPPORTED = value;
            }
        }

        public STRING PROTOCOL_VERSION
        {
            get
            {
                return m_PROTOCOL_VERSION;
            }
            set
            {
                m_PROTOCOL_VERSION = value;
            }
        }

        public BOOLEAN ASSIGN_NAD
        {
            get
            {
                return m_ASSIGN_NAD;
            }
            set
            {
                m_ASSIGN_NAD = value;
            }
        }

        public INTEGER CONFIGURED_NAD
        {
            get
            {
                return m_CONFIGURED_NAD;
            }
            set
            {
                m_CONFIGURED_NAD = value;
            }
        }

        public POSITIVE_INTEGER FUNCTION_ID
        {
            get
            {
                return m_FUNCTION_ID;
            }
            set
            {
                m_FUNCTION_ID = value;
            }
        }

        public INTEGER INITIAL_NAD
        {
            get
            {
                return m_INITIAL_NAD;
            }
            set
            {
                m_INITIAL_NAD = value;
            }
        }

        public LIN_ERROR_RESPONSE LIN_ERROR_RESPONSE
        {
            get
            {
                return m_LIN_ERROR_RESPONSE;
            }
            set
            {
                m_LIN_ERROR_RESPONSE = value;
            }
        }

        public TIME_VALUE NAS_TIMEOUT
        {
            get
            {
                return m_NAS_TIMEOUT;
            }
            set
            {
                m_NAS_TIMEOUT = value;
            }
        }

        public BOOLEAN SAVE_CONFIGURATION
        {
            get
            {
                return m_SAVE_CONFIGURATION;
            }
            set
            {
                m_SAVE_CONFIGURATION = value;
            }
        }

        public POSITIVE_INTEGER SUPPLIER_ID
        {
            get
            {
                return m_SUPPLIER_ID;
            }
            set
            {
                m_SUPPLIER_ID = value;
            }
        }

        public POSITIVE_INTEGER VARIANT_ID
        {
            get
            {
                return m_VARIANT_ID;
            }
            set
            {
                m_VARIANT_ID = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>Serialize instance into a XML string.</summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // Unlike the internal writer, this public entry appends a CRLF after the element's
            // closing tag.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
            sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // The count passed to __n25847212264bcb4a2fbc2383 comes from the tag and attribute
            // lengths, at 8 per attribute character; for example, sTag of 5 characters, m_S of 2
            // characters and m_T null give 5+5+5+16+5+0+21+12 = 69.
            int len = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 21 + (2 * 6);
            sbXml.__n25847212264bcb4a2fbc2383((uint)len);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when the type name the caller passes is not this element's
            // own, so a reader told to expect another type can tell which one it got.
            if (sType != "LIN-SLAVE-CONDITIONAL")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"LIN-SLAVE-CONDITIONAL\"");
            }
            // S and T become attributes only when non-null, and their values go through
            // __n3a49d911419a67196df561c9 rather than the plain append used for literal markup.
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
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
            sbXml.__n34ba19e9bfdbd1b774bd8080('\n');

            // Children are written in this fixed order, which FromXml must match because it tries
            // each child only once and never goes back.
            if (m_WAKE_UP_BY_CONTROLLER_SUPPORTED != null)
            {
                m_WAKE_UP_BY_CONTROLLER_SUPPORTED.ToXml(sbXml, "WAKE-UP-BY-CONTROLLER-SUPPORTED", "BOOLEAN");
            }
            if (m_PROTOCOL_VERSION != null)
            {
                m_PROTOCOL_VERSION.ToXml(sbXml, "PROTOCOL-VERSION", "STRING");
            }
            if (m_ASSIGN_NAD != null)
            {
                m_ASSIGN_NAD.ToXml(sbXml, "ASSIGN-NAD", "BOOLEAN");
            }
            if (m_CONFIGURED_NAD != null)
            {
                m_CONFIGURED_NAD.ToXml(sbXml, "CONFIGURED-NAD", "INTEGER");
            }
            if (m_FUNCTION_ID != null)
            {
                m_FUNCTION_ID.ToXml(sbXml, "FUNCTION-ID", "POSITIVE-INTEGER");
            }
            if (m_INITIAL_NAD != null)
            {
                m_INITIAL_NAD.ToXml(sbXml, "INITIAL-NAD", "INTEGER");
            }
            if (m_LIN_ERROR_RESPONSE != null)
            {
                m_LIN_ERROR_RESPONSE.ToXml(sbXml, "LIN-ERROR-RESPONSE", "LIN-ERROR-RESPONSE");
            }
            if (m_NAS_TIMEOUT != null)
            {
                m_NAS_TIMEOUT.ToXml(sbXml, "NAS-TIMEOUT", "TIME-VALUE");
            }
            if (m_SAVE_CONFIGURATION != null)
            {
                m_SAVE_CONFIGURATION.ToXml(sbXml, "SAVE-CONFIGURATION", "BOOLEAN");
            }
            if (m_SUPPLIER_ID != null)
            {
                m_SUPPLIER_ID.ToXml(sbXml, "SUPPLIER-ID", "POSITIVE-INTEGER");
            }
            if (m_VARIANT_ID != null)
            {
                m_VARIANT_ID.ToXml(sbXml, "VARIANT-ID", "POSITIVE-INTEGER");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // The closing tag receives the same sTag used for the start tag.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>Deserialize passed XML string into a new instance.</summary>
        public static new LIN_SLAVE_CONDITIONAL FromXml( string sXml )
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed when parsing ends, even on an exception; the top-level
            // caller has no use for the inner parser's end-tag flag.
            using (XmlScanner s = new XmlScanner(sXml, "LIN-SLAVE-CONDITIONAL", false))
            {
                return FromXml(s, out _);
            }
        }

        /// <summary>
        /// Parses from the scanner's position in the start tag's attribute area; bScanEndTag ends
        /// up true after '&gt;' and otherwise takes the result of __nfe493f531edc16447b242354.
        /// </summary>
        internal unsafe static LIN_SLAVE_CONDITIONAL FromXml( XmlScanner s, out bool bScanEndTag )
        {
            LIN_SLAVE_CONDITIONAL inst = new LIN_SLAVE_CONDITIONAL();
            // These flags make a repeated S or T attribute throw ATTRIBUTE_DOUBLE instead of
            // silently overwriting the first value.
            bool bHasS = false;
            bool bHasT = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Two characters are requested because the longest look-ahead in one pass is 'S=',
                // 'T=' or '/>'.
                s.__n25847212264bcb4a2fbc2383(2u);
                // The name of the attribute being tested is stored on the scanner before each test
                // and cleared after the loop.
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (IsAt(s, "S="))
                {
                    // Skips past 'S=' so that __n895a7a184db74916e849a5ff starts at the value it
                    // returns.
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_DOUBLE, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    inst.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (IsAt(s, "T="))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.ATTRIBUTE_DOUBLE, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        inst.m_T = s.__n895a7a184db74916e849a5ff();
                        bHasT = true;
                    }
                    else if (CharAt(s, 0u) == '>' || CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>')
                    {
                        // Stops at '>' or '/>' without consuming either; the code after the loop
                        // decides how to consume them.
                        break;
                    }
                    else
                    {
                        // Any other text goes to __n81a45d805e05f83160c284ff before the next pass;
                        // the loop exits only through the break above or an exception.
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A '>' means child content follows and is consumed here; for '/>' the decision is
            // left to __nfe493f531edc16447b242354.
            if (CharAt(s, 0u) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                bool bEndTag;

                // Each child is optional: when BeginElement fails, the field stays null and the
                // next name is tried at the same position.
                if (BeginElement(s, "WAKE-UP-BY-CONTROLLER-SUPPORTED"))
                {
                    inst.m_WAKE_UP_BY_CONTROLLER_SUPPORTED = BOOLEAN.nvw(s, out bEndTag);
                    // The child parser's bEndTag says whether a closing tag remains, and
                    // EndElement is called only when it does.
                    if (bEndTag)
                    {
                        EndElement(s, "WAKE-UP-BY-CONTROLLER-SUPPORTED");
                    }
                }
                // Undoes BeginElement's increment whether or not the child matched, keeping the
                // counter balanced across all twelve checks.
                s.__n422bc3492ff34cb974613531--;

                if (BeginElement(s, "PROTOCOL-VERSION"))
                {
                    inst.m_PROTOCOL_VERSION = STRING.aee(s, out bEndTag);
                    if (bEndTag)
                    {
                        EndElement(s, "PROTOCOL-VERSION");
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                if (BeginElement(s, "ASSIGN-NAD"))
                {
                    inst.m_ASSIGN_NAD = BOOLEAN.nvw(s, out bEndTag);
                    if (bEndTag)
                    {
                        EndElement(s, "ASSIGN-NAD");
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                if (BeginElement(s, "CONFIGURED-NAD"))
                {
                    inst.m_CONFIGURED_NAD = INTEGER.obl(s, out bEndTag);
                    if (bEndTag)
                    {
                        EndElement(s, "CONFIGURED-NAD");
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                if (BeginElement(s, "FUNCTION-ID"))
                {
                    inst.m_FUNCTION_ID = POSITIVE_INTEGER.odk(s, out bEndTag);
                    if (bEndTag)
                    {
                        EndElement(s, "FUNCTION-ID");
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                if (BeginElement(s, "INITIAL-NAD"))
                {
                    inst.m_INITIAL_NAD = INTEGER.obl(s, out bEndTag);
                    if (bEndTag)
                    {
                        EndElement(s, "INITIAL-NAD");
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                if (BeginElement(s, "LIN-ERROR-RESPONSE"))
                {
                    inst.m_LIN_ERROR_RESPONSE = LIN_ERROR_RESPONSE.ica(s, out bEndTag);
                    if (bEndTag)
                    {
                        EndElement(s, "LIN-ERROR-RESPONSE");
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                if (BeginElement(s, "NAS-TIMEOUT"))
                {
                    inst.m_NAS_TIMEOUT = TIME_VALUE.oha(s, out bEndTag);
                    if (bEndTag)
                    {
                        EndElement(s, "NAS-TIMEOUT");
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                if (BeginElement(s, "SAVE-CONFIGURATION"))
                {
                    inst.m_SAVE_CONFIGURATION = BOOLEAN.nvw(s, out bEndTag);
                    if (bEndTag)
                    {
                        EndElement(s, "SAVE-CONFIGURATION");
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                if (BeginElement(s, "SUPPLIER-ID"))
                {
                    inst.m_SUPPLIER_ID = POSITIVE_INTEGER.odk(s, out bEndTag);
                    if (bEndTag)
                    {
                        EndElement(s, "SUPPLIER-ID");
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                if (BeginElement(s, "VARIANT-ID"))
                {
                    inst.m_VARIANT_ID = POSITIVE_INTEGER.odk(s, out bEndTag);
                    if (bEndTag)
                    {
                        EndElement(s, "VARIANT-ID");
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                if (BeginElement(s, "VARIATION-POINT"))
                {
                    inst.m_VARIATION_POINT = VARIATION_POINT.afy(s, out bEndTag);
                    if (bEndTag)
                    {
                        EndElement(s, "VARIATION-POINT");
                    }
                }
                s.__n422bc3492ff34cb974613531--;

                // A child appearing ahead of its turn is not matched by any later check, since
                // each check looks only at the current position.
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return inst;
        }

        /// <summary>Pushes the element name and consumes its opening tag if it is next in the input.</summary>
        private static bool BeginElement( XmlScanner s, string sTag )
        {
            // The counter is raised and the name stored at that index before the match test, so
            // the caller's decrement is needed even on a false return; for 'FUNCTION-ID' (11
            // characters) 13 characters are requested, '<FUNCTION-ID' (12) is compared, and
            // __nc8d19c0233e2ff22d8e08c18 is given offset 12, just past the name.
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = sTag;
            s.__n25847212264bcb4a2fbc2383((uint)(sTag.Length + 2));
            if (IsAt(s, "<" + sTag) && s.__nc8d19c0233e2ff22d8e08c18((uint)(sTag.Length + 1)))
            {
                // On success only '<' and the name are consumed, leaving attributes or '>' for the
                // child parser.
                s.__nfbf985a0b409cfd823ca7453 += (uint)(sTag.Length + 1);
                return true;
            }
            return false;
        }

        /// <summary>Consumes the closing tag of the element.</summary>
        private static void EndElement( XmlScanner s, string sTag )
        {
            // Requests room for '</', the name and '>'; for example 'ASSIGN-NAD' (10 characters)
            // gives 13.
            s.__n25847212264bcb4a2fbc2383((uint)(sTag.Length + 3));
            if (!IsAt(s, "</" + sTag))
            {
                // A mismatch is passed to __ne0e72642323c3b9944a1ee93 with the expected name; if
                // that call returns, the position still advances by the name's length plus two.
                s.__ne0e72642323c3b9944a1ee93(sTag);
            }
            s.__nfbf985a0b409cfd823ca7453 += (uint)(sTag.Length + 2);
            // A '>' directly after the name is consumed here, and any other character is left to
            // __nf4a8642634f5dd9ed1159f35.
            if (CharAt(s, 0u) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                s.__nf4a8642634f5dd9ed1159f35();
            }
        }

        private static bool IsAt( XmlScanner s, string sText )
        {
            // Compares from the current position without moving it; an empty sText matches
            // trivially.
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt(s, (uint)i) != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        private static unsafe char CharAt( XmlScanner s, uint nOffset )
        {
            // Reads the UTF-16 code unit at the base pointer plus (position + nOffset) * 2 bytes,
            // so position 40 with offset 1 reads at byte 82; it checks no range itself, so the
            // callers here first request the characters they will read.
            return *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul));
        }
    }
}

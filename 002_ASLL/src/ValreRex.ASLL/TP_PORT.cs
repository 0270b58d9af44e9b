/*
 * Reads and writes the TP-PORT element, which carries the optional attributes S and T and the
 * optional children DYNAMICALLY-ASSIGNED and PORT-NUMBER. ToXml hands off to
 * __n2db1beb22c24b1d2b270bcc3, which emits the start tag with its attributes, then each non-null
 * child through that child's own ToXml, then the end tag. FromXml wraps the text in an
 * XmlStreamScanner and passes it to ndd. ndd advances the scanner's position field
 * __nfbf985a0b409cfd823ca7453 through the attributes and then the children, in the same order the
 * writer uses. MatchesAt compares literal tag text against the scanner's character array at a
 * given position.
 */
using ValreRex.Xml.Dialects.File_TP_PORT;
using System.Xml.Serialization;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The TP-PORT provides information for which an ECU uses a port of one of its TP-CONNECTIONS. If multiple port numbers are referenced by this element, a Tester might assign the ports in any order.Information about the mapping of ports to connections can be found in the corresponding ECU-CONFIGURATION element.
    /// </summary>
    public partial class TP_PORT : ARObjectBase
    {

        /// <summary>
        /// Null means the child is absent: the writer skips it, and ndd leaves it null when no
        /// DYNAMICALLY-ASSIGNED element is found.
        /// </summary>
        protected BOOLEAN m_DYNAMICALLY_ASSIGNED;
        /// <summary>
        /// Null means absent in the same way: it is skipped on writing and left null when ndd finds
        /// no PORT-NUMBER element.
        /// </summary>
        protected POSITIVE_INTEGER m_PORT_NUMBER;

        /// <summary>
        /// The DYNAMICALLY-ASSIGNED answers the question as to whether the TP-PORT has been dynamically assigned in run time or not.
        /// </summary>
        public BOOLEAN DYNAMICALLY_ASSIGNED
        {
            get { return m_DYNAMICALLY_ASSIGNED; }
            set { m_DYNAMICALLY_ASSIGNED = value; }
        }

        /// <summary>
        /// The PORT-NUMBER indicates the number of the port.
        /// </summary>
        public POSITIVE_INTEGER PORT_NUMBER
        {
            get { return m_PORT_NUMBER; }
            set { m_PORT_NUMBER = value; }
        }
        // Methods
        // ---------------------------------------------------------------------
        // Method: ToXml
        /// <summary>
        /// Writes XML from this TP_PORT instance.
        /// </summary>
        /// <param name="sbXml">Writer which will receive the XML.</param>
        /// <param name="sTag">The XML tag to use for this TP_PORT instance.</param>
        /// <param name="sType">The value of the /xsi/type attribute of this TP_PORT instance.</param>
        // ---------------------------------------------------------------------
        /// <include file="ARObject_Methods.xml" path="//Method[@Name='ToXml']/*"/>
        public override void ToXml(
            XmlStreamWriter sbXml,
            string sTag,
            string sType
        )
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The line break follows the end tag only at this public entry, because
            // __n2db1beb22c24b1d2b270bcc3 stops right after the end tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        // ---------------------------------------------------------------------
        /// <no-doc/>
        // Method: __n2db1beb22c24b1d2b270bcc3
        // ---------------------------------------------------------------------
        internal void __n2db1beb22c24b1d2b270bcc3(
            XmlStreamWriter sbXml,
            string sTag,
            string sType
        )
        {
            // This method has to be as short and fast as possible (hot path).
            int capacity = 5 + sTag.Length
                   + 5 + (m_S == null ? 0 : m_S.Length * 8)
                   + 5 + (m_T == null ? 0 : m_T.Length * 8)
                   + 7 + 12;
            // The requested capacity is an estimate built from fixed allowances, the tag length,
            // and eight per character of S and T. For example, with sTag "TP-PORT" and both
            // attributes null it is 5+7+5+5+7+12 = 41.
            sbXml.__n25847212264bcb4a2fbc2383((uint)(capacity));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // An xsi:type attribute is written whenever sType differs from "TP-PORT", including
            // when sType is null. Its value is always the literal TP-PORT, never sType itself.
            if (sType != "TP-PORT")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TP-PORT\"");
            }
            // S and T are written only when non-null. Their values go through
            // __n3a49d911419a67196df561c9 rather than the plain call used for the surrounding
            // markup, and each value is closed with a double quote.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // The start tag always ends with '>' and a CR LF, even when no child follows, so no
            // self-closing form is ever written.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children are emitted in the order ndd reads them, DYNAMICALLY-ASSIGNED before
            // PORT-NUMBER; in the reverse order ndd would leave DYNAMICALLY-ASSIGNED unread.
            if (m_DYNAMICALLY_ASSIGNED != null)
            {
                m_DYNAMICALLY_ASSIGNED.ToXml(sbXml, "DYNAMICALLY-ASSIGNED", "BOOLEAN");
            }
            if (m_PORT_NUMBER != null)
            {
                m_PORT_NUMBER.ToXml(sbXml, "PORT-NUMBER", "POSITIVE-INTEGER");
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }


        // ---------------------------------------------------------------------
        // Method: FromXml
        // ---------------------------------------------------------------------
        /// <summary>
        /// Returns a new TP_PORT object which represents the XML element passed as argument.
        /// </summary>
        /// <include file="ARObject_Methods.xml" path="//Method[@Name='FromXml']/*"/>
        // ---------------------------------------------------------------------
        public static TP_PORT FromXml(
            string sXml
        )
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is bound to the TP-PORT name and disposed by the using block once ndd
            // returns or throws. The end-tag flag from ndd is not needed here and is discarded.
            using (global::Native.XmlStreamScanner buffer = new global::Native.XmlStreamScanner(sXml, "TP-PORT", false))
            {
                bool __dummy;
                return ndd(buffer, out __dummy);
            }
        }


        // ---------------------------------------------------------------------
        /// <no-doc/>
        // Method: ndd
        // ---------------------------------------------------------------------
        internal static unsafe TP_PORT ndd(
            global::Native.XmlStreamScanner buffer,
            out bool bScanEndTag
        )
        {
            // A fresh instance is filled field by field, and any attribute or child not found
            // stays null.
            TP_PORT _this = new TP_PORT();
            // scan attributes --------------------------
            bool bS_Set = false;
            bool bT_Set = false;
            // Each pass skips whitespace, then tries S, then T, then the end of the start tag. A
            // match continues the loop, so S and T may appear in either order. An attribute is
            // recognised only when its name is followed directly by '='.
            while (true)
            {
                buffer.__n5e747b5623309ecb8547ce49(); // WHITESPACE...
                // The count of 2 matches the two characters each test below reads: the one at the
                // position and the one after it.
                buffer.__n25847212264bcb4a2fbc2383(2);
                // __n24ab43d3dfc57203cd8291af holds the attribute name being tried before each
                // test and is reset to null once the attribute loop ends.
                buffer.__n24ab43d3dfc57203cd8291af = "S";
                if (buffer.__nc02178d24f5ed778c06f45b1[buffer.__nfbf985a0b409cfd823ca7453] == 'S' && buffer.__nc02178d24f5ed778c06f45b1[buffer.__nfbf985a0b409cfd823ca7453 + 1] == '=')
                {
                    buffer.__nfbf985a0b409cfd823ca7453 += 2;
                    // A second S on the same element throws XmlScanException with Error.A3015; by
                    // then the position has already moved past "S=".
                    if (bS_Set)
                    {
                        throw new XmlScanException(Error.A3015, "S", buffer.__nc56c8504fd170a4b9af90909);
                    }

                    // __n895a7a184db74916e849a5ff is called with the position just after '=', and
                    // its result becomes m_S.
                    _this.m_S = buffer.__n895a7a184db74916e849a5ff();
                    bS_Set = true;
                    continue;
                }
                buffer.__n24ab43d3dfc57203cd8291af = "T";
                if (buffer.__nc02178d24f5ed778c06f45b1[buffer.__nfbf985a0b409cfd823ca7453] == 'T' && buffer.__nc02178d24f5ed778c06f45b1[buffer.__nfbf985a0b409cfd823ca7453 + 1] == '=')
                {
                    buffer.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bT_Set)
                    {
                        throw new XmlScanException(Error.A3015, "T", buffer.__nc56c8504fd170a4b9af90909);
                    }

                    _this.m_T = buffer.__n895a7a184db74916e849a5ff();
                    bT_Set = true;
                    continue;
                }
                // The loop ends at '>' or "/>", leaving the position on that character. Anything
                // else goes to __n81a45d805e05f83160c284ff, and the loop tries again.
                if (buffer.__nc02178d24f5ed778c06f45b1[buffer.__nfbf985a0b409cfd823ca7453] == '>' || (buffer.__nc02178d24f5ed778c06f45b1[buffer.__nfbf985a0b409cfd823ca7453] == '/' && buffer.__nc02178d24f5ed778c06f45b1[buffer.__nfbf985a0b409cfd823ca7453 + 1] == '>'))
                {
                    break;
                }
                buffer.__n81a45d805e05f83160c284ff();
            }
            buffer.__n24ab43d3dfc57203cd8291af = null;
            // scan children elements -------------------
            bScanEndTag = true;
            // A plain '>' means content may follow, and it is consumed here. Otherwise the
            // position is at "/>", and the result of __nfe493f531edc16447b242354 decides whether
            // children are scanned.
            if (buffer.__nc02178d24f5ed778c06f45b1[buffer.__nfbf985a0b409cfd823ca7453] == '>')
            {
                buffer.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = buffer.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                buffer.__n5e747b5623309ecb8547ce49(); // WHITESPACE...
                                                      // Scan opt<element DYNAMICALLY-ASSIGNED> ---------------------
                buffer.__n422bc3492ff34cb974613531 += 1;
                // __n422bc3492ff34cb974613531 is raised by one before the child name is stored at
                // that index of __n47583fe7b7ca5a7c666238e6, and lowered again after the child.
                // The raise and lower must stay paired on every normal path out of this step.
                buffer.__n47583fe7b7ca5a7c666238e6[buffer.__n422bc3492ff34cb974613531] = "DYNAMICALLY-ASSIGNED";
                // 22 is one more than the 21 characters of "<DYNAMICALLY-ASSIGNED" that MatchesAt
                // reads next; the end-tag check uses 23 against the 22 characters of
                // "</DYNAMICALLY-ASSIGNED".
                buffer.__n25847212264bcb4a2fbc2383(22);
                // The child counts as present only when the name matches and
                // __nc8d19c0233e2ff22d8e08c18(21) also succeeds. Otherwise m_DYNAMICALLY_ASSIGNED
                // stays null and scanning moves on, so this child is optional and read at most
                // once.
                if (MatchesAt(buffer, buffer.__nfbf985a0b409cfd823ca7453, "<DYNAMICALLY-ASSIGNED") && buffer.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    buffer.__nfbf985a0b409cfd823ca7453 += 21;
                    bool __1;
                    // BOOLEAN.nvw parses from just after the tag name, and the flag it returns in
                    // __1 decides whether the end-tag check below runs.
                    _this.m_DYNAMICALLY_ASSIGNED = BOOLEAN.nvw(buffer, out __1);
                    if (__1)
                    {
                        // End-Tag /DYNAMICALLY-ASSIGNED
                        buffer.__n25847212264bcb4a2fbc2383(23);
                        // A mismatch is passed to __ne0e72642323c3b9944a1ee93 with the element
                        // name. If that call returns, the position still advances by 22, the
                        // length of "</DYNAMICALLY-ASSIGNED".
                        if (!MatchesAt(buffer, buffer.__nfbf985a0b409cfd823ca7453, "</DYNAMICALLY-ASSIGNED"))
                        {
                            buffer.__ne0e72642323c3b9944a1ee93("DYNAMICALLY-ASSIGNED");
                        }
                        buffer.__nfbf985a0b409cfd823ca7453 += 22;
                        // After the closing name, a '>' is consumed directly; any other character
                        // goes to __nf4a8642634f5dd9ed1159f35.
                        if (buffer.__nc02178d24f5ed778c06f45b1[buffer.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            buffer.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            buffer.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                buffer.__n422bc3492ff34cb974613531 -= 1;
                buffer.__n5e747b5623309ecb8547ce49(); // WHITESPACE...
                                                      // Scan opt<element PORT-NUMBER> ------------------------
                buffer.__n422bc3492ff34cb974613531 += 1;
                buffer.__n47583fe7b7ca5a7c666238e6[buffer.__n422bc3492ff34cb974613531] = "PORT-NUMBER";
                buffer.__n25847212264bcb4a2fbc2383(13);
                // PORT-NUMBER is tried only after the DYNAMICALLY-ASSIGNED step. If the children
                // come in the reverse order, PORT-NUMBER is read and DYNAMICALLY-ASSIGNED is left
                // unread when ndd returns.
                if (MatchesAt(buffer, buffer.__nfbf985a0b409cfd823ca7453, "<PORT-NUMBER") && buffer.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    // 12 is the length of "<PORT-NUMBER"; the end-tag steps below reserve 14 and
                    // advance 13 for "</PORT-NUMBER".
                    buffer.__nfbf985a0b409cfd823ca7453 += 12;
                    bool __2;
                    _this.m_PORT_NUMBER = POSITIVE_INTEGER.odk(buffer, out __2);
                    if (__2)
                    {
                        // End-Tag /PORT-NUMBER
                        buffer.__n25847212264bcb4a2fbc2383(14);
                        if (!MatchesAt(buffer, buffer.__nfbf985a0b409cfd823ca7453, "</PORT-NUMBER"))
                        {
                            buffer.__ne0e72642323c3b9944a1ee93("PORT-NUMBER");
                        }
                        buffer.__nfbf985a0b409cfd823ca7453 += 13;
                        if (buffer.__nc02178d24f5ed778c06f45b1[buffer.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            buffer.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            buffer.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                buffer.__n422bc3492ff34cb974613531 -= 1;
                buffer.__n5e747b5623309ecb8547ce49(); // WHITESPACE...
            }
            else
            {
                buffer.__n5e747b5623309ecb8547ce49(); // WHITESPACE...
            }
            // bScanEndTag tells the caller whether it still has to match this element's closing
            // tag, since ndd never consumes "</TP-PORT".
            return _this;
        }


        // ---------------------------------------------------------------------
        // Method: MatchesAt
        // ---------------------------------------------------------------------
        /// <summary>
        /// Checks whether the scan buffer holds the given text at the given position.
        /// </summary>
        private static unsafe bool MatchesAt(
            global::Native.XmlStreamScanner buffer,
            uint position,
            string text
        )
        {
            // Characters are compared one by one from position, stopping at the first mismatch,
            // and an empty text matches. There is no bounds check here; each caller first calls
            // __n25847212264bcb4a2fbc2383 with a count of at least text.Length.
            for (int i = 0; i < text.Length; i++)
            {
                if (buffer.__nc02178d24f5ed778c06f45b1[position + (uint)i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}

/*
 * Serializes and parses a PERSISTENCY-REDUNDANCY-CRC element that has optional S and T attributes
 * and three optional children: SCOPE, ALGORITHM-FAMILY and LENGTH. ToXml writes the start tag, the
 * attributes, each non-null child and then the end tag into an XmlStreamWriter. FromXml opens a
 * scanner over a string and hands it to jkh. jkh reads the attributes in any order and then
 * matches the children in a fixed order, comparing raw UTF-16 characters at the scanner's
 * position. Each child's own parser (odh, aee, odk) consumes its content and reports whether a
 * closing tag follows.
 */
using ValreRex.Xml.Dialects.File_PERSISTENCY_REDUNDANCY_CRC;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class PERSISTENCY_REDUNDANCY_CRC : ARObjectBase {
        #region variables
        protected PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM m_SCOPE;
        protected STRING m_ALGORITHM_FAMILY;
        protected POSITIVE_INTEGER m_LENGTH;

        #endregion variables

        #region properties
        public PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM SCOPE { get { return m_SCOPE; } set { m_SCOPE = value; } }
        public STRING ALGORITHM_FAMILY { get { return m_ALGORITHM_FAMILY; } set { m_ALGORITHM_FAMILY = value; } }
        public POSITIVE_INTEGER LENGTH { get { return m_LENGTH; } set { m_LENGTH = value; } }

        #endregion properties

        #region methods
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // nLen grows with the tag length and with eight per character of S and T. For example,
            // with a three-character tag and both attributes null it is 5+3+5+5+26+12 = 56.
            int nLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0)
                                           + 5 + (m_T != null ? m_T.Length * 8 : 0)
                                           + 26 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nLen);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's, so a reader can tell which type is present.
            if (sType != "PERSISTENCY-REDUNDANCY-CRC")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PERSISTENCY-REDUNDANCY-CRC\"");

            // Attribute values go through __n3a49d911419a67196df561c9, while literal markup goes
            // through __n34ba19e9bfdbd1b774bd8080. A null attribute is left out entirely.
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // Children are written in the same order in which jkh checks for them. A child in
            // another position is not matched when its check runs, so keep the two orders in step.
            if (m_SCOPE != null) m_SCOPE.ToXml(sbXml, "SCOPE", "PERSISTENCY-REDUNDANCY-HANDLING-SCOPE-ENUM");

            if (m_ALGORITHM_FAMILY != null) m_ALGORITHM_FAMILY.ToXml(sbXml, "ALGORITHM-FAMILY", "STRING");

            if (m_LENGTH != null) m_LENGTH.ToXml(sbXml, "LENGTH", "POSITIVE-INTEGER");

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// parse.
        /// </summary>
        /// <returns>!=null ... Ok</returns>
        public static PERSISTENCY_REDUNDANCY_CRC FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PERSISTENCY-REDUNDANCY-CRC", false)) {
                bool bScanEndTag;
                return jkh(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses the attributes and then the children of an element whose name has already been
        /// consumed by the caller. bScanEndTag is false when __nfe493f531edc16447b242354 returns
        /// false, in which case no child is scanned. Every shown path returns the new object;
        /// errors surface as exceptions.
        /// </summary>
        internal static unsafe PERSISTENCY_REDUNDANCY_CRC jkh(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            PERSISTENCY_REDUNDANCY_CRC obj = new PERSISTENCY_REDUNDANCY_CRC();
            // These flags record which attributes have already been seen, so that a repeated S or
            // T is rejected.
            bool S = false;
            bool T = false;
            while (true) {
                #region attributes
                s.__n5e747b5623309ecb8547ce49();
                // The value 2 equals the length of "S="; the attribute name is stored on the
                // scanner before the comparison.
                s.__n25847212264bcb4a2fbc2383(2); s.__n24ab43d3dfc57203cd8291af = "S";
                // One uint read compares two chars at once. On a little-endian machine the lower
                // char is at the lower address, so the value ('=' << 16) + 'S' matches the text
                // "S=".
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (uint)(('=' << 16) + 'S')) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    // A second S throws DuplicateAttribute rather than silently overwriting the
                    // first value.
                    if (S)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    obj.m_S = s.__n895a7a184db74916e849a5ff();
                    S = true;
                }
                else {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (uint)(('=' << 16) + 'T')) {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (T)
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                        obj.m_T = s.__n895a7a184db74916e849a5ff();
                        T = true;
                    }
                    else {
                        // The loop ends at '>' or at "/>". Any other text goes to
                        // __n81a45d805e05f83160c284ff, and the loop tries again.
                        if ((*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == '>' || (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == '/' && *(char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == '>')
                            break;
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
                #endregion attributes
            }

            // The attribute name is cleared once the attribute section is finished.
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A plain '>' is stepped over and leaves bScanEndTag true; the other form is left to
            // __nfe493f531edc16447b242354 to decide.
            if ((*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2)) == '>')
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();
            if (bScanEndTag) {
                s.__n5e747b5623309ecb8547ce49();
                // The counter is raised and the child's name is stored at that slot for the
                // duration of this child's scan. It is lowered again afterwards, so the depth is
                // the same after each child.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SCOPE";

                #region PERSISTENCY-REDUNDANCY-HANDLING-SCOPE-ENUM SCOPE
                // The 7 equals the length of "<SCOPE>", just as 18 and 8 below equal the lengths
                // of "<ALGORITHM-FAMILY>" and "<LENGTH>".
                s.__n25847212264bcb4a2fbc2383(7);

                // This check matches "<SCOPE". The chars at p and p+1 must be '<' and 'S'; the
                // long at p+1 must hold S,C,O,P; and the char at p+5 must be 'E'. The differences
                // are ORed together, so the result is zero only when every part matches.
                if ((*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2)) == '<' && (*(char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'S' 
					&& ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)
						- ((((long)'P') << 48) + (((long)'O') << 32) + (((long)'C') << 16) + 'S'))
                    | (uint)(*(char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 'E')) == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(6)) {
                    // Advances past the six characters of "<SCOPE".
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    bool end;
                    obj.m_SCOPE = PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM.odh(s, out end);
                    // end is true when a closing tag is expected. Otherwise the element was closed
                    // by its child parser and no "</SCOPE" is read.
                    if (end) {
                        s.__n25847212264bcb4a2fbc2383(8);

                        // This check matches "</SCOPE": "</" from one uint, "SCOP" from the long
                        // at p+2, and 'E' at p+6. If it fails, __ne0e72642323c3b9944a1ee93
                        // receives the expected name.
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - (uint)(('/' << 16) + '<'))
						    | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)
							    - ((((long)'P') << 48) + (((long)'O') << 32) + (((long)'C') << 16) + 'S'))
                            | (uint)(*(char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 'E')
					       ) != 0)
                            s.__ne0e72642323c3b9944a1ee93("SCOPE");
                        // Advances by seven over "</SCOPE", then steps past '>' or calls
                        // __nf4a8642634f5dd9ed1159f35 when something else follows.
                        s.__nfbf985a0b409cfd823ca7453 += 7;
                        if ((*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                #endregion SCOPE
                // The counter is restored even when SCOPE was absent, because the increment above
                // always happens.
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ALGORITHM-FAMILY";

                #region STRING ALGORITHM-FAMILY
                s.__n25847212264bcb4a2fbc2383(18);

                // This check matches "<ALGORITHM-FAMILY" through four longs at p+1, p+5, p+9 and
                // p+13, which hold "ALGO", "RITH", "M-FA" and "MILY".
                if ((*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == '<' && (*(char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'A'
					&& (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)
						- ((((long)'O') << 48) + (((long)'G') << 32) + (((long)'L') << 16) + 'A')
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2)
						- ((((long)'H') << 48) + (((long)'T') << 32) + (((long)'I') << 16) + 'R')
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2)
						- ((((long)'A') << 48) + (((long)'F') << 32) + (((long)'-') << 16) + 'M')
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2)
						- ((((long)'Y') << 48) + (((long)'L') << 32) + (((long)'I') << 16) + 'M'))
					    == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(17)) {
                    // Advances over all 17 characters of "<ALGORITHM-FAMILY".
                    s.__nfbf985a0b409cfd823ca7453 += 17;
                    bool end;
                    obj.m_ALGORITHM_FAMILY = STRING.aee(s, out end);
                    if (end) {
                        s.__n25847212264bcb4a2fbc2383(19);

                        // The closing form shifts each long one char to the right (p+2 up to p+14)
                        // to allow for the '/'. It then advances by 18.
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - (uint)(('/' << 16) + '<'))
						    | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)
							    - ((((long)'O') << 48) + (((long)'G') << 32) + (((long)'L') << 16) + 'A'))
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)
							    - ((((long)'H') << 48) + (((long)'T') << 32) + (((long)'I') << 16) + 'R'))
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)
							    - ((((long)'A') << 48) + (((long)'F') << 32) + (((long)'-') << 16) + 'M'))
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2)
							    - ((((long)'Y') << 48) + (((long)'L') << 32) + (((long)'I') << 16) + 'M'))
					       ) != 0)
                            s.__ne0e72642323c3b9944a1ee93("ALGORITHM-FAMILY");
                        s.__nfbf985a0b409cfd823ca7453 += 18;
                        if ((*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                #endregion ALGORITHM-FAMILY
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LENGTH";

                #region POSITIVE_INTEGER LENGTH
                s.__n25847212264bcb4a2fbc2383(8);

                // This check matches "<LENGTH": the long at p+1 holds "LENG" and the uint at p+5
                // holds "TH".
                if ((*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == '<' && (*(char*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 'L'
					&& ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)
						- ((((long)'G') << 48) + (((long)'N') << 32) + (((long)'E') << 16) + 'L'))
                    | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2)
						- (uint)(('H' << 16) + 'T'))
					       ) 
					    == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(7)) {
                    s.__nfbf985a0b409cfd823ca7453 += 7;
                    bool end;
                    obj.m_LENGTH = POSITIVE_INTEGER.odk(s, out end);
                    if (end) {
                        s.__n25847212264bcb4a2fbc2383(9);

                        // This check matches "</LENGTH" as "</", then "LENG" at p+2 and "TH" at
                        // p+6, which together make the eight characters that are then skipped.
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - (uint)(('/' << 16) + '<'))
						    | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)
							    - ((((long)'G') << 48) + (((long)'N') << 32) + (((long)'E') << 16) + 'L'))
                            | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)
						    	- (uint)(('H' << 16) + 'T'))
					       ) != 0)
                            s.__ne0e72642323c3b9944a1ee93("LENGTH");
                        s.__nfbf985a0b409cfd823ca7453 += 8;
                        if ((*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                #endregion LENGTH
                // Lowers the depth for LENGTH, the last child slot.
                s.__n422bc3492ff34cb974613531--;

                // The same call runs on both branches, so it happens whether or not children were
                // scanned.
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            // A field whose child element was absent or unmatched stays null.
            return obj;
        }

        #endregion methods
    }
}

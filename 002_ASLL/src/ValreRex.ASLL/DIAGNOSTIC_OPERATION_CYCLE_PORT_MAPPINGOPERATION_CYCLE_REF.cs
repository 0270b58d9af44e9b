/*
 * Converts one reference element between its fields and XML markup. ToXml delegates to the
 * internal writer, which computes a size estimate and emits a start tag. The start tag always has
 * a DEST attribute and has S, T, BASE, BLUEPRINT-VALUE and INDEX only when they are non-null; then
 * come the text value and the closing call, and ToXml adds CR LF. FromXml wraps a string in a
 * scanner and calls emk, which reads the start tag's attributes in any order and requires DEST.
 * emk then reads the body text into Value when the element has one. emk neither creates nor
 * disposes the scanner it is given.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGOPERATION_CYCLE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGOPERATION_CYCLE_REF : ARRefBase
    {
        /// <summary>
        /// DEST is written on every ToXml call and must be present when parsing; emk throws
        /// ATTRIBUTE_MISSING if the start tag lacks it.
        /// </summary>
        protected DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text: null on write leaves nothing between the tags. On read it is set only when
        /// the element has a body, so a self-closed element parses with Value null.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// The internal routine emits no line break, so this CR LF pair is what separates one
        /// element from the next in the output.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// sType is the type name the caller expects; when it differs from this element's type, an
        /// xsi:type attribute naming the concrete type is added.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate is fixed counts for delimiters and attribute names plus eight per
            // character of each non-null optional string. With sTag "OPERATION-CYCLE-REF" (19
            // chars) and all optional strings null it is 5+19+8+26+5+5+8+19+9+58+12 = 174, and a
            // 3-character S adds 24.
            int length = 5;
            length += sTag.Length;
            length += 8;
            length += 26;

            length += 5;
            length += (((m_S != null) ? (m_S.Length * 8) : 0));
            length += 5;
            length += (((m_T != null) ? (m_T.Length * 8) : 0));
            length += 8;
            length += (((m_BASE != null) ? (m_BASE.Length * 8) : 0));
            length += 19;
            length += (((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0));
            length += 9;
            length += (((m_INDEX != null) ? (m_INDEX.Length * 8) : 0));
            length += 58;
            length += 12;
            // The estimate is handed to the writer as uint before any character is passed.
            sbXml.__n25847212264bcb4a2fbc2383((uint)length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPINGOPERATION-CYCLE-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPINGOPERATION-CYCLE-REF\"");
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The enum's text is looked up by its integer value only when that value is below 1.
            // For a value of 1 or more the attribute comes out as DEST="" with nothing between the
            // quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ih[(int)m_DEST]);
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // The optional attributes test only for null, so an empty string still produces the
            // attribute while null produces none.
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
            // The start tag is closed with '>' even when Value is null, and the closing call with
            // sTag always follows.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner gets "OPERATION-CYCLE-REF" as its tag argument and is disposed by the using
        /// block whether emk returns or throws; emk's out flag is discarded here.
        /// </summary>
        public static DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGOPERATION_CYCLE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "OPERATION-CYCLE-REF", false))
            {
                bool scanEndTag;
                return emk(reader, out scanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes from the scanner's current position until '&gt;' or "/&gt;", then
        /// handles the body. A repeated attribute throws DUPLICATE_ATTRIBUTE with its name.
        /// bScanEndTag is true when the start tag ends in '&gt;' directly, or when the reader call
        /// on the other path returns true.
        /// </summary>
        internal unsafe static DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGOPERATION_CYCLE_REF emk(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGOPERATION_CYCLE_REF result = new DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGOPERATION_CYCLE_REF();
            // One seen flag per attribute. Only bDEST is checked after the loop; the others only
            // guard against repeats.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                // Each pass re-reads the buffer pointer and position after these reader calls. 16
                // is the widest span the tests read: the BLUEPRINT-VALUE test's last eight-byte
                // read starts at position+12 and ends at position+15.
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n25847212264bcb4a2fbc2383(16);
                char* buffer = (char*)reader.__nc02178d24f5ed778c06f45b1;
                uint position = reader.__nfbf985a0b409cfd823ca7453;
                // The name under test is stored on the reader before each comparison and reset to
                // null once the loop ends.
                reader.__n24ab43d3dfc57203cd8291af = "DEST";
                // The single-char check at position+1 runs first, and && skips the wider
                // comparison when it fails. The XOR-and-OR expression is zero only when every
                // compared chunk equals its constant.
                if ((int)buffer[(ulong)(position + 1)] == 69 && ((*(long*)(&buffer[position]) ^ 23644254530502724L) | (long)((ulong)(uint)(ushort)((int)buffer[(ulong)(position + 4)] ^ 61))) == 0L)
                {
                    // The position advances one more than the attribute name's length: 5 here, 2
                    // for S and T, 5 for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
                    reader.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", reader.__nc56c8504fd170a4b9af90909);
                    }

                    // The reader call receives the same c.e.ih argument that ToXml indexes by
                    // DEST, and its int result is cast to the enum.
                    result.m_DEST = (DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM)reader.__n94e3eb4631c0de35e1c1c7c6(c.e.ih);
                    bDEST = true;

                    // continue restarts the tests at the new position, which is why attribute
                    // order in the input does not matter.
                    continue;
                }

                reader.__n24ab43d3dfc57203cd8291af = "S";
                // S and T are each matched with a single four-byte read, covering the two chars at
                // position and position+1.
                if ((*(int*)(&buffer[position]) ^ 3997779) == 0)
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", reader.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_S = reader.__n895a7a184db74916e849a5ff();
                    bS = true;

                    continue;
                }

                reader.__n24ab43d3dfc57203cd8291af = "T";
                if ((*(int*)(&buffer[position]) ^ 3997780) == 0)
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", reader.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_T = reader.__n895a7a184db74916e849a5ff();
                    bT = true;

                    continue;
                }

                reader.__n24ab43d3dfc57203cd8291af = "BASE";
                if ((int)buffer[(ulong)(position + 1)] == 65 && ((*(long*)(&buffer[position]) ^ 19422129879580738L) | (long)((ulong)(uint)(ushort)((int)buffer[(ulong)(position + 4)] ^ 61))) == 0L)
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", reader.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_BASE = reader.__n895a7a184db74916e849a5ff();
                    bBASE = true;

                    continue;
                }

                reader.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if ((int)buffer[(ulong)(position + 1)] == 76 && ((*(long*)(&buffer[position]) ^ 19422138470236226L) | (*(long*)(&buffer[(ulong)(position + 4)]) ^ 21955361721417808L) | (*(long*)(&buffer[(ulong)(position + 8)]) ^ 18296242856329300L) | (*(long*)(&buffer[(ulong)(position + 12)]) ^ 17170269937664076L)) == 0L)
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 16u;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", reader.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_BLUEPRINT_VALUE = reader.__n895a7a184db74916e849a5ff();
                    bBLUEPRINT_VALUE = true;

                    continue;
                }

                reader.__n24ab43d3dfc57203cd8291af = "INDEX";
                if ((int)buffer[(ulong)(position + 1)] == 78 && ((*(long*)(&buffer[position]) ^ 19422065455923273L) | (long)((ulong)(*(uint*)(&buffer[(ulong)(position + 4)]) ^ 3997784u))) == 0L)
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", reader.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_INDEX = reader.__n895a7a184db74916e849a5ff();
                    bINDEX = true;

                    continue;
                }

                // 62 and 47 are the char codes of '>' and '/'. The loop stops at '>' or "/>" and
                // leaves the position on that first character.
                if ((int)buffer[position] == 62 || ((int)buffer[position] == 47 && (int)buffer[(ulong)(position + 1)] == 62))
                {
                    break;
                }

                // Content that no test matched goes to this reader call, and the next pass tests
                // again from wherever it leaves the position.
                reader.__n81a45d805e05f83160c284ff();
            }

            reader.__n24ab43d3dfc57203cd8291af = null;
            // The error names the element type rather than the missing attribute.
            if (!bDEST)
            {
                throw new XmlScanException(Error.ATTRIBUTE_MISSING, "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPINGOPERATION-CYCLE-REF", reader.__nc56c8504fd170a4b9af90909);
            }

            bScanEndTag = true;
            // A '>' at the position is consumed and the body is read. Otherwise the reader call's
            // result decides, and false skips the text read.
            if ((int)((char*)reader.__nc02178d24f5ed778c06f45b1)[reader.__nfbf985a0b409cfd823ca7453] == 62)
            {
                reader.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = reader.__nfe493f531edc16447b242354();
            }
            // Without a body Value stays null; both paths end with the same reader call before
            // returning.
            if (bScanEndTag)
            {
                string text = reader.__n07a82d4871b7af9b64a27f37();
                result.m_Value = text + reader.__n2b556f842dd784d15915e97c();
                reader.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                reader.__n5e747b5623309ecb8547ce49();
            }

            return result;
        }
    }
}

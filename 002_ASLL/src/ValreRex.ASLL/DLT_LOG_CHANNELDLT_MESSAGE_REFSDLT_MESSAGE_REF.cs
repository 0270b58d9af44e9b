/*
 * Reads and writes one DLT message reference element. The element has a mandatory DEST attribute
 * holding an enum value, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes kept in
 * base-class fields, and its text content kept in Value. Writing emits the attributes in a fixed
 * order and leaves out null ones. It adds xsi:type only when the caller's type name differs from
 * this class's, then writes the text and the closing tag. Reading accepts the attributes in any
 * order, rejects repeats and a missing DEST, then reads the text when a body follows. The list
 * parser that calls ParseXml consumes the closing tag whenever ParseXml reports a body.
 */
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNELDLT_MESSAGE_REFSDLT_MESSAGE_REF;
using ValreRex.Xml.Helper;
using c = ValreRex.ASLL;
using xh = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DLT_LOG_CHANNELDLT_MESSAGE_REFSDLT_MESSAGE_REF : ARRefBase
    {
        #region Members

        /// <summary>
        /// Select between a message verbose description and a log-and-trace formatted string
        /// </summary>
        protected DLT_MESSAGE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// The value that is used to set the MSTP of an incoming Diagnostic Log and Trace (DLT) message.
        /// </summary>
        protected string m_Value;

        #endregion

        #region Properties

        /// <summary>
        /// Select between a message verbose description and a log-and-trace formatted string
        /// </summary>
        public DLT_MESSAGE__SUBTYPES_ENUM DEST
        {

            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        /// <summary>
        /// The value that is used to set the MSTP of an incoming Diagnostic Log and Trace (DLT) message.
        /// </summary>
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

        #endregion

        #region "Deserialization"

        /// <summary>
        /// The CR LF appended here is what puts each entry written by the list writer on its own
        /// line.
        /// </summary>
        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each non-null attribute string adds 8 per character on top of the fixed counts. For
            // example, an S of 3 characters adds 24. The length of m_Value is not part of this
            // figure.
            int nRequiredLength = 5 + sTag.Length + 8 + 11 + 5 + (this.m_S != null ? (this.m_S.Length * 8) : 0) + 5 + (this.m_T != null ? (this.m_T.Length * 8) : 0) + 8 + (this.m_BASE != null ? (this.m_BASE.Length * 8) : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (this.m_INDEX != null ? (this.m_INDEX.Length * 8) : 0) + 0x2E + 8 + 4;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nRequiredLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The list writer passes exactly this type name, so entries written through the list
            // carry no xsi:type.
            if (sType != "DLT-LOG-CHANNELDLT-MESSAGE-REFSDLT-MESSAGE-REF") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DLT-LOG-CHANNELDLT-MESSAGE-REFSDLT-MESSAGE-REF\""); }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");

            // The enum's integer value indexes c.e.lj for the attribute text, but only when it is
            // below 1. For any other value, the quotes enclose nothing.
            if ((int)this.m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.lj[(int)this.m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when its field is non-null. An empty string
            // still produces the attribute with empty quotes.
            if (this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }


            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value still writes the closing tag, giving an element with no text between
            // its tags.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static DLT_LOG_CHANNELDLT_MESSAGE_REFSDLT_MESSAGE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DLT-MESSAGE-REF", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Each flag records whether its attribute has been read. The flags drive both the
        /// duplicate checks and the mandatory DEST check after the loop.
        /// </summary>
        internal unsafe static DLT_LOG_CHANNELDLT_MESSAGE_REFSDLT_MESSAGE_REF ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var that = new DLT_LOG_CHANNELDLT_MESSAGE_REFSDLT_MESSAGE_REF();
            bool bParsedDEST = false;
            bool bParsedS = false;
            bool bParsedT = false;
            bool bParsedBASE = false;
            bool bParsedBLUEPRINT_VALUE = false;
            bool bParsedINDEX = false;
            // Each pass first calls the scanner method, then tests the text at the position
            // against each attribute name followed by '=', in a fixed order. The first match is
            // consumed.
            for (; ; )
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // The scanner's name field is set to each candidate attribute name before that
                // candidate's test, and reset to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The second character is tested alone first, for a quick reject. Then four
                // characters are read as one 64-bit value and the fifth is compared with '='. The
                // difference terms are OR-ed, so the test passes only when both are zero.
                if (*(ushort*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) * 2] == 'E' && ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 * 2]) - 23644254530502724L | *(ushort*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 4) * 2] - '=') == 0)
                {
                    // Skips the 5 matched characters, the last being '=', so the value reader
                    // starts at the value.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    // A repeated attribute throws ParseElementTwice with that attribute's name,
                    // before any value is read.
                    if (bParsedDEST) { throw new XmlScanException(Error.ParseElementTwice, "DEST", s.__nc56c8504fd170a4b9af90909); }
                    that.m_DEST = (DLT_MESSAGE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.lj);
                    bParsedDEST = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // One 32-bit read covers two characters, so a one-letter name and its '=' are
                    // matched in a single compare. The advance is therefore 2.
                    if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 * 2] == 0x3D0053U)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bParsedS) { throw new XmlScanException(Error.ParseElementTwice, "S", s.__nc56c8504fd170a4b9af90909); }
                        that.m_S = s.__n895a7a184db74916e849a5ff();
                        bParsedS = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 * 2] == 0x3D0054U)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bParsedT) { throw new XmlScanException(Error.ParseElementTwice, "T", s.__nc56c8504fd170a4b9af90909); }
                            that.m_T = s.__n895a7a184db74916e849a5ff();
                            bParsedT = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            // Uses the same pattern as the DEST test: the second character alone,
                            // then four characters and an '='. The advance is 5.
                            if (*(ushort*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) * 2] == 'A' && ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 * 2]) - 19422129879580738L | *(ushort*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 4) * 2] - '=') == 0)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bParsedBASE) { throw new XmlScanException(Error.ParseElementTwice, "BASE", s.__nc56c8504fd170a4b9af90909); }
                                that.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bParsedBASE = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover 16 characters, all of which must match
                                // before the advance of 16.
                                if (*(ushort*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) * 2] == 'L' && ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 * 2]) - 19422138470236226L | (*(long*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 4) * 2]) - 21955361721417808L | (*(long*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 8) * 2]) - 18296242856329300L | (*(long*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 12) * 2]) - 17170269937664076L) == 0)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (bParsedBLUEPRINT_VALUE) { throw new XmlScanException(Error.ParseElementTwice, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909); }
                                    that.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bParsedBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // One 64-bit and one 32-bit read cover 6 characters, the last
                                    // being '='. This matches the advance of 6.
                                    if (*(ushort*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) * 2] == 'N' && ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 * 2]) - 19422065455923273L | (*(uint*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 4) * 2]) - 0x3D0058U) == 0)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (bParsedINDEX) { throw new XmlScanException(Error.ParseElementTwice, "INDEX", s.__nc56c8504fd170a4b9af90909); }
                                        that.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bParsedINDEX = true;
                                    }
                                    else if (*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 * 2] == '>' || *(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 * 2] == '/' && *(ushort*)&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) * 2] == '>')
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Any other text at the position goes to this scanner
                                        // method, and the loop then tries the attribute names
                                        // again.
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is mandatory. Its absence is reported with this class's type name rather than
            // the attribute name.
            if (!bParsedDEST)
            {
                throw new XmlScanException(Error.MissingMandatoryElement, "DLT-LOG-CHANNELDLT-MESSAGE-REFSDLT-MESSAGE-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // A '>' means a body follows. Otherwise the scanner method's result decides.
            if (*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 * 2] == '>')
            {
                ++s.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // The returned true tells the caller that the closing tag is still in the input and
            // must be consumed there.
            if (bScanEndTag)
            {
                var sb = s.__n07a82d4871b7af9b64a27f37();
                // Value is built from two scanner results joined together. When no body follows,
                // Value stays null.
                that.m_Value = sb + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return that;
        }

        #endregion

    }
}

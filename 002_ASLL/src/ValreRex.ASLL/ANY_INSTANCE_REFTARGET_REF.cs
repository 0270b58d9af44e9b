/*
 * Converts a reference element into an object and back: DEST is an enumeration attribute the
 * parser requires, S, T, BASE, BLUEPRINT-VALUE and INDEX are optional, and the element's text body
 * becomes Value. The internal writer emits the start tag with DEST first and then each non-null
 * attribute, followed by the text and the closing tag, all on one line; ToXml adds the line break.
 * alk reads the attributes in any order, throws XmlScanException when DEST is absent or any
 * attribute repeats, and joins the body text from two scanner calls. DEST passes through c.e.be
 * when it is written and when it is read.
 */
using ValreRex.Xml.Dialects.File_ANY_INSTANCE_REFTARGET_REF;
using System.CodeDom.Compiler;



using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
using XmlScan = global::Native.XmlStreamScanner;

    public class ANY_INSTANCE_REFTARGET_REF : ARRefBase
    {
        /// <summary>
        /// The parser requires this attribute. The writer always emits it, even when the field
        /// still holds its default value.
        /// </summary>
        protected ATP_FEATURE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// The element's text. On write, null means no text between the tags. After a read it is
        /// non-null unless the element was self-closing.
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// The setter does no check, so any enum value reaches the below-95 test in the writer.
        /// </summary>
        public ATP_FEATURE__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }

            set
            {
                this.m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return this.m_Value;
            }

            set
            {
                this.m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The internal writer ends on the closing tag; the line break is added only here.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds fixed amounts to eight per character of each optional attribute; Value's length
            // does not enter the sum. Example: an sTag of 10 characters with every optional
            // attribute null gives 10 plus the fixed parts (5+8+44+5+5+8+19+9+26+12 = 141), so
            // 151.
            int total = 5 + sTag.Length + 8
                        + 44 + 5
                        + (this.m_S is null ? 0 : this.m_S.Length * 8) + 5
                        + (this.m_T is null ? 0 : this.m_T.Length * 8) + 8
                        + (this.m_BASE is null ? 0 : this.m_BASE.Length * 8) + 19
                        + (this.m_BLUEPRINT_VALUE is null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) + 9
                        + (this.m_INDEX is null ? 0 : this.m_INDEX.Length * 8) + 26
                        + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)total);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // As in ANY_INSTANCE_REF, xsi:type appears only when the caller expects a different
            // type from this one.
            if (sType != "ANY-INSTANCE-REFTARGET-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ANY-INSTANCE-REFTARGET-REF\"");
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only values below 95 are looked up through c.e.be. Any other value leaves the quotes
            // empty: for example, (ATP_FEATURE__SUBTYPES_ENUM)120 writes DEST="" and no exception
            // is raised.
            if ((int)this.m_DEST < 95)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.be[(int)this.m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Optional attributes follow in a fixed order, and each one is omitted when its field
            // is null.
            if (this.m_S is not null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (this.m_T is not null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (this.m_BASE is not null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (this.m_BLUEPRINT_VALUE is not null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (this.m_INDEX is not null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            // No line break follows the start tag here, unlike in ANY_INSTANCE_REF's writer, so
            // the text sits directly between the tags.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (this.m_Value is not null)
            {
                // A null Value still produces separate start and closing tags with nothing between
                // them, never a self-closing tag.
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is given the name TARGET-REF, the element name under which ANY_INSTANCE_REF
        /// writes this type, and it is disposed when this method returns.
        /// </summary>
        public static ANY_INSTANCE_REFTARGET_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            // Create new XmlScan
            using var xmlScan = new XmlScan(sXml, "TARGET-REF", false);
            // Scan for main node
            var ANY_INSTANCE_REFTARGET_REF_return = ANY_INSTANCE_REFTARGET_REF.alk(xmlScan, out _);

            // Return object
            return ANY_INSTANCE_REFTARGET_REF_return;
        }

        /// <summary>
        /// Same address rule as ANY_INSTANCE_REF.Pos: the base pointer in 16-bit units plus the
        /// offset field.
        /// </summary>
        private static unsafe ushort* Pos(XmlScan s)
        {
            return (ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
        }

        /// <summary>
        /// Same contract as ANY_INSTANCE_REF.all: the scanner must be just past the element name,
        /// and the flag tells the caller whether a closing tag still needs checking.
        /// </summary>
        internal static unsafe ANY_INSTANCE_REFTARGET_REF alk(XmlScan s, out bool bScanEndTag)
        {
            // Create new instance
            var ANY_INSTANCE_REFTARGET_REF_return = new ANY_INSTANCE_REFTARGET_REF();

            // Create parsing variables
            bool b_DEST = default;
            bool bBelowFirstAttribute = false;
            bool bBelowSecondAttribute = false;
            bool bBelowThirdAttribute = false;
            bool bBelowFourthAttribute = false;
            // b_DEST guards against a repeated DEST and also drives the missing-attribute check
            // after the loop. The other five flags only guard against repeats.
            bool bBelowFifthAttribute = false;

            // Search all attributes
            while (true)
            {
                // Skip whitespace before the next attribute
                s.__n5e747b5623309ecb8547ce49();
                // Add "DEST" to scan info
                s.__n25847212264bcb4a2fbc2383(16U);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // If it is the "DEST" attribute
                if (Pos(s)[1] == 69U && ((*(long*)Pos(s) - 23644254530502724L) | (long)(uint)(Pos(s)[4] - 61)) == 0L)
                {
                    // Skip "DEST" with ="
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    // Check for duplicate
                    if (b_DEST)
                        throw new XmlScanException(Error.Attributes, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // Scan text
                    ANY_INSTANCE_REFTARGET_REF_return.m_DEST = (ATP_FEATURE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.be);
                    // DEST stores the enum cast of the number the scanner returns when given
                    // c.e.be. A repeated DEST throws before this line, so the first value is never
                    // overwritten.
                    b_DEST = true;
                }
                else
                {
                    // Add "S" to scan info
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // If it is the "S" attribute
                    if ((*(uint*)Pos(s) - 3997779U) == 00U)
                    {
                        // Skip "S=\""
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        // Check for duplicate
                        if (bBelowFirstAttribute)
                            throw new XmlScanException(Error.Attributes, "S", s.__nc56c8504fd170a4b9af90909);
                        // Scan text
                        ANY_INSTANCE_REFTARGET_REF_return.m_S = s.__n895a7a184db74916e849a5ff();
                        bBelowFirstAttribute = true;
                    }
                    else
                    {
                        // Add "T" to scan info
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        // If it is the "T" attribute
                        if ((*(uint*)Pos(s) - 3997780U) == 00U)
                        {
                            // Skip "T=\""
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            // Check for duplicate
                            if (bBelowSecondAttribute)
                                throw new XmlScanException(Error.Attributes, "T", s.__nc56c8504fd170a4b9af90909);
                            // Scan text
                            ANY_INSTANCE_REFTARGET_REF_return.m_T = s.__n895a7a184db74916e849a5ff();
                            bBelowSecondAttribute = true;
                        }
                        else
                        {
                            // Add "BASE" to scan info
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            // If it is the "BASE" attribute
                            if (Pos(s)[1] == 65U && ((*(long*)Pos(s) - 19422129879580738L) | (long)(uint)(Pos(s)[4] - 61)) == 0L)
                            {
                                // Skip "BASE=\""
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                // Check for duplicate
                                if (bBelowThirdAttribute)
                                    throw new XmlScanException(Error.Attributes, "BASE", s.__nc56c8504fd170a4b9af90909);
                                // Scan text
                                ANY_INSTANCE_REFTARGET_REF_return.m_BASE = s.__n895a7a184db74916e849a5ff();
                                // The tests always run in the order DEST, S, T, BASE,
                                // BLUEPRINT-VALUE, INDEX. Each failed test falls through to the
                                // next, and only when all six fail is the position checked for the
                                // end of the tag or skipped as an unknown attribute.
                                bBelowThirdAttribute = true;
                            }
                            else
                            {
                                // Add "BLUEPRINT-VALUE" to scan info
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // If it is the "BLUEPRINT-VALUE" attribute
                                if (Pos(s)[1] == 76U && ((*(long*)Pos(s) - 19422138470236226L) | (*(long*)(Pos(s) + 4) - 21955361721417808L) | (*(long*)(Pos(s) + 8) - 18296242856329300L) | (*(long*)(Pos(s) + 12) - 17170269937664076L)) == 0L)
                                {
                                    // Skip "BLUEPRINT-VALUE=\""
                                    s.__nfbf985a0b409cfd823ca7453 += 16;
                                    // Check for duplicate
                                    if (bBelowFourthAttribute)
                                        throw new XmlScanException(Error.Attributes, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    // Scan text
                                    ANY_INSTANCE_REFTARGET_REF_return.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    // As with the other attributes, the flag is set only after the
                                    // value has been scanned, so a failed value scan leaves it
                                    // unset.
                                    bBelowFourthAttribute = true;
                                }
                                else
                                {
                                    // Add "INDEX" to scan info
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // If it is the "INDEX" attribute
                                    if (Pos(s)[1] == 78U && ((*(long*)Pos(s) - 19422065455923273L) | (long)(*(uint*)(Pos(s) + 4) - 3997784U)) == 0L)
                                    {
                                        // Skip "INDEX=\""
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                        // Check for duplicate
                                        if (bBelowFifthAttribute)
                                            throw new XmlScanException(Error.Attributes, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        // Scan text
                                        ANY_INSTANCE_REFTARGET_REF_return.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bBelowFifthAttribute = true;
                                    }
                                    else
                                    {
                                        // Don't search for more attributes
                                        if (*Pos(s) == 62U || ((*Pos(s) == 47U) && ((*(Pos(s) + 1)) == 62U)))
                                        {
                                            // Exits the loop at the end of the start tag. If DEST
                                            // never appeared, the check that follows then throws
                                            // with the type name, and it does so for self-closing
                                            // elements too.
                                            break;
                                        }
                                        else
                                        {
                                            // Skip unknown attribute
                                            s.__n81a45d805e05f83160c284ff();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Clear field name
            s.__n24ab43d3dfc57203cd8291af = null;

            // Check for missing attribute
            if (!b_DEST)
                throw new XmlScanException(Error.MissingAttributes, "ANY-INSTANCE-REFTARGET-REF", s.__nc56c8504fd170a4b9af90909);

            // Scan end tag
            bScanEndTag = true;
            // The same end-of-start-tag handling as in ANY_INSTANCE_REF.all: a plain end is
            // skipped in one step, and any other ending is judged by the scanner.
            if (*Pos(s) == 62U)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                // See if it is a '/>' tag
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            // Not a simple tag?
            if (bScanEndTag)
            {
                // Scan whitespace or text before a new node starts
                string sScanText = s.__n07a82d4871b7af9b64a27f37();

                // Read text node

                // Save "Value"
                ANY_INSTANCE_REFTARGET_REF_return.m_Value = sScanText + s.__n2b556f842dd784d15915e97c();
                // Scan whitespace before the end tag or a new node starts
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Scan whitespace after "/>" to allow for more nodes
                s.__n5e747b5623309ecb8547ce49();
            }

            // For a self-closing element Value stays null. Otherwise it is the concatenation of
            // the two scans, which C# never makes null, because null parts count as empty strings.
            return ANY_INSTANCE_REFTARGET_REF_return;
        }
    }
}

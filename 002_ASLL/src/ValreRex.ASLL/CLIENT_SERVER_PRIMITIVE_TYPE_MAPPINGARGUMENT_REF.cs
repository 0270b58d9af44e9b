/*
 * Converts two reference kinds used in a client-server primitive type mapping to and from XML
 * text. The two classes differ only in the DEST enum type, the table indexed for DEST and the type
 * name they write. ToXml reserves an estimated length, then writes the start tag, an optional
 * xsi:type, a DEST attribute, the non-null attributes S, T, BASE, BLUEPRINT-VALUE and INDEX in
 * that order, and the Value text. ScanFromXml reads attributes by comparing raw UTF-16 chars under
 * the scanner's pointer, rejects repeats, requires DEST, and then reads element content into
 * Value. FromXml wraps ScanFromXml in a scanner that is disposed afterwards.
 */
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF;
// CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING
// ARGUMENT-REF

using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF : ARRefBase
    {
        /// <summary>
        /// DEST
        /// </summary>
        protected ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// &lt;![CDATA[T: the referenced node type ARGUMENT-DEST]]&gt;
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// Any successful ScanFromXml sets DEST, because a missing DEST throws; ToXml writes text
        /// for it only when its int value is below 1.
        /// </summary>
        public ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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
        /// Element text content. When it is null, no text is written between the tags. ScanFromXml
        /// leaves it null when the end-tag check reports false.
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

        /// <summary>
        /// Public writer for this element: it makes one setup call, delegates to the internal
        /// writer, then adds a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Every public entry point in both classes makes this call first; the internal writer
            // and ScanFromXml do not.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // Only this public path adds the CR LF pair. The internal writer stops right after the
            // end call, so a caller that uses it directly gets no line break.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper-bound size estimate. Fixed markup is always counted, and each present string
            // reserves eight chars per input char. Example: sTag "ARGUMENT-REF" (12 chars) with
            // only S = "a" gives 17 + 31 + 13 + 5 + 8 + 19 + 9 + 60 = 162. The 60 for xsi:type is
            // counted even when that attribute is skipped.
            var nLength =
                /*< >*/ 5 + sTag.Length
                /* DEST="..."*/ + 8 + 23
                /* S="..."*/ + 5 + (m_S != null ? m_S.Length << 3 : 0)
                /* T="..."*/ + 5 + (m_T != null ? m_T.Length << 3 : 0)
                /* BASE="..."*/ + 8 + (m_BASE != null ? m_BASE.Length << 3 : 0)
                /* BLUEPRINT-VALUE="..."*/ + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0)
                /* INDEX="..."*/ + 9 + (m_INDEX != null ? m_INDEX.Length << 3 : 0)
                /* xsi:type="CLIENT-SERVER-PRIMITIVE-TYPE-MAPPINGARGUMENT-REF"*/ + 48 + 12;
            // The estimate is handed to the writer before any text. Because of unchecked, a
            // negative int estimate would become a large uint instead of throwing.
            sbXml.__n25847212264bcb4a2fbc2383(unchecked((uint)nLength));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's type name differs from this class's own.
            // Passing exactly "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPINGARGUMENT-REF" omits it.
            if (sType != "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPINGARGUMENT-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CLIENT-SERVER-PRIMITIVE-TYPE-MAPPINGARGUMENT-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only DEST values whose int is below 1 write text, taken from c.e.cl at that index.
            // Any other value produces DEST="" with nothing between the quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.cl[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // The optional attributes follow DEST in a fixed order: S, T, BASE, BLUEPRINT-VALUE,
            // INDEX. Each one is skipped entirely when it is null, not written empty.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                // Attribute values go through a different writer call than the fixed markup; Value
                // uses that same call.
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
            // The start tag is always closed with '>', so this writer never emits the "/>" form,
            // even when Value is null.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            // Finishes the element with a call that takes the same sTag used for the start tag.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses one element from a whole string. The out flag from ScanFromXml is dropped, so
        /// callers only get the object.
        /// </summary>
        public static CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner on success and also when ScanFromXml throws.
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "ARGUMENT-REF", false))
            {
                bool bScanEndTag;
                return ScanFromXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the attributes of the start tag at the scanner's cursor, then the content, into a
        /// new object. Throws XmlScanException on a repeated attribute or a missing DEST.
        /// bScanEndTag tells the caller which ending path was taken.
        /// </summary>
        internal static unsafe CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF ScanFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF r = new CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF();
            // One flag per known attribute. The flags detect a second occurrence, and bDEST also
            // drives the required-attribute check after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            // Each pass matches one attribute and continues, or skips something unknown. The loop
            // ends only on the break below or on an exception.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The value 16 equals the widest span any test below reads: the BLUEPRINT-VALUE
                // test reads chars 0 to 15 from the cursor.
                s.__n25847212264bcb4a2fbc2383(16);

                // DEST
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The cursor field is a char index, and << 1 turns it into a byte offset (index 10
                // gives byte 20). The second char is checked alone first as a cheap filter. Then a
                // ulong holding chars 0 to 3 and a ushort holding char 4 are each reduced by a
                // constant. OR-ing the differences gives zero only when every part matches
                // exactly.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 69 && ((*(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) - 23644254530502724UL | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 61)) == 0))
                {
                    // Skips the five chars just compared. The cursor moves even when the duplicate
                    // check below then throws.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    // A second DEST is an error; later values never silently overwrite earlier
                    // ones.
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }

                    // DEST is read through the same c.e.cl table that ToXml indexes, so both
                    // directions use one table.
                    r.m_DEST = (ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.cl);
                    bDEST = true;
                    // Goes back to the loop start, so the setup calls run again before the next
                    // attribute is tested.
                    continue;
                }

                // S
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Tests a single uint, which covers two chars: the letter and the char after it.
                // The cursor then advances by 2.
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997779U)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }

                    r.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                    continue;
                }

                // T
                s.__n24ab43d3dfc57203cd8291af = "T";
                // Same two-char uint test as S, but against a different constant.
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997780U)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }

                    r.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true;
                    continue;
                }

                // BASE
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                // Same five-char shape as the DEST test: a char-1 filter, a ulong for chars 0 to 3
                // and a ushort for char 4.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 65 && ((*(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) - 19422129879580738UL | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 61)) == 0))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }

                    r.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bBASE = true;
                    continue;
                }

                // BLUEPRINT-VALUE
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Checks char 1 first, then four ulongs covering chars 0 to 15. All four
                // differences must be zero, and the cursor then moves 16.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 76 && ((*(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) - 19422138470236226UL | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 21955361721417808UL | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 8) << 1)) - 18296242856329300UL | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 12) << 1)) - 17170269937664076UL) == 0))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }

                    r.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                // INDEX
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // A ulong for chars 0 to 3 plus a uint for chars 4 and 5 gives a six-char match,
                // matching the advance of 6.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 78 && ((*(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) - 19422065455923273UL | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 3997784)) == 0))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }

                    r.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bINDEX = true;
                    continue;
                }

                // "/>" Leeren Node erkennen
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 62))
                {
                    break;
                }

                // Unbekanntes und nicht ignoriertes Tag ignorieren
                s.__n81a45d805e05f83160c284ff();
            }

            // The attribute name set before each test is cleared here, so the checks after the
            // loop run with it null.
            s.__n24ab43d3dfc57203cd8291af = null;

            // Prüfen ob Pflicht-Tags fehlen
            if (!(bDEST))
            {
                // DEST is the only required attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX may
                // stay null.
                throw new XmlScanException(Error.ResultElementMissing, "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPINGARGUMENT-REF", s.__nc56c8504fd170a4b9af90909);
            }

            // Einen leeren Knoten erkennen
            bScanEndTag = true;
            // The loop only breaks on char 62, or on 47 followed by 62. So if this test fails, the
            // cursor is on the 47 form.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                // On the 47 form, this call's result decides whether content is read. When it is
                // false, Value stays null.
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            if (bScanEndTag)
            {
                // Node-Inhalt scannen
                string sValue = s.__n07a82d4871b7af9b64a27f37();
                // Value is the concatenation of two scanner reads, taken in this order.
                r.m_Value = sValue + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            // Both branches above end with the same scanner call, so the cursor is handled the
            // same way before the object is returned.
            return r;
        }
    }

    public partial class CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF : ARRefBase
    {
        /// <summary>
        /// DEST
        /// </summary>
        protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// &lt;![CDATA[T: the referenced node type SYSTEM-SIGNAL-DEST]]&gt;
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// Same role as in the argument class, but typed as the system-signal subtype enum and read
        /// and written through c.e.bz.
        /// </summary>
        public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST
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
        /// Element text. It is written only when non-null and is filled only when the end-tag check
        /// reports true.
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

        /// <summary>
        /// Public writer: setup call, internal writer, then CR LF. The structure is identical to
        /// the argument class.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The same first call is made by every public entry point of both classes.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes one element in the same attribute order as the argument class. Only the DEST
        /// table and the type name differ.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // DEST reserves 13 here instead of 23, and the xsi:type part reserves 53 + 12.
            // Example: tag "SYSTEM-SIGNAL-REF" (17 chars) with no strings set gives 22 + 21 + 5 +
            // 5 + 8 + 19 + 9 + 65 = 154.
            var nLength =
                /*< >*/ 5 + sTag.Length
                /* DEST="..."*/ + 8 + 13
                /* S="..."*/ + 5 + (m_S != null ? m_S.Length << 3 : 0)
                /* T="..."*/ + 5 + (m_T != null ? m_T.Length << 3 : 0)
                /* BASE="..."*/ + 8 + (m_BASE != null ? m_BASE.Length << 3 : 0)
                /* BLUEPRINT-VALUE="..."*/ + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0)
                /* INDEX="..."*/ + 9 + (m_INDEX != null ? m_INDEX.Length << 3 : 0)
                /* xsi:type="CLIENT-SERVER-PRIMITIVE-TYPE-MAPPINGSYSTEM-SIGNAL-REF"*/ + 53 + 12;
            sbXml.__n25847212264bcb4a2fbc2383(unchecked((uint)nLength));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The attribute is omitted only when sType is exactly
            // "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPINGSYSTEM-SIGNAL-REF".
            if (sType != "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPINGSYSTEM-SIGNAL-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CLIENT-SERVER-PRIMITIVE-TYPE-MAPPINGSYSTEM-SIGNAL-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // As in the argument class, only values below 1 get text, here from c.e.bz; any other
            // value writes DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bz[(int)m_DEST]);
            }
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
            // The start tag is closed with '>' even when Value is null, so "/>" is never produced
            // here.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            // The same sTag closes the element.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a whole string; the end-tag flag from ScanFromXml is not returned.
        /// </summary>
        public static CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built with "SYSTEM-SIGNAL-REF" and false, and the using block
            // disposes it on every path.
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "SYSTEM-SIGNAL-REF", false))
            {
                bool bScanEndTag;
                return ScanFromXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same scanning rules as the argument class. Repeated attributes throw DuplicateAttribute,
        /// and a missing DEST throws ResultElementMissing.
        /// </summary>
        internal static unsafe CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF ScanFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF r = new CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Again 16, the widest span any test below reads.
                s.__n25847212264bcb4a2fbc2383(16);

                // DEST
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Same five-char DEST test: the second char as a filter, then a ulong and a ushort
                // whose differences must all be zero.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 69 && ((*(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) - 23644254530502724UL | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 61)) == 0))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }

                    // DEST is read through c.e.bz, the table ToXml indexes for this class.
                    r.m_DEST = (SYSTEM_SIGNAL__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.bz);
                    bDEST = true;
                    continue;
                }

                // S
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Two-char uint test for S; a match moves the cursor by 2.
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997779U)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }

                    r.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                    continue;
                }

                // T
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997780U)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }

                    r.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true;
                    continue;
                }

                // BASE
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                // Five-char BASE test, shaped like the DEST test, with an advance of 5.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 65 && ((*(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) - 19422129879580738UL | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 61)) == 0))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }

                    r.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bBASE = true;
                    continue;
                }

                // BLUEPRINT-VALUE
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Sixteen-char BLUEPRINT-VALUE test made of four ulong differences ORed together.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 76 && ((*(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) - 19422138470236226UL | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 21955361721417808UL | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 8) << 1)) - 18296242856329300UL | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 12) << 1)) - 17170269937664076UL) == 0))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }

                    r.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                // INDEX
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // Six-char INDEX test: a ulong plus a uint, advance 6.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 78 && ((*(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) - 19422065455923273UL | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 3997784)) == 0))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }

                    r.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bINDEX = true;
                    continue;
                }

                // "/>" Leeren Node erkennen
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 62))
                {
                    break;
                }

                // Unbekanntes und nicht ignoriertes Tag ignorieren
                s.__n81a45d805e05f83160c284ff();
            }

            // Cleared before the required-attribute check.
            s.__n24ab43d3dfc57203cd8291af = null;

            // Prüfen ob Pflicht-Tags fehlen
            if (!(bDEST))
            {
                // Thrown with this class's own type name when DEST never appeared.
                throw new XmlScanException(Error.ResultElementMissing, "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPINGSYSTEM-SIGNAL-REF", s.__nc56c8504fd170a4b9af90909);
            }

            // Einen leeren Knoten erkennen
            bScanEndTag = true;
            // Stepping past 62 leaves bScanEndTag true, so content is read. Otherwise the cursor
            // is on 47 and the call below decides.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            if (bScanEndTag)
            {
                // Node-Inhalt scannen
                string sValue = s.__n07a82d4871b7af9b64a27f37();
                // Value joins the two content reads in order; it stays null when the end-tag check
                // reports false.
                r.m_Value = sValue + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            // Returns the object with DEST always set, the other attributes possibly null, and
            // Value set only when the content was read.
            return r;
        }
    }
}

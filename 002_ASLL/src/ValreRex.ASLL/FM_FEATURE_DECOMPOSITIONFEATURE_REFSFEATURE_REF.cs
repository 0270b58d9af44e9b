/*
 * Converts FEATURE-REF elements and their FEATURE-REFS container between objects and XML text. For
 * writing, each class's public ToXml calls an internal writer and then appends a CR/LF pair; the
 * container writes its opening tag and then each non-null list item under the fixed tag
 * FEATURE-REF. For reading, FromXml opens an XmlScanner over the string and passes it to ReadXml.
 * The container's ReadXml loops over child elements and calls the item's ReadXml for each one.
 * Both readers move one shared scanner position forward, so calls have to follow the order of the
 * document.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_DECOMPOSITIONFEATURE_REFSFEATURE_REF;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Xml;
using System.Xml.Schema;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds one reference element: a DEST enumeration value that reading requires, the optional
    /// attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and the element's text content in Value.
    /// </summary>
    public class FM_FEATURE_DECOMPOSITIONFEATURE_REFSFEATURE_REF : ARRefBase
    {
        /// <summary>
        /// Because the container calls this method for every item, each item ends with its own
        /// CR/LF.
        /// </summary>
        public override unsafe void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds fixed counts for the tag, the brackets and each attribute's markup, plus eight
            // per character of each non-null attribute. For example, with sTag "FEATURE-REF" (11
            // characters) and only S = "ab" set: 5+11+8+10+5+16+5+8+19+9+47+12 = 155.
            int Max = 5 + sTag.Length + 8 + 10 + 5 + (m_S==null ? 0 : (m_S.Length * 8)) + 5 + (m_T==null ? 0 : (m_T.Length * 8)) + 8 + (m_BASE==null ? 0 : (m_BASE.Length * 8)) + 19 + (m_BLUEPRINT_VALUE==null ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 + (m_INDEX==null ? 0 : (m_INDEX.Length * 8)) + 47 +12;

            sbXml.__n25847212264bcb4a2fbc2383((uint)Max);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

            // xsi:type is emitted only when the caller's expected type name differs from this one,
            // so items written by the container, which passes this exact name, carry no xsi:type.
            if (sType !="FM-FEATURE-DECOMPOSITIONFEATURE-REFSFEATURE-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""FM-FEATURE-DECOMPOSITIONFEATURE-REFSFEATURE-REF""");
            }

            // The DEST attribute is always written, but its text comes from the c.e.nj table only
            // when the enum's integer value is below 1; otherwise it appears as DEST="".
            sbXml.__n34ba19e9bfdbd1b774bd8080(@" DEST=""");
            if ((int) m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.nj[(int) m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');

            // Each optional attribute is written only when its field is non-null, always in the
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" S=""");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (m_T!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" T=""");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (m_BASE!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" BASE=""");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (m_BLUEPRINT_VALUE!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" BLUEPRINT-VALUE=""");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (m_INDEX!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" INDEX=""");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080('>');

            // When Value is null, nothing is written between '>' and the final call that takes
            // sTag.
            if (m_Value!=null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The end-tag flag returned by ReadXml is discarded here, and the using block disposes of
        /// the scanner whether parsing returns or throws.
        /// </summary>
        public static unsafe FM_FEATURE_DECOMPOSITIONFEATURE_REFSFEATURE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlScanner s = new XmlScanner(sXml, "FEATURE-REF", false))
            {
                bool _;
                return FM_FEATURE_DECOMPOSITIONFEATURE_REFSFEATURE_REF.ReadXml(s, out _);
            }
        }

        /// <summary>
        /// Reads attributes in any order until it reaches '&gt;' or '/&gt;', then reads text
        /// content. bScanEndTag is true after '&gt;' and otherwise takes the scanner's result; the
        /// container relies on it to decide whether a closing FEATURE-REF must be matched.
        /// </summary>
        internal unsafe static FM_FEATURE_DECOMPOSITIONFEATURE_REFSFEATURE_REF ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            FM_FEATURE_DECOMPOSITIONFEATURE_REFSFEATURE_REF o = new FM_FEATURE_DECOMPOSITIONFEATURE_REFSFEATURE_REF();

            // Each flag catches a repeated attribute, and DEST's flag also proves after the loop
            // that DEST was present.
            bool bDEST= false, bS= false, bT= false, bBASE= false, bBLUEPRINT_VALUE= false, bINDEX= false;

            for (; ; )
            {
                s.__n5e747b5623309ecb8547ce49();
                // 16 is the number of characters read by the widest attribute test below, the one
                // for BLUEPRINT-VALUE.
                s.__n25847212264bcb4a2fbc2383(16);

                // Before each test this scanner field is set to the attribute name being tried,
                // and it is set back to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The single-character check on the second position runs first, so a mismatch
                // there skips the wider read. The wider test ORs a 64-bit difference with the
                // difference of the character at offset 4 from '=', so the whole expression is
                // zero only when every compared position matches.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) - 23644254530502724L | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 +4]-'=') == default(long))
                {
                    // Five characters are consumed on a match: four name characters plus the '='
                    // checked at offset 4.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bDEST)
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateTag, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // The value is converted through c.e.nj, the same table the writer indexes for
                    // DEST.
                    o.m_DEST = (FM_FEATURE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.nj);
                    bDEST= true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "S";
                // The one-letter names need a single 32-bit read: '=' shifted into the upper 16
                // bits and the letter in the lower 16 match the letter followed by '=' on a
                // little-endian layout.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == ('=' << 16 | 'S'))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bS)
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateTag, "S", s.__nc56c8504fd170a4b9af90909);
                    o.m_S = s.__n895a7a184db74916e849a5ff();
                    bS= true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == ('=' << 16 | 'T'))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bT)
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateTag, "T", s.__nc56c8504fd170a4b9af90909);
                    o.m_T = s.__n895a7a184db74916e849a5ff();
                    bT= true;
                    continue;
                }

                // Same pattern as DEST: a second-character check, then one 64-bit read combined
                // with an '=' test at offset 4, and an advance of 5.
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) - 19422129879580738L | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 +4]-'=') == default(long))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bBASE)
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateTag, "BASE", s.__nc56c8504fd170a4b9af90909);
                    o.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bBASE= true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four overlapping 64-bit reads at offsets 0, 4, 8 and 12 cover 16 characters,
                // which matches the advance of 16 below.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) - 19422138470236226L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+4) - 21955361721417808L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+8) - 18296242856329300L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+12) - 17170269937664076L) == default(long))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (bBLUEPRINT_VALUE)
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateTag, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBLUEPRINT_VALUE= true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // A 64-bit read at offset 0 and a 32-bit read at offset 4 cover six characters,
                // matching the advance of 6.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) - 19422065455923273L | *(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+4) - (long) 3997784) == default(long))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bINDEX)
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateTag, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    o.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bINDEX= true;
                    continue;
                }

                // Only '>' or '/>' ends the loop. Any other text goes to
                // s.__n81a45d805e05f83160c284ff before the next pass, so unmatched input does not
                // stop the attribute scan.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>'
                    || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == '>')
                    break;

                s.__n81a45d805e05f83160c284ff();
                continue;

            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // A missing DEST throws XmlMissingTag naming the element type. The check comes after
            // all attributes, so their order does not matter.
            if (!bDEST)
                throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlMissingTag, "FM-FEATURE-DECOMPOSITIONFEATURE-REFSFEATURE-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            // A '>' means content may follow, so it is consumed and the end tag stays pending for
            // the caller.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            if (bScanEndTag)
            {
                // Value joins two scanner results with leftOver first. String concatenation turns
                // nulls into "", so Value is never null on this path.
                string leftOver = s.__n07a82d4871b7af9b64a27f37();
                // do NOT modify whitespace, keep other than XML embedded text values intact!
                o.m_Value = leftOver + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49(); // next tag
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49(); // next tag
            }

            return o;
        }

        public FM_FEATURE_DECOMPOSITIONFEATURE_REFSFEATURE_REF()
        {
        }

        /// <summary>
        /// Required when reading, and always emitted when writing.
        /// </summary>
        public FM_FEATURE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        protected FM_FEATURE__SUBTYPES_ENUM m_DEST;

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        protected string m_Value;
    }
    public partial class FM_FEATURE_DECOMPOSITIONFEATURE_REFS
    {
        /// <summary>
        /// Writes the container and its items, then a CR/LF pair, as the item's ToXml does.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);

            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // '<', the tag, '>' and CR/LF take sTag.Length + 4 characters, which fits within this
            // sum.
            int Max = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)Max);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');

            // A null list and null entries are both skipped, so an empty container still gets its
            // opening tag and the final call with sTag.
            if (m_FEATURE_REF != null)
            {
                foreach (FM_FEATURE_DECOMPOSITIONFEATURE_REFSFEATURE_REF i in m_FEATURE_REF)
                {
                    if (i != null)
                    {
                        // The item is given its own type name, so it is written without xsi:type.
                        i.ToXml(sbXml, "FEATURE-REF", "FM-FEATURE-DECOMPOSITIONFEATURE-REFSFEATURE-REF");
                    }
                }
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static unsafe FM_FEATURE_DECOMPOSITIONFEATURE_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlScanner s = new XmlScanner(sXml, "FEATURE-REFS", false))
            {
                bool _;
                return FM_FEATURE_DECOMPOSITIONFEATURE_REFS.ReadXml(s, out _);
            }
        }

        /// <summary>
        /// When '&gt;' follows the opening tag, or the scanner call in the else branch returns
        /// true, child FEATURE-REF elements are read until a non-matching tag appears. Otherwise no
        /// children are read and only the following scan call runs.
        /// </summary>
        internal unsafe static FM_FEATURE_DECOMPOSITIONFEATURE_REFS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            FM_FEATURE_DECOMPOSITIONFEATURE_REFS o = new FM_FEATURE_DECOMPOSITIONFEATURE_REFS();
            bScanEndTag = true;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                // The scanner index is raised and the expected child name is stored at that slot.
                // The decrement after the loop restores it, so the two steps must stay paired.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FEATURE-REF";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();

                    // 13 characters are requested: the test reads offsets 0 to 11 and then passes
                    // 12 to s.__nc8d19c0233e2ff22d8e08c18.
                    s.__n25847212264bcb4a2fbc2383(13);
                    // The loop stops at the first tag that is not '<' followed by the expected
                    // name. The container's own closing tag has '/' as its second character and so
                    // ends it.
                    if (!(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'F'
                        && (*(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1) - 23644177221091398L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+5) - 12666670310096981L | *(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+9) - 4522066 | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+11]-'F') == default(long)
                        && s.__nc8d19c0233e2ff22d8e08c18(12)))
                        break;

                    // Twelve characters, '<' plus the 11-character name, are consumed, which
                    // leaves the scanner on the item's attributes as the item reader expects.
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    // The list is created on the first item, so a container without items keeps
                    // FEATURE_REF null rather than an empty list.
                    if (o.m_FEATURE_REF == null)
                        o.m_FEATURE_REF = new List<FM_FEATURE_DECOMPOSITIONFEATURE_REFSFEATURE_REF>();
                    bool bItemEndTag;
                    o.m_FEATURE_REF.Add(FM_FEATURE_DECOMPOSITIONFEATURE_REFSFEATURE_REF.ReadXml(s, out bItemEndTag));

                    if (bItemEndTag)
                    {
                        // When the item left its end tag pending, 14 characters are checked for
                        // '</' plus the name. A mismatch calls s.__ne0e72642323c3b9944a1ee93 with
                        // the expected name.
                        s.__n25847212264bcb4a2fbc2383(14);
                        if ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) - 3080252 | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+2) - 23644177221091398L | *(long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+6) - 12666670310096981L | *(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+10) - 4522066 | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+12]-'F') != default(long))
                            s.__ne0e72642323c3b9944a1ee93("FEATURE-REF");
                        // Thirteen characters, '</' plus the 11-character name, are consumed. A
                        // directly following '>' is then stepped over, and anything else goes to
                        // the scanner method in the else branch.
                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }
                }

                // TrimExcess drops spare list capacity once every item has been added.
                if (o.m_FEATURE_REF != null)
                    o.m_FEATURE_REF.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }

            return o;
        }

        public FM_FEATURE_DECOMPOSITIONFEATURE_REFS()
        {
        }

        /// <summary>
        /// Null when no FEATURE-REF child was read; WriteXml accepts both a null list and null
        /// entries.
        /// </summary>
        public List<FM_FEATURE_DECOMPOSITIONFEATURE_REFSFEATURE_REF> FEATURE_REF
        {
            get { return m_FEATURE_REF; }
            set { m_FEATURE_REF = value; }
        }
        protected List<FM_FEATURE_DECOMPOSITIONFEATURE_REFSFEATURE_REF> m_FEATURE_REF;
    }
}

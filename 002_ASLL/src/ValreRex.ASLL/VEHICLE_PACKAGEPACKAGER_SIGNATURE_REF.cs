/*
 * Writes and reads three XML element types: a reference element with a required DEST attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and text content, and two container
 * elements that each hold a list of child elements. Each class pairs a public ToXml, which writes
 * through an XmlStreamWriter and then appends a line break, with a public FromXml that opens a
 * Native.XmlStreamScanner over the string and hands it to an internal static parser. The parsers
 * read the scanner's byte buffer at its current position directly and move that position forward
 * as they match. Each parser reports through bScanEndTag whether the element had content, so a
 * container parser knows whether it must check the child's closing tag itself.
 */
using ValreRex.Xml.Dialects.File_VEHICLE_PACKAGEPACKAGER_SIGNATURE_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
#nullable enable

namespace ValreRex.ASLL
{
    public partial class VEHICLE_PACKAGEPACKAGER_SIGNATURE_REF : ARRefBase
    {
        /// <summary>
        /// Backing field for DEST. FromXml requires this attribute and throws if it is absent, so
        /// it is the only attribute a parsed instance always has.
        /// </summary>
        protected ValreRex.ASLL.CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM m_DEST;
        public ValreRex.ASLL.CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; } 
            set { m_DEST = value; }
        }

        /// <summary>
        /// Text content of the element. It is filled only when the parser finds content after the
        /// start tag and is written between the start and end tags only when it is not null.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; } 
            set { m_Value = value; }
        }

        /// <summary>
        /// Public entry point. It delegates the element to __n2db1beb22c24b1d2b270bcc3 and then
        /// adds a line break after the end tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string? sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, its attributes in a fixed order (DEST, S, T, BASE,
        /// BLUEPRINT-VALUE, INDEX), the text content and the end tag. sTag is dereferenced for its
        /// length, so callers must pass a non-null tag.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string? sTag, string sType)
        {
            // Size estimate passed to the writer before any output: fixed parts plus the tag
            // length plus 8 per character of each non-null attribute value. With tag
            // "PACKAGER-SIGNATURE-REF" (22 characters) and every optional attribute null, the sum
            // is 5+22+8+26+5+5+8+19+9+37+12 = 156. An S value of 3 characters adds 24, giving 180.
            int iXmlLength = 5 + sTag.Length + 8 + 26 + 5 + (m_S?.Length ?? 0) * 8 + 5 + (m_T?.Length ?? 0) * 8 + 8 + (m_BASE?.Length ?? 0) * 8 + 19 + (m_BLUEPRINT_VALUE?.Length ?? 0) * 8 + 9 + (m_INDEX?.Length ?? 0) * 8 + 37 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iXmlLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // If the caller supplies a type name other than this element's own, the start tag gets
            // an xsi:type attribute naming VEHICLE-PACKAGEPACKAGER-SIGNATURE-REF.
            if (sType != "VEHICLE-PACKAGEPACKAGER-SIGNATURE-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"VEHICLE-PACKAGEPACKAGER-SIGNATURE-REF\"");
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // DEST is always written. The name taken from c.e.fo is written only when the enum's
            // numeric value is below 1. For any other value the attribute is emitted with empty
            // quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fo[(int)m_DEST]);
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when its value is non-null. An empty string
            // still produces the attribute with an empty value.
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
            // Closes the start tag. The content and end tag follow even when m_Value is null, so
            // the element is never written in short form.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a single element from a string. The scanner is disposed by the using declaration
        /// when the method returns. The end-tag flag from nrx is discarded here.
        /// </summary>
        public static VEHICLE_PACKAGEPACKAGER_SIGNATURE_REF? FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PACKAGER-SIGNATURE-REF", false);
            bool bScanEndTag;
            return nrx(s, out bScanEndTag);
        }
        /// <summary>
        /// Reads attributes in a loop until the start tag ends, then reads optional text content.
        /// It returns a populated instance and sets bScanEndTag to tell the caller whether content
        /// was read after the start tag.
        /// </summary>
        internal static unsafe VEHICLE_PACKAGEPACKAGER_SIGNATURE_REF nrx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            VEHICLE_PACKAGEPACKAGER_SIGNATURE_REF result = new VEHICLE_PACKAGEPACKAGER_SIGNATURE_REF();
            // One flag per attribute. The flags detect repeats, and bHasDest is also checked after
            // the loop because DEST is mandatory.
            bool bHasDest = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBase = false;
            bool bHasBlueprintValue = false;
            bool bHasIndex = false;
            // Each pass tries the known attribute names in turn. A match consumes the name, reads
            // the value and restarts the loop with continue. If nothing matches, the pass either
            // stops at the end of the start tag or hands the unrecognised attribute to
            // __n81a45d805e05f83160c284ff.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16u);
                // The scanner field is set to the name of the attribute being tried before each
                // comparison, and is updated as each later name is tried.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Compares raw bytes at the position. A single byte is tested first as a quick
                // reject, then one 8-byte word and one more byte. Each read value has a fixed
                // constant subtracted, and the differences are OR-ed together, so the result is
                // zero only when every part equals its constant.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 69 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 23644254530502724L | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - 61) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    // A second DEST in the same tag raises DuplicateAttribute. The name has
                    // already been consumed at this point, so the error carries the scanner's
                    // __nc56c8504fd170a4b9af90909 value from after the name.
                    if (bHasDest)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }

                    // The value is converted through the scanner using the c.e.fo table and stored
                    // as the enum by cast.
                    result.m_DEST = (ValreRex.ASLL.CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.fo);
                    bHasDest = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "S";
                // Single-letter names are matched with one 4-byte comparison. The position then
                // advances by 2.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    bHasT = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 65 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422129879580738L | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - 61) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (bHasBase)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bHasBase = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // The longest name is checked with four overlapping 8-byte words, at offsets 0, 4,
                // 8 and 12, after a one-byte quick reject. A match advances the position by 16.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 76 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422138470236226L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 21955361721417808L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8) - 18296242856329300L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) - 17170269937664076L) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    if (bHasBlueprintValue)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bHasBlueprintValue = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // INDEX is matched with one 8-byte word plus one overlapping 4-byte word at offset
                // 4, and a match advances the position by 6.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 78 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422065455923273L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 3997784u) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (bHasIndex)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bHasIndex = true;
                    continue;
                }

                // This is the only exit from the loop. It is taken when the bytes at the position
                // match either of two fixed end patterns, one a single byte and one two bytes
                // long, and the position is left on those bytes for the code below.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62 || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 47 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 62))
                {
                    break;
                }
                // Anything that is not a known attribute and not the end of the tag goes to this
                // scanner call. Afterwards the loop tries the names again from the top.
                s.__n81a45d805e05f83160c284ff();
            }
            // Clears the attribute name that the matching loop left in the scanner field.
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute. The error names the element type, not the
            // attribute.
            if (!bHasDest)
            {
                throw new XmlScanException(Error.MissingAttribute, "VEHICLE-PACKAGEPACKAGER-SIGNATURE-REF", s.__nc56c8504fd170a4b9af90909);
            }

            // The flag defaults to true. It becomes false only when the bytes at the position are
            // not the single-byte end pattern and __nfe493f531edc16447b242354 returns false.
            bScanEndTag = true;
            // In the single-byte case the start tag ends here. The byte is consumed and content
            // reading follows.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();

            }

            if (bScanEndTag)
            {
                string tmpVal = s.__n07a82d4871b7af9b64a27f37();
                // Text content is the result of __n07a82d4871b7af9b64a27f37 joined with the result
                // of __n2b556f842dd784d15915e97c. When bScanEndTag is false, m_Value stays null.
                result.m_Value = tmpVal + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
    public partial class VEHICLE_PACKAGEROLLOUT_QUALIFICATIONS
    {
        /// <summary>
        /// List of child steps. It stays null when no child element is present, and null entries
        /// are skipped when writing.
        /// </summary>
        protected List<ValreRex.ASLL.VEHICLE_ROLLOUT_STEP?>? m_VEHICLE_ROLLOUT_STEP;

        public List<ValreRex.ASLL.VEHICLE_ROLLOUT_STEP?>? VEHICLE_ROLLOUT_STEP
        {
            get { return m_VEHICLE_ROLLOUT_STEP; }
            set { m_VEHICLE_ROLLOUT_STEP = value; }
        }

        /// <summary>
        /// Public entry point. It writes the element through nry and then adds a line break.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string? sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            nry(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void nry(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string? sTag)
        {
            // Size estimate covers only the tag and fixed characters. For "ROLLOUT-QUALIFICATIONS"
            // (22 characters) it is 5 + 22 = 27. Children pass their own estimates when they
            // write.
            int iXmlLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iXmlLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The start tag is followed by a line break so that each child starts on its own line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_VEHICLE_ROLLOUT_STEP != null)
            {
                // Each child is written with its fixed tag and type name. Because both match, the
                // child's own ToXml adds no xsi:type.
                foreach (ValreRex.ASLL.VEHICLE_ROLLOUT_STEP step in m_VEHICLE_ROLLOUT_STEP)
                {
                    step?.ToXml(sbXml, "VEHICLE-ROLLOUT-STEP", "VEHICLE-ROLLOUT-STEP");
                }
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a single container element from a string. The scanner is released by the using
        /// declaration, and the end-tag flag is ignored.
        /// </summary>
        public static VEHICLE_PACKAGEROLLOUT_QUALIFICATIONS? FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ROLLOUT-QUALIFICATIONS", false);
            bool bScanEndTag;
            return nrz(s, out bScanEndTag);
        }

        /// <summary>
        /// Parses the container's children in document order. If the start tag is followed by
        /// nothing to read, it returns an instance whose list is null.
        /// </summary>
        internal static unsafe VEHICLE_PACKAGEROLLOUT_QUALIFICATIONS nrz(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            VEHICLE_PACKAGEROLLOUT_QUALIFICATIONS result = new VEHICLE_PACKAGEROLLOUT_QUALIFICATIONS();
            // Same start-tag handling as in the reference parser. Here the fallback is
            // __nb20b79d72fb45f4d02c9b038, and its result decides whether children are read.
            bScanEndTag = true;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                // Moves the scanner counter up one level and stores the expected child tag name at
                // that index. The matching decrement after the loop restores the previous level
                // for the enclosing parser.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VEHICLE-ROLLOUT-STEP";
                // Each pass reads one child. The loop ends at the first position where the child
                // start tag does not match.
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(22u);
                    // The start tag is recognised by two single bytes and five overlapping 8-byte
                    // words compared against constants, plus a final
                    // __nc8d19c0233e2ff22d8e08c18(21u) check. Any mismatch ends the list rather
                    // than raising an error.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != 60 || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 86 || (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 20547982542045270L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 12666670309703747L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 21392424652701778L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 12666734734803023L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) - 22518294495101011L) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(21u))
                    {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    // The list is created on the first matching child, so a container with no
                    // children keeps a null list.
                    if (result.m_VEHICLE_ROLLOUT_STEP == null)
                    {
                        result.m_VEHICLE_ROLLOUT_STEP = new List<ValreRex.ASLL.VEHICLE_ROLLOUT_STEP?>();
                    }

                    // VEHICLE_ROLLOUT_STEP.nsl parses the child from the current position. Its
                    // end-tag flag decides whether this loop must check a closing tag.
                    result.m_VEHICLE_ROLLOUT_STEP.Add(ValreRex.ASLL.VEHICLE_ROLLOUT_STEP.nsl(s, out var bChildScanEndTag));
                    // When the child reports no content, there is no closing tag to check, and the
                    // loop goes straight to the next child.
                    if (!bChildScanEndTag)
                    {
                        continue;
                    }

                    s.__n25847212264bcb4a2fbc2383(23u);
                    // Verifies that the bytes at the position form the child's closing tag, using
                    // the same OR-of-differences test. A mismatch calls
                    // __ne0e72642323c3b9944a1ee93 with the child tag name.
                    if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252u | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 20547982542045270L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 12666670309703747L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 21392424652701778L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 12666734734803023L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) - 22518294495101011L) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("VEHICLE-ROLLOUT-STEP");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 22u;
                    // After the closing tag name, a single end byte is consumed directly. Anything
                    // else is passed to __nf4a8642634f5dd9ed1159f35.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Shrinks the list capacity to the number of children read.
                if (result.m_VEHICLE_ROLLOUT_STEP != null)
                {
                    result.m_VEHICLE_ROLLOUT_STEP.TrimExcess();
                }

                // Restores the counter raised before the loop, and must stay paired with the
                // increment above.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }

    public partial class VEHICLE_PACKAGEUCMS
    {
        /// <summary>
        /// List of UCM descriptions. It stays null when no child element is present, and null
        /// entries are skipped when writing.
        /// </summary>
        protected List<ValreRex.ASLL.UCM_DESCRIPTION?>? m_UCM_DESCRIPTION;

        public List<ValreRex.ASLL.UCM_DESCRIPTION?>? UCM_DESCRIPTION
        {
            get { return m_UCM_DESCRIPTION; }
            set { m_UCM_DESCRIPTION = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string? sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            nsa(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the container start tag, then each non-null UCM-DESCRIPTION child, then the end
        /// tag. The size estimate is 5 plus the tag length, which is 9 for "UCMS".
        /// </summary>
        internal void nsa(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string? sTag)
        {
            int iXmlLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iXmlLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_UCM_DESCRIPTION != null)
            {
                foreach (ValreRex.ASLL.UCM_DESCRIPTION description in m_UCM_DESCRIPTION)
                {
                    description?.ToXml(sbXml, "UCM-DESCRIPTION", "UCM-DESCRIPTION");
                }
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static VEHICLE_PACKAGEUCMS? FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "UCMS", false);
            bool bScanEndTag;
            return nsb(s, out bScanEndTag);
        }

        /// <summary>
        /// Same algorithm as nrz, for UCM-DESCRIPTION children parsed by UCM_DESCRIPTION.nje. Only
        /// the byte constants and the advances of 16 and 17 differ.
        /// </summary>
        internal static unsafe VEHICLE_PACKAGEUCMS nsb(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            VEHICLE_PACKAGEUCMS result = new VEHICLE_PACKAGEUCMS();
            bScanEndTag = true;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                // Raises the scanner level and records UCM-DESCRIPTION as the expected child name.
                // The decrement after the loop undoes this.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "UCM-DESCRIPTION";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(17u);
                    // Child start-tag test: two single bytes, three 8-byte words, one 4-byte word
                    // and a trailing byte, then __nc8d19c0233e2ff22d8e08c18(16u). Any mismatch
                    // ends the list.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != 60 || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 85 || (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 12666704668852309L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 18859179926421572L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 23644241645862994L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 5177417u | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 15] - 78) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(16u))
                    {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    if (result.m_UCM_DESCRIPTION == null)
                    {
                        result.m_UCM_DESCRIPTION = new List<ValreRex.ASLL.UCM_DESCRIPTION?>();
                    }

                    // The child parser's end-tag flag controls whether the closing tag check below
                    // runs.
                    result.m_UCM_DESCRIPTION.Add(ValreRex.ASLL.UCM_DESCRIPTION.nje(s, out var bChildScanEndTag));
                    if (!bChildScanEndTag)
                    {
                        continue;
                    }

                    s.__n25847212264bcb4a2fbc2383(18u);
                    // Closing-tag check for UCM-DESCRIPTION. A mismatch calls
                    // __ne0e72642323c3b9944a1ee93, and the position then advances by 17 either
                    // way.
                    if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252u | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 12666704668852309L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 18859179926421572L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 23644241645862994L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 5177417u | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 16] - 78) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("UCM-DESCRIPTION");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 17u;
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Trims the list capacity once all children are read.
                if (result.m_UCM_DESCRIPTION != null)
                {
                    result.m_UCM_DESCRIPTION.TrimExcess();
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }

        /// <summary>
        /// Leaves UCM_DESCRIPTION null. nsb creates the list only when the first child is found.
        /// </summary>
        public VEHICLE_PACKAGEUCMS()
        {
        }
    }

}

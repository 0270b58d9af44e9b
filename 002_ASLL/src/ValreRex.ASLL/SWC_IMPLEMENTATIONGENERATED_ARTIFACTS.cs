/*
 * Maps three XML elements to objects and back: a GENERATED-ARTIFACTS container holding
 * DEPENDENCY_ON_ARTIFACT children, an HW-ELEMENT-REF leaf with attributes and text, and an
 * HW-ELEMENT-REFS container of those leaves. Writing goes through an XmlStreamWriter, and each
 * container emits its open tag, then each non-null child through the child's own ToXml, then its
 * close tag. Reading goes through a Native.XmlStreamScanner whose character buffer is read
 * directly through pointers at a shared cursor index. Each container's ParseXml hands the same
 * scanner to the child parser, so the cursor a child leaves behind is where the container resumes.
 * The containers also keep a depth counter on the scanner and store the expected child name at
 * that depth.
 */
using ValreRex.Xml.Dialects.File_SWC_IMPLEMENTATIONGENERATED_ARTIFACTS;
using System.Collections.Generic;
using System.Xml.Schema;

using ValreRex.Xml.Helper;


using d.h;

namespace ValreRex.ASLL
{
    public partial class SWC_IMPLEMENTATIONGENERATED_ARTIFACTS
    {
        /// <summary>
        /// Stays null until the first child element is parsed, so an element with no children
        /// leaves it null rather than empty.
        /// </summary>
        protected List<DEPENDENCY_ON_ARTIFACT> m_DEPENDENCY_ON_ARTIFACT;
        public List<DEPENDENCY_ON_ARTIFACT> DEPENDENCY_ON_ARTIFACT
        {
            get { return m_DEPENDENCY_ON_ARTIFACT; }
            set { m_DEPENDENCY_ON_ARTIFACT = value; }
        }
        /// <summary>
        /// Writes the element, then a CR LF pair after its closing tag; WriteXmlBody alone ends at
        /// the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            oop.__n27e57941036901c1dd22e0d4();

            WriteXmlBody(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag)
        {
            // Character count passed ahead of writing, derived from the tag length alone; for the
            // tag "GENERATED-ARTIFACTS" (19 characters) it is 24.
            int iChars = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(iChars));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list writes an empty open/close pair, and null entries inside the list are
            // skipped, so neither produces a child element.
            if (m_DEPENDENCY_ON_ARTIFACT != null)
            {
                foreach (DEPENDENCY_ON_ARTIFACT item in m_DEPENDENCY_ON_ARTIFACT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "DEPENDENCY-ON-ARTIFACT", "DEPENDENCY-ON-ARTIFACT");
                    }
                }
            }
            // Closes the element with the same tag that opened it.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a whole string whose root is GENERATED-ARTIFACTS; the using block disposes the
        /// scanner, and the end-tag flag from ParseXml is discarded.
        /// </summary>
        public static SWC_IMPLEMENTATIONGENERATED_ARTIFACTS FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();

            using (var sc = new global::Native.XmlStreamScanner(sXml, "GENERATED-ARTIFACTS", false)) { bool bScanEndTag; return ParseXml(sc, out bScanEndTag); }
        }
        /// <summary>
        /// Expects the scanner cursor just past the element name; reads the characters at the
        /// cursor as UTF-16 through the buffer pointer, two bytes per index step.
        /// </summary>
        internal static unsafe SWC_IMPLEMENTATIONGENERATED_ARTIFACTS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new SWC_IMPLEMENTATIONGENERATED_ARTIFACTS();
            bScanEndTag = true;
            // A '>' right at the cursor means the start tag is done and content follows; otherwise
            // the scanner decides, and a false result leaves the element with no children to scan.
            if (*(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') s.__nfbf985a0b409cfd823ca7453++; else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if (bScanEndTag)
            {
                // The depth counter rises before the slot at the new depth is set, and falls again
                // after the loop, so the slot for this level is only used while its children are
                // being read.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DEPENDENCY-ON-ARTIFACT";
                while (true)
                {
                    // Each loop pass first runs this scanner step, then compares fixed characters
                    // at the cursor.
                    s.__n5e747b5623309ecb8547ce49();
                    // Called with 24, one more than the 23 characters the next comparison reads
                    // from the cursor.
                    s.__n25847212264bcb4a2fbc2383(24);
                    // Each packed value minus its constant is zero only when those characters
                    // match, and the OR of the differences is zero only when every one is zero;
                    // any mismatch ends the loop and the element's child list.
                    if (*(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<'
                        && *(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'D'
                        && ((*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19422116994940996L)
                            |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 21955344540631118L)
                            |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 22236716439502915L)
                            |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 23081227266097230L)
                            |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 18296174138687572L)
                            |(long)(*(uint *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 5505091u)) == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(23))
                    {
                        // Skips 23 characters, a '<' plus the 22 characters of the child name
                        // stored for this depth.
                        s.__nfbf985a0b409cfd823ca7453 += 23;
                        if (obj.m_DEPENDENCY_ON_ARTIFACT == null) obj.m_DEPENDENCY_ON_ARTIFACT = new List<DEPENDENCY_ON_ARTIFACT>();
                        // The child's result is added whether or not it reports a parsed body;
                        // only the closing-tag handling below depends on bParsed.
                        obj.m_DEPENDENCY_ON_ARTIFACT.Add(ValreRex.ASLL.DEPENDENCY_ON_ARTIFACT.dmy(s, out bool bParsed));
                        if (bParsed)
                        {
                            // Called with 25, one more than the 24 characters the closing-tag
                            // comparison reads.
                            s.__n25847212264bcb4a2fbc2383(25);
                            // Compares the characters at the cursor with fixed packed values; on
                            // any difference the scanner method is given the expected child name
                            // before the cursor moves on.
                            if (((long)(*(uint *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u)
                                |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19422116994940996L)
                                |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 21955344540631118L)
                                |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 22236716439502915L)
                                |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 23081227266097230L)
                                |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 18296174138687572L)
                                |(long)(*(uint *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 5505091u)) != 0) s.__ne0e72642323c3b9944a1ee93("DEPENDENCY-ON-ARTIFACT");
                            // Moves past the 24 compared characters, then expects '>' or lets the
                            // scanner handle what follows.
                            s.__nfbf985a0b409cfd823ca7453 += 24;
                            if (*(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') s.__nfbf985a0b409cfd823ca7453++; else s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                    else break;
                }
                // Cuts the list's capacity down to its count once no more children will be added.
                if (obj.m_DEPENDENCY_ON_ARTIFACT != null) obj.m_DEPENDENCY_ON_ARTIFACT.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // An element with no content still gets the same scanner step before returning the
                // empty object.
                s.__n5e747b5623309ecb8547ce49();
            }
            return obj;
        }
    }
    /// <summary>
    /// Maps the HW-ELEMENT-REF element: a mandatory DEST attribute, the inherited optional
    /// attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and the element text in Value.
    /// </summary>
    public class SWC_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Read and written through c.e.bc, indexed by its integer value.
        /// </summary>
        protected HW_ELEMENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; when parsed it is the concatenation of the two scanner results.
        /// </summary>
        protected string m_Value;
        public HW_ELEMENT__SUBTYPES_ENUM DEST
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
        /// Writes the element, then a CR LF pair.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            oop.__n27e57941036901c1dd22e0d4();

            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Counts 5 plus the tag length plus fixed amounts for each attribute, and eight per
            // character of each non-null attribute value; for tag "HW-ELEMENT-REF" (14 characters)
            // with all attributes null it is 142, and an S of "ab" adds 16 to give 158.
            int iChars = 5 + sTag.Length
                + 8 + 10 + 5 + (m_S == null ? 0 : m_S.Length * 8)
                + 5 + (m_T == null ? 0 : m_T.Length * 8)
                + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
                + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                + 47 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(iChars));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this class's; HW-ELEMENT-REFS passes the matching name, so its children omit
            // it.
            if (sType != "SWC-IMPLEMENTATIONHW-ELEMENT-REFSHW-ELEMENT-REF") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SWC-IMPLEMENTATIONHW-ELEMENT-REFSHW-ELEMENT-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only an integer value below 1 writes a value from c.e.bc; any other DEST value
            // leaves nothing between the quotes.
            if ((int)m_DEST < 1) { sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bc[(int)m_DEST]); }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when its field is non-null, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9((m_S));
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9((m_T));
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9((m_BASE));
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9((m_BLUEPRINT_VALUE));
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9((m_INDEX));
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value gives an element with no text between its tags.
            if (m_Value != null) sbXml.__n3a49d911419a67196df561c9((m_Value));
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a whole string whose root is HW-ELEMENT-REF, disposing the scanner afterwards and
        /// discarding the end-tag flag.
        /// </summary>
        public static SWC_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();

            using (var sc = new global::Native.XmlStreamScanner(sXml, "HW-ELEMENT-REF", false)) { bool bScanEndTag; return ParseXml(sc, out bScanEndTag); }
        }
        internal static unsafe SWC_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new SWC_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF();
            // One flag per attribute, so a repeated attribute is rejected instead of overwriting
            // the earlier value.
            bool DESTUsed = false;
            bool SUsed = false;
            bool TUsed = false;
            bool BASEUsed = false;
            bool BLUEPRINT_VALUEUsed = false;
            bool INDEXUsed = false;
            // Each pass matches one attribute name at the cursor, reads its value and restarts;
            // the loop leaves only at '>' or '/>'.
            while (true)//attributes
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // This scanner field is set to each attribute name just before that name is
                // tested, and cleared once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The single-character test runs first and, through short-circuit evaluation,
                // skips the wider packed comparison for most other names.
                if (*(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'E' && ((*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 23644254530502724L) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0)
                {
                    // Moves past the five characters the comparison read, leaving the cursor at
                    // the attribute value.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    // A second DEST on the same element throws ERR029 with the attribute name.
                    if (DESTUsed) throw new XmlScanException(Error.ERR029, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // The value read through c.e.bc is cast to the enum and stored.
                    obj.m_DEST = (HW_ELEMENT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.bc); DESTUsed = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Two characters are compared in one 32-bit read, and the cursor advances by the
                // same two.
                if (*(uint *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (SUsed) throw new XmlScanException(Error.ERR029, "S", s.__nc56c8504fd170a4b9af90909);
                    obj.m_S = s.__n895a7a184db74916e849a5ff(); SUsed = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                // Same two-character test as for S, with a different constant.
                if (*(uint *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (TUsed) throw new XmlScanException(Error.ERR029, "T", s.__nc56c8504fd170a4b9af90909);
                    obj.m_T = s.__n895a7a184db74916e849a5ff(); TUsed = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                // Same pattern as DEST: five characters compared, the cursor advances five.
                if (*(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'A' && ((*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422129879580738L) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (BASEUsed) throw new XmlScanException(Error.ERR029, "BASE", s.__nc56c8504fd170a4b9af90909);
                    obj.m_BASE = s.__n895a7a184db74916e849a5ff(); BASEUsed = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Sixteen characters compared in four 64-bit reads, matching the advance of 16.
                if (*(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'L' && ((*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422138470236226L) | (*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 21955361721417808L) | (*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 18296242856329300L) | (*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 17170269937664076L)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (BLUEPRINT_VALUEUsed) throw new XmlScanException(Error.ERR029, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff(); BLUEPRINT_VALUEUsed = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // Six characters compared, four in a 64-bit read and two in a 32-bit read,
                // matching the advance of six.
                if (*(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'N' && ((*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422065455923273L) | (long)(*(uint *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 3997784u)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (INDEXUsed) throw new XmlScanException(Error.ERR029, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    obj.m_INDEX = s.__n895a7a184db74916e849a5ff(); INDEXUsed = true;
                    continue;
                }
                // '>' or '/>' ends the attribute list; neither is consumed here, so the end-tag
                // step below sees them.
                if (*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>' || *(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '/' && *(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == '>')
                {
                    break;
                }
                // Any text that is neither a known attribute nor the end of the start tag goes to
                // this scanner method, then the loop tries again.
                s.__n81a45d805e05f83160c284ff();
            }
            // Cleared so later scanner work does not see a stale attribute name.
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is required: an element without it throws ERR008 naming this type, even if
            // every other attribute was read.
            if (!DESTUsed) throw new XmlScanException(Error.ERR008, "SWC-IMPLEMENTATIONHW-ELEMENT-REFSHW-ELEMENT-REF", s.__nc56c8504fd170a4b9af90909); //mandatory attribute
            bScanEndTag = true;
            // '>' means text content follows; otherwise the scanner decides, and for '/>' no text
            // is read and Value stays null.
            if (*(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') s.__nfbf985a0b409cfd823ca7453++; else bScanEndTag = s.__nfe493f531edc16447b242354();
            if (bScanEndTag)
            {
                // Value is built from this result and the next scanner call, joined in this order.
                string s2 = s.__n07a82d4871b7af9b64a27f37();
                obj.m_Value = s2 + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return obj;
        }
    }
    public partial class SWC_IMPLEMENTATIONHW_ELEMENT_REFS
    {
        /// <summary>
        /// Stays null until the first HW-ELEMENT-REF child is parsed.
        /// </summary>
        protected List<SWC_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF> m_HW_ELEMENT_REF;
        public List<SWC_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF> HW_ELEMENT_REF
        {
            get { return m_HW_ELEMENT_REF; }
            set { m_HW_ELEMENT_REF = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            oop.__n27e57941036901c1dd22e0d4();

            WriteXmlBody(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Same layout as the artifacts container, with HW-ELEMENT-REF children.
        /// </summary>
        internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag)
        {
            int iChars = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(iChars));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_HW_ELEMENT_REF != null)
            {
                // Null entries are skipped; each remaining child is written with the matching type
                // name, so no xsi:type is added.
                foreach (SWC_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF item in m_HW_ELEMENT_REF)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "HW-ELEMENT-REF", "SWC-IMPLEMENTATIONHW-ELEMENT-REFSHW-ELEMENT-REF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static SWC_IMPLEMENTATIONHW_ELEMENT_REFS FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();

            using (var sc = new global::Native.XmlStreamScanner(sXml, "HW-ELEMENT-REFS", false)) { bool bScanEndTag; return ParseXml(sc, out bScanEndTag); }
        }
        /// <summary>
        /// Same scan as the artifacts container, with a 15-character opening match and a
        /// 16-character closing match.
        /// </summary>
        internal static unsafe SWC_IMPLEMENTATIONHW_ELEMENT_REFS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new SWC_IMPLEMENTATIONHW_ELEMENT_REFS();
            bScanEndTag = true;
            if (*(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') s.__nfbf985a0b409cfd823ca7453++; else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if (bScanEndTag)
            {
                // Sets the child name for the new depth before scanning children and lowers the
                // depth after, as in the artifacts parser.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "HW-ELEMENT-REF";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(16);
                    // Called with 16, one more than the 15 characters compared; the OR of
                    // differences is zero only on a full match.
                    if (*(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<'
                        && *(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'H'
                        && ((*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19421966672265288L)
                            |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 19422104110039116L)
                            |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23081141369307214L)
                            |(long)(*(uint *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 4587589u)) == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(15))
                    {
                        // Skips a '<' plus the 14 characters of the child name set for this depth.
                        s.__nfbf985a0b409cfd823ca7453 += 15;
                        if (obj.m_HW_ELEMENT_REF == null) obj.m_HW_ELEMENT_REF = new List<SWC_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF>();
                        // Parsing goes straight to the leaf's ParseXml with the shared scanner, so
                        // the leaf's attribute rules apply to every child.
                        obj.m_HW_ELEMENT_REF.Add(SWC_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF.ParseXml(s, out bool bParsed));
                        if (bParsed)
                        {
                            s.__n25847212264bcb4a2fbc2383(17);
                            // Closing-tag comparison over 16 characters after the 17-character
                            // call; a mismatch passes the child name to the scanner method.
                            if (((long)(*(uint *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u)
                                |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19421966672265288L)
                                |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 19422104110039116L)
                                |(*(long *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23081141369307214L)
                                |(long)(*(uint *)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 4587589u)) != 0) s.__ne0e72642323c3b9944a1ee93("HW-ELEMENT-REF");
                            // Moves past the 16 compared characters before looking for '>'.
                            s.__nfbf985a0b409cfd823ca7453 += 16;
                            if (*(char *)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') s.__nfbf985a0b409cfd823ca7453++; else s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                    else break;
                }
                // Cuts capacity to count; an element with no children keeps a null list.
                if (obj.m_HW_ELEMENT_REF != null) obj.m_HW_ELEMENT_REF.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return obj;
        }
    }
}

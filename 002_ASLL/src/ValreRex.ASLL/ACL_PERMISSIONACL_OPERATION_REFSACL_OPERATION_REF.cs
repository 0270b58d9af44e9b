/*
 * Writes and reads an XML element with a DEST enum attribute, the optional attributes S, T, BASE,
 * BLUEPRINT-VALUE and INDEX, and text content, plus a wrapper element that holds a list of these
 * elements. When writing, the public ToXml methods delegate to internal writers; the wrapper's
 * writer calls each item's ToXml with a fixed tag and type. When reading, FromXml wraps the string
 * in an ElementScanner and passes it to aig or aii. The scanner's character index is the shared
 * state: aii moves it past each child's opening name before calling aig, and aig leaves it after
 * that child's start tag or content.
 */
using ValreRex.Xml.Dialects.File_ACL_PERMISSIONACL_OPERATION_REFSACL_OPERATION_REF;
using System;
using System.Collections.Generic;
using XMLNAMESPACE = System.String; 
using XMLNSPREFIX = System.String;
using XMLTAG = System.String;
using XMLVALUE = System.String; 
using ValreRex.Xml.Helper;
using SubtypeNameTable = ValreRex.ASLL.c.e;
using ElementScanner = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Pairs DEST and Value with the S, T, BASE, BLUEPRINT_VALUE and INDEX fields, which it writes
    /// as attributes and fills while parsing.
    /// </summary>
    public class ACL_PERMISSIONACL_OPERATION_REFSACL_OPERATION_REF : ARRefBase
    {
        /// <summary>
        /// The writer always emits this attribute. The parser throws if DEST is missing or appears
        /// twice.
        /// </summary>
        protected ACL_OPERATION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. A null value means no content is written between the start and end tags.
        /// Parsing sets it only when the scanner reports content after the start tag.
        /// </summary>
        protected string m_Value;
        public ACL_OPERATION__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// Appends a carriage-return/line-feed pair after the element, so each item sits on its own
        /// line when the wrapper writes several in a row.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, XMLTAG sTag, XMLTAG sType)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, XMLTAG sTag, XMLTAG sType)
        {
            // Adds fixed counts for markup to 8 per character of each non-null optional string.
            // For example, with sTag "ACL-OPERATION-REF" (17 characters) and every optional field
            // null, the total is 150. A 3-character S adds 24, giving 174.
            uint capacity = (uint)5 + (uint)sTag.Length + (uint)8 + (uint)13 + (uint)5 +
                (this.m_S != null ? (uint)this.m_S.Length * 8 : 0) +
                (uint)5 +
                (this.m_T != null ? (uint)this.m_T.Length * 8 : 0) +
                (uint)8 +
                (this.m_BASE != null ? (uint)this.m_BASE.Length * 8 : 0) +
                (uint)19 +
                (this.m_BLUEPRINT_VALUE != null ? (uint)this.m_BLUEPRINT_VALUE.Length * 8 : 0) +
                (uint)9 +
                (this.m_INDEX != null ? (uint)this.m_INDEX.Length * 8 : 0) +
                (uint)49 + 12;
            // The computed capacity goes to the writer before any markup is written.
            sbXml.__n25847212264bcb4a2fbc2383(capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)60);
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is added only when the caller's type differs from this
            // class's literal. The wrapper always passes that literal, so items in a list never
            // carry xsi:type.
            if ((sType) != ("ACL-PERMISSIONACL-OPERATION-REFSACL-OPERATION-REF"))
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ACL-PERMISSIONACL-OPERATION-REFSACL-OPERATION-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The name is looked up only for enum values below 1. For larger values the DEST
            // attribute is still written, but with nothing between its quotes.
            if ((int)this.m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(SubtypeNameTable.am[(int)this.m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            // Each optional attribute is written only when non-null. An empty string still
            // produces the attribute with an empty value.
            if (this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            }
            if (this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            }
            if (this.m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            }
            if (this.m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080((char)34);
            }
            // The start tag is closed before the content. Value is passed through the same writer
            // call that the attribute values use.
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)62);
            if (this.m_Value != null) {

                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }
            // The end tag reuses sTag, so the open and close names always match.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The end-tag flag from aig is discarded here. The using block disposes the scanner even
        /// when aig throws.
        /// </summary>
        public static ACL_PERMISSIONACL_OPERATION_REFSACL_OPERATION_REF FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            using (ElementScanner scanner = new ElementScanner(sXml, (XMLTAG)"ACL-OPERATION-REF"
                , false))
            {
                bool unused_1;
                return aig(scanner, out unused_1);
            }
        }

        /// <summary>
        /// Reads attributes until the start tag ends, then decides whether content and an end tag
        /// follow. It reports that decision through bScanEndTag, which the wrapper uses to check
        /// the closing tag.
        /// </summary>
        internal static unsafe ACL_PERMISSIONACL_OPERATION_REFSACL_OPERATION_REF aig(ElementScanner s, out bool bScanEndTag)
        {
            bool bset6 = false;
            bool bset5 = false;
            bool bset4 = false;
            bool bset3 = false;
            bool bset2 = false;
            bool bset1 = false;
            ACL_PERMISSIONACL_OPERATION_REFSACL_OPERATION_REF result = new ACL_PERMISSIONACL_OPERATION_REFSACL_OPERATION_REF();
            
            for (; ; )
            {
                // Every pass makes these two scanner calls before testing any name, and the names
                // are then tried in a fixed order. An attribute that matches none of the tests
                // goes to the final else.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16u);
                // The name is stored on the scanner before each test, so the stored name always
                // belongs to the attribute being tried.
                s.__n24ab43d3dfc57203cd8291af = (XMLTAG)"DEST";
                // The buffer is read as 16-bit units at the scanner's index. The test first checks
                // one unit, then subtracts packed constants from wider reads and ORs the
                // differences together. The result is zero only when every chunk equals its
                // constant.
                if (*(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (((nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u)) * 2)))) == 69 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453) * 2) - (long)23644254530502724L) | ((long)(ulong)((ushort)(*(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (((nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 4u)) * 2))))) - (ushort)61))) == 0)
                {
                    // The index moves past the matched characters before the value is read, so the
                    // scanner's value call starts at the value.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    // A second DEST on the same element throws XmlScanException with code 29 and
                    // the attribute name. Each optional attribute below has its own flag and the
                    // same rule.
                    if (bset6)
                    {
                        throw new XmlScanException((Error)29, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The scanner call returns an integer, which is cast directly to the enum.
                    result.m_DEST = (ACL_OPERATION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(SubtypeNameTable.am);
                    bset6 = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = (XMLTAG)"S";
                    // One 32-bit read compares two 16-bit units at once. This is enough for a
                    // short name.
                    if (*(uint*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2))) == 3997779u)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bset5)
                        {
                            throw new XmlScanException((Error)29, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_S = s.__n895a7a184db74916e849a5ff();
                        bset5 = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = (XMLTAG)"T";
                        if (*(uint*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2))) == 3997780u)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bset4)
                            {
                                throw new XmlScanException((Error)29, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            result.m_T = s.__n895a7a184db74916e849a5ff();
                            bset4 = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = (XMLTAG)"BASE";
                            if (*(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (((nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u)) * 2)))) == 65 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453) * 2) - (long)19422129879580738L) | ((long)(ulong)((ushort)(*(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (((nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 4u)) * 2))))) - (ushort)61))) == 0)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bset3)
                                {
                                    throw new XmlScanException((Error)29, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                result.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bset3 = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = (XMLTAG)"BLUEPRINT-VALUE";
                                // A longer name is checked in four 64-bit chunks, and the index
                                // then advances by 16 units.
                                if (*(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (((nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u)) * 2)))) == 76 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453) * 2) - (long)19422138470236226L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 4u)) * 2) - (long)21955361721417808L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 8u)) * 2) - (long)18296242856329300L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 12u)) * 2) - (long)17170269937664076L)) == 0)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (bset2)
                                    {
                                        throw new XmlScanException((Error)29, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bset2 = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = (XMLTAG)"INDEX";
                                    // The name is checked with one 64-bit chunk and one 32-bit
                                    // chunk, and the index then advances by 6.
                                    if (*(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (((nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u)) * 2)))) == 78 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453) * 2) - (long)19422065455923273L) | ((long)(ulong)((uint)(*(uint*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (((nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 4u)) * 2))))) - 3997784u))) == 0)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (bset1)
                                        {
                                            throw new XmlScanException((Error)29, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bset1 = true;
                                    }
                                    else
                                    {
                                        // The loop ends only at code 62, or at code 47 followed by
                                        // 62. Any other unmatched input goes to the scanner call
                                        // below, and the loop tries the names again.
                                        if (*(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453) * 2))) == 62 || *(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453) * 2))) == 47 && *(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (((nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u)) * 2)))) == 62)
                                        {
                                            break;
                                        }
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The stored name is cleared after the loop so it does not outlive the attribute scan.
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute. When it is missing, the scanner throws code 8
            // with the element's type name.
            if (!bset6)
            {
                throw new XmlScanException((Error)8, "ACL-PERMISSIONACL-OPERATION-REFSACL-OPERATION-REF", s.__nc56c8504fd170a4b9af90909);
            }
            // When the start tag ends with code 62, the index steps past it and the flag stays
            // true. Otherwise the scanner call decides the flag.
            bScanEndTag = true;
            if (*(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453) * 2))) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // Value is built by concatenating the results of two scanner calls. It is set only
            // when content is expected, so a self-closed element leaves Value null.
            if (bScanEndTag)
            {
                string text = s.__n07a82d4871b7af9b64a27f37();
                result.m_Value = text + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return (result);
        }

    }
    public partial class ACL_PERMISSIONACL_OPERATION_REFS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children yields null
        /// rather than an empty list.
        /// </summary>
        protected List<ACL_PERMISSIONACL_OPERATION_REFSACL_OPERATION_REF> m_ACL_OPERATION_REF;
        public List<ACL_PERMISSIONACL_OPERATION_REFSACL_OPERATION_REF> ACL_OPERATION_REF
        {
            get
            {
                return this.m_ACL_OPERATION_REF;
            }
            set
            {
                this.m_ACL_OPERATION_REF = value;
            }
        }
    
        /// <summary>
        /// Adds a carriage-return/line-feed pair after the wrapper's end tag, the same way the item
        /// writer does.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, XMLTAG sTag)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            this.aih(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }

        /// <summary>
        /// Writes the open tag followed by a line break, then each item, then the close tag. The
        /// capacity covers only the open tag. Each item computes its own capacity.
        /// </summary>
        internal void aih(XmlStreamWriter sbXml, XMLTAG sTag)
        {
            uint capacity = (uint)5 + (uint)sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383(capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)60);
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)62, (char)13, (char)10);
            // A null list, or null entries in it, produce only the open and close tags with
            // nothing for those entries.
            if (this.m_ACL_OPERATION_REF != null)
            {
                foreach (ACL_PERMISSIONACL_OPERATION_REFSACL_OPERATION_REF item in this.m_ACL_OPERATION_REF)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "ACL-OPERATION-REF", "ACL-PERMISSIONACL-OPERATION-REFSACL-OPERATION-REF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static ACL_PERMISSIONACL_OPERATION_REFS FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            using (ElementScanner scanner = new ElementScanner(sXml, (XMLTAG)"ACL-OPERATION-REFS"
                , false))
            {
                bool unused_1;
                return aii(scanner, out unused_1);
            }
        }

        /// <summary>
        /// Parses the wrapper with no attributes of its own. It collects consecutive
        /// ACL-OPERATION-REF children until the next content is something else.
        /// </summary>
        internal static unsafe ACL_PERMISSIONACL_OPERATION_REFS aii(ElementScanner s, out bool bScanEndTag)
        {
            ACL_PERMISSIONACL_OPERATION_REFS result = new ACL_PERMISSIONACL_OPERATION_REFS();
            
            bScanEndTag = true;
            // The scanner reads children only when the start tag ends in code 62 or the scanner
            // call returns true. Otherwise the result keeps a null list.
            if (*(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453) * 2))) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // The counter is raised and the child tag name is stored at the new index for the
                // duration of the child loop. It is lowered again once the loop ends.
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = (XMLTAG)"ACL-OPERATION-REF";
                for (; ; )
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(19u);
                    // A child is recognised by code 60, then a packed comparison of the following
                    // units, then a scanner check with argument 18. All three must pass before the
                    // index advances.
                    if ((*(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453) * 2))) == 60 && *(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (((nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u)) * 2)))) == 65 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1u)) * 2) - (long)12666700373884993L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 5u)) * 2) - (long)23081244448260175L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 9u)) * 2) - (long)22236836698259521L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 13u)) * 2) - (long)19422125583302734L) | ((long)(ulong)((ushort)(*(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (((nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 17u)) * 2))))) - (ushort)70))) == 0 && s.__nc8d19c0233e2ff22d8e08c18(18u)))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 18;
                        if (result.m_ACL_OPERATION_REF == null)
                        {
                            result.m_ACL_OPERATION_REF = new List<ACL_PERMISSIONACL_OPERATION_REFSACL_OPERATION_REF>();
                        }
                        bool scanEndTag;
                        // aig parses the child's attributes and content from the same scanner. Its
                        // flag tells this loop whether a closing tag for the child must be
                        // matched.
                        result.m_ACL_OPERATION_REF.Add(ACL_PERMISSIONACL_OPERATION_REFSACL_OPERATION_REF.aig(s, out scanEndTag)); 
                        if(scanEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(20u);
                            // The units at the index must match the child's closing tag. On a
                            // mismatch the scanner's method is called with the child name, and the
                            // index still advances by 19.
                            if ((((long)(ulong)((uint)(*(uint*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2)))) - 3080252u)) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 2u)) * 2) - (long)12666700373884993L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 6u)) * 2) - (long)23081244448260175L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 10u)) * 2) - (long)22236836698259521L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 14u)) * 2) - (long)19422125583302734L) | ((long)(ulong)((ushort)(*(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + (((nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 18u)) * 2))))) - (ushort)70))) != 0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("ACL-OPERATION-REF");
                            }
                            s.__nfbf985a0b409cfd823ca7453 += 19;
                            // After the closing tag, a following code 62 is stepped over. Anything
                            // else goes to the scanner call.
                            if (*(ushort*)((((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453) * 2))) == 62)
                            {
                                s.__nfbf985a0b409cfd823ca7453++;
                            }
                            else
                            {
                                s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    }
                    else
                    {   
                        // The first content that is not a matching child ends the loop. No unknown
                        // child is skipped here.
                        break;
                    }
                }
                if (result.m_ACL_OPERATION_REF != null)
                {
                    // Shrinks the list's spare capacity once all children have been added.
                    result.m_ACL_OPERATION_REF.TrimExcess();
                }
                // Restores the counter raised before the loop. This keeps the child name array's
                // index balanced for the enclosing parse.
                s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return (result);
        }

    }
}

/*
 * Reads and writes one XML element type with a required DEST attribute holding an enum value and
 * text content held in Value, plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes.
 * ToXml and its internal writer emit the start tag, the attributes in a fixed order, the text and
 * the closing tag, then a line break. FromXml wraps the string in a Native.XmlStreamScanner and
 * hands it to lsy. lsy walks the attributes by comparing raw characters at the scanner's cursor,
 * rejects repeated recognized names, requires DEST and then reads the element text. Both
 * directions map DEST through the same c.e.sn table.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF;
using c = ValreRex.ASLL.Data;

using g = System.Collections.Generic;
using l = System.Xml;
using o = System.IO;
using p = System.Text;
using s = System.Xml.Serialization;

using t = System.ComponentModel;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    public partial class SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF : ARRefBase
    {
        /// <summary>
        /// Enum value of the DEST attribute. lsy sets it from c.e.sn and fails the parse if DEST
        /// never appears, so an instance built by FromXml has it taken from the input.
        /// </summary>
        protected SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element. It stays null when lsy takes the branch that reads no text,
        /// and the writer then emits nothing between the tags.
        /// </summary>
        protected string m_Value;

        #region Properties
        public SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG__SUBTYPES_ENUM DEST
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
        #endregion Properties
        #region Xml
        /// <summary>
        /// Calls d.h.oop.__n27e57941036901c1dd22e0d4 first, then writes the element, then appends a
        /// carriage return and line feed.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes, the text and the closing tag named by sTag,
        /// without the line break that ToXml adds.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed amounts, the tag length and eight per character of each non-null optional
            // attribute. For example, a tag of length 1 with every optional attribute null gives
            // 218, and a three-character S adds 24 for 242. Value's length plays no part in the
            // figure.
            int num = 5 + sTag.Length + 8 + 42 + 5 + ((this.m_S != null) ? this.m_S.Length * 8 : 0) + 5 + ((this.m_T != null) ? this.m_T.Length * 8 : 0) + 8 + ((this.m_BASE != null) ? this.m_BASE.Length * 8 : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((this.m_INDEX != null) ? this.m_INDEX.Length * 8 : 0) + 104 + 12;
            // The figure is passed to the writer as a uint before anything is appended.
            sbXml.__n25847212264bcb4a2fbc2383((uint)num);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when the caller's declared type differs from this type's
            // name, so writing under its own name leaves it out.
            if (sType != "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONALSOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONALSOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only enum values below 1 are looked up in c.e.sn. For any other value the attribute
            // is written with empty quotes.
            if ((int)this.m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.sn[(int)this.m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when non-null, in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the attribute with
            // empty quotes.
            if (this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value writes nothing between the start tag and the closing tag written next.
            if (this.m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a standalone string. The scanner is disposed when the using block ends, and the
        /// bScanEndTag flag returned by lsy is discarded.
        /// </summary>
        public static SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF", false))
            {
                bool bScanEndTag;
                return lsy(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Accepts attributes in any order until the loop's exit test holds, and records each
        /// recognized name in its own found flag. bScanEndTag reports which of the two branches
        /// after the attributes ran.
        /// </summary>
        internal static unsafe SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF lsy(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF result = new SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF();
            bool destFound = false;
            bool sFound = false;
            bool tFound = false;
            bool baseFound = false;
            bool blueprintValueFound = false;
            bool indexFound = false;
            // Each pass tests the names in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. The
            // first match consumes its value and starts the next pass.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // The scanner's name field is set to the attribute under test before each
                // comparison and is cleared to null after the loop.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Compares two-byte character units at the cursor against fixed values in a single
                // expression. On a match the cursor advances five units before the value is read.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 69 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) - 23644254530502724L | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u) - 61L) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    // A second DEST throws XmlScanException E1040 with the attribute name and
                    // s.__nc56c8504fd170a4b9af90909. The same rule holds for each recognized
                    // attribute.
                    if (destFound)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E1040, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // Reads the value through the same c.e.sn table the writer uses and casts the
                    // returned number to the enum.
                    result.m_DEST = (SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.sn);
                    destFound = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // S is matched with a single four-byte read covering two units, and the cursor
                    // then moves two units.
                    if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == 3997779u)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (sFound)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E1040, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_S = s.__n895a7a184db74916e849a5ff();
                        sFound = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        // T uses the same two-unit, four-byte test as S, with its own fixed value.
                        if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == 3997780u)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2u;
                            if (tFound)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E1040, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            result.m_T = s.__n895a7a184db74916e849a5ff();
                            tFound = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            // BASE checks its second unit separately, then combines an eight-byte
                            // read and a two-byte read, and advances five units.
                            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 65 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) - 19422129879580738L | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u) - 61L) == 0L)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5u;
                                if (baseFound)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E1040, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                result.m_BASE = s.__n895a7a184db74916e849a5ff();
                                baseFound = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE checks its second unit, then combines four
                                // eight-byte reads covering sixteen units, and the cursor moves
                                // sixteen units on a match.
                                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 76 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) - 19422138470236226L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u) - 21955361721417808L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8u) * 2u) - 18296242856329300L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12u) * 2u) - 17170269937664076L) == 0L)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                                    if (blueprintValueFound)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E1040, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    blueprintValueFound = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // INDEX checks its second unit, then combines one eight-byte
                                    // read and one four-byte read, six units in all.
                                    if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 78 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) - 19422065455923273L | (long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u) - 3997784u)) == 0L)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6u;
                                        if (indexFound)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E1040, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        indexFound = true;
                                    }
                                    else
                                    {
                                        // When no name matches, this test chooses between leaving
                                        // the loop and calling s.__n81a45d805e05f83160c284ff
                                        // before the next pass.
                                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == 62 || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 62))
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
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute. Without it the parse throws E1010 naming this
            // type, even if other attributes were read.
            if (!destFound)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E1010, "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONALSOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF", s.__nc56c8504fd170a4b9af90909);
            }
            // bScanEndTag starts true. If the unit at the cursor equals the value tested here, one
            // unit is consumed and the flag stays true; otherwise s.__nfe493f531edc16447b242354
            // sets it.
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453 += 1u;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // Value is built from two scanner reads joined together only when bScanEndTag is
                // true. On the other branch m_Value stays null.
                string firstPart = s.__n07a82d4871b7af9b64a27f37();
                result.m_Value = firstPart + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // s.__n5e747b5623309ecb8547ce49 runs on both branches. It is the same call that
                // opens each pass of the attribute loop.
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }

        #endregion Xml
    }
}

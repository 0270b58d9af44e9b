/*
 * Converts three element types to and from XML text. Two are list wrappers: ToXml writes an
 * opening tag, hands each non-null child to the child's own ToXml with fixed tag and type names,
 * then writes the closing tag. FromXml opens a global::Native.XmlStreamScanner over a string with
 * the expected root tag and passes it to an internal static parser, which reads repeated child
 * elements by comparing characters at the scanner cursor and delegates each child body to the
 * child type's own static parser. The third type is a reference element with a required DEST
 * attribute, optional string attributes and text content. All parsers share one scanner's buffer,
 * cursor and name-slot counter, so each must leave the cursor just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_STATE_FILTERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using c = ValreRex.ASLL.c;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SECURITY_EVENT_STATE_FILTERSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until a child is parsed or the property is set. The writer treats null as having no
        /// children, and the parser creates the list only on the first matched child, so an element
        /// with no children yields null rather than an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Calls d.h.oop.__n27e57941036901c1dd22e0d4 first, then writes the element through kzg and
        /// appends a CR LF pair after the closing tag. kzg itself ends without that line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.kzg(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void kzg(XmlStreamWriter sbXml, string sTag)
        {
            // The value passed on is 5 plus the tag length. For sTag "SHORT-NAME-FRAGMENTS" (20
            // characters) it is 25. It is handed to __n25847212264bcb4a2fbc2383 before any part of
            // the opening tag is written.
            int iTagLengthTimes5 = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iTagLengthTimes5);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            {
                if(this.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Null entries are skipped, so fewer children than the list's Count may be
                    // written. Each child gets "SHORT-NAME-FRAGMENT" as both its tag and its type
                    // name.
                    foreach(SHORT_NAME_FRAGMENT el in this.m_SHORT_NAME_FRAGMENT)
                    {
                        if(el != null)
                        {
                            el.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                        }
                    }
                }

            }
            // Closes with the same sTag that opened the element, and adds no trailing line break.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is built with "SHORT-NAME-FRAGMENTS" as the expected root tag and false as
        /// its third argument. The using block disposes it even when parsing throws, and the
        /// end-tag flag from kzh is discarded.
        /// </summary>
        public static SECURITY_EVENT_STATE_FILTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return kzh(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the body of an element whose tag name has already been consumed. bScanEndTag
        /// reports to the caller whether a separate closing tag follows. When it is false, the
        /// returned object has a null list.
        /// </summary>
        internal unsafe static SECURITY_EVENT_STATE_FILTERSHORT_NAME_FRAGMENTS kzh(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SECURITY_EVENT_STATE_FILTERSHORT_NAME_FRAGMENTS o = new SECURITY_EVENT_STATE_FILTERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // If the cursor is on character 0x3e, it steps past it and the body is read. Otherwise
            // __nb20b79d72fb45f4d02c9b038 decides the flag, and a false result skips the child
            // loop entirely.
            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (char)0x3e)
            {
                ++s.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if(bScanEndTag)
            {
                // Increments the counter and stores the child tag name in the array slot it
                // indexes. The counter is decremented again after the loop, so the slot index is
                // back to its entry value on normal return.
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while(true)
                {
                    // Each pass calls __n5e747b5623309ecb8547ce49 before testing the next tag,
                    // then passes 0x15 to __n25847212264bcb4a2fbc2383.
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383((uint)0x15);
                    // The loop stops at the first element that is not the child tag. The test is a
                    // first-character check, then a second-character quick reject, then XORs of
                    // packed 64-, 32- and 16-bit reads covering the characters at offsets 0
                    // through 19 against constants. The OR of those XORs is zero only when every
                    // character matches, and __nc8d19c0233e2ff22d8e08c18(0x14) must also return
                    // true. This break is the loop's only exit.
                    if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != (char)0x3c || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != (char)0x53 || ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 0x0052004F00480053L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] ^ 0x0041004E002D0054L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] ^ 0x0046002D0045004DL) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13] ^ 0x004D004700410052L) | ((long)*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17] ^ 0x004E0045L) | ((long)*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 19] ^ 0x54L)) != 0x0L || !s.__nc8d19c0233e2ff22d8e08c18((uint)0x14))
                    {
                        break;
                    }

                    // Advances by 0x14 (20), exactly the span just compared, so aef starts right
                    // after the child's tag name.
                    s.__nfbf985a0b409cfd823ca7453 += 0x14U;
                    if(o.m_SHORT_NAME_FRAGMENT == null)
                    {
                        o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    // aef parses the child from the shared scanner and reports through
                    // bChildScanEndTag whether the child's closing tag still has to be consumed
                    // here.
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bChildScanEndTag));
                    if(bChildScanEndTag)
                    {
                        // The closing-tag test covers 21 characters (offsets 0 through 20). On a
                        // mismatch it calls __ne0e72642323c3b9944a1ee93 with the child name. If
                        // that call returns, the cursor still advances by 0x15 (21).
                        s.__n25847212264bcb4a2fbc2383((uint)0x16);
                        if((((long)*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x002F003CL) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 0x0052004F00480053L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] ^ 0x0041004E002D0054L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] ^ 0x0046002D0045004DL) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14] ^ 0x004D004700410052L) | ((long)*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18] ^ 0x004E0045L) | ((long)*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 20] ^ 0x54L)) != 0x0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 0x15U;
                        // A 0x3e right after the closing name is stepped over directly. Any other
                        // character is handed to __nf4a8642634f5dd9ed1159f35.
                        if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (char)0x3e)
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // TrimExcess shrinks the list's capacity to its count. It runs only when at least
                // one child was read.
                if(o.m_SHORT_NAME_FRAGMENT != null)
                {
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Restores the counter raised before the loop, then calls
                // __n5e747b5623309ecb8547ce49 once more before returning.
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Even without a body, __n5e747b5623309ecb8547ce49 is still called, so both
                // branches leave the scanner in the same step.
                s.__n5e747b5623309ecb8547ce49();
            }

            return o;
        }
    }

    public partial class SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_AP_IREFS
    {
        /// <summary>
        /// Null means no entries, as in the other wrapper. The parser allocates the list only when
        /// the first matching child is found.
        /// </summary>
        protected List<FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF> m_BLOCK_IF_STATE_ACTIVE_AP_IREF;
        public List<FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF> BLOCK_IF_STATE_ACTIVE_AP_IREF
        {
            get { return this.m_BLOCK_IF_STATE_ACTIVE_AP_IREF; }
            set { this.m_BLOCK_IF_STATE_ACTIVE_AP_IREF = value; }
        }

        /// <summary>
        /// Same pattern as the other wrapper: a guard call, the body through kzi, then a CR LF pair
        /// after the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.kzi(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void kzi(XmlStreamWriter sbXml, string sTag)
        {
            // For sTag "BLOCK-IF-STATE-ACTIVE-AP-IREFS" (30 characters) this is 35.
            int iTagLengthTimes5 = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iTagLengthTimes5);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            {
                if(this.m_BLOCK_IF_STATE_ACTIVE_AP_IREF != null)
                {
                    foreach(FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF el in this.m_BLOCK_IF_STATE_ACTIVE_AP_IREF)
                    {
                        if(el != null)
                        {
                            // Here the tag and type names differ. Each entry is written under
                            // "BLOCK-IF-STATE-ACTIVE-AP-IREF", and the child's ToXml gets
                            // "FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REF" as its
                            // type name.
                            el.ToXml(sbXml, "BLOCK-IF-STATE-ACTIVE-AP-IREF", "FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REF");
                        }
                    }
                }

            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_AP_IREFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BLOCK-IF-STATE-ACTIVE-AP-IREFS", false))
            {
                return kzj(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Same structure as kzh, with different spans. The opening child-tag test covers offsets 0
        /// through 29 and is followed by an advance of 0x1e (30). The closing test covers offsets 0
        /// through 30 and is followed by an advance of 0x1f (31).
        /// </summary>
        internal unsafe static SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_AP_IREFS kzj(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_AP_IREFS o = new SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_AP_IREFS();
            bScanEndTag = true;
            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (char)0x3e)
            {
                ++s.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if(bScanEndTag)
            {
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLOCK-IF-STATE-ACTIVE-AP-IREF";
                while(true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383((uint)0x1f);
                    // Any element other than the expected child ends the list. It is left
                    // unconsumed for the caller's end-tag handling.
                    if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != (char)0x3c || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != (char)0x42 || ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 0x0043004F004C0042L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] ^ 0x00460049002D004BL) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] ^ 0x004100540053002DL) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13] ^ 0x0041002D00450054L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17] ^ 0x0056004900540043L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 21] ^ 0x00500041002D0045L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 25] ^ 0x004500520049002DL) | ((long)*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 29] ^ 0x46L)) != 0x0L || !s.__nc8d19c0233e2ff22d8e08c18((uint)0x1e))
                    {
                        break;
                    }

                    s.__nfbf985a0b409cfd823ca7453 += 0x1eU;
                    if(o.m_BLOCK_IF_STATE_ACTIVE_AP_IREF == null)
                    {
                        o.m_BLOCK_IF_STATE_ACTIVE_AP_IREF = new List<FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF>();
                    }

                    // haj parses each entry's body, so the child type, not this wrapper, handles
                    // the entry's attributes and content.
                    o.m_BLOCK_IF_STATE_ACTIVE_AP_IREF.Add(ValreRex.ASLL.FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF.haj(s, out bool bChildScanEndTag));
                    if(bChildScanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383((uint)0x20);
                        if((((long)*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x002F003CL) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 0x0043004F004C0042L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] ^ 0x00460049002D004BL) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] ^ 0x004100540053002DL) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14] ^ 0x0041002D00450054L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18] ^ 0x0056004900540043L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 22] ^ 0x00500041002D0045L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 26] ^ 0x004500520049002DL) | ((long)*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 30] ^ 0x46L)) != 0x0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("BLOCK-IF-STATE-ACTIVE-AP-IREF");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 0x1fU;
                        if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (char)0x3e)
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // TrimExcess runs only when a list was created, so a body with no matching
                // children still returns null.
                if(o.m_BLOCK_IF_STATE_ACTIVE_AP_IREF != null)
                {
                    o.m_BLOCK_IF_STATE_ACTIVE_AP_IREF.TrimExcess();
                }

                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }

            return o;
        }
    }

    public partial class SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFSBLOCK_IF_STATE_ACTIVE_CP_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: the parser throws when no DEST attribute is present. On output its
        /// integer value selects an entry from c.e.de.
        /// </summary>
        protected BLOCK_STATE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. It stays null when the element has no body and is written only
        /// when non-null.
        /// </summary>
        protected string m_Value;
        public BLOCK_STATE__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
        /// Overrides the ARRefBase writer. sType is compared with this type's own name to decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed parts plus 8 per character of each non-null optional string. With a
            // 28-character tag and all optional strings null: 5+28+8+11+5+5+8+19+9+84+12 = 194. A
            // 3-character m_S would add 24.
            int iTagLengthTimes5 = 5 + sTag.Length + 8 + 11 + 5 + (this.m_S != null ? (this.m_S.Length * 8) : 0) + 5 + (this.m_T != null ? (this.m_T.Length * 8) : 0) + 8 + (this.m_BASE != null ? (this.m_BASE.Length * 8) : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (this.m_INDEX != null ? (this.m_INDEX.Length * 8) : 0) + 84 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iTagLengthTimes5);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // Callers that pass this type's exact name get no xsi:type attribute. Any other sType
            // writes one naming this type.
            if(sType != "SECURITY-EVENT-STATE-FILTERBLOCK-IF-STATE-ACTIVE-CP-REFSBLOCK-IF-STATE-ACTIVE-CP-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SECURITY-EVENT-STATE-FILTERBLOCK-IF-STATE-ACTIVE-CP-REFSBLOCK-IF-STATE-ACTIVE-CP-REF\"");
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The c.e.de lookup happens only when the enum's integer value is below 1. For other
            // values the attribute is written as an empty pair of quotes. The parser reads DEST
            // through the same table.
            if((int)this.m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.de[(int)this.m_DEST]);
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Optional attributes are written only when non-null, in the fixed order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX. Their values go through __n3a49d911419a67196df561c9, while
            // DEST goes through __nb34cdb7d35bdf9c33b336216.
            if(this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if(this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if(this.m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if(this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if(this.m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // With a null Value, the start tag is still followed directly by the closing tag,
            // giving empty content.
            if(this.m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFSBLOCK_IF_STATE_ACTIVE_CP_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The expected root tag is the element tag "BLOCK-IF-STATE-ACTIVE-CP-REF", not the
            // longer type name used for xsi:type.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BLOCK-IF-STATE-ACTIVE-CP-REF", false))
            {
                return kzk(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes in any order. Each pass tries every name in turn, and the flags below
        /// record which ones were already seen.
        /// </summary>
        internal unsafe static SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFSBLOCK_IF_STATE_ACTIVE_CP_REF kzk(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFSBLOCK_IF_STATE_ACTIVE_CP_REF o = new SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFSBLOCK_IF_STATE_ACTIVE_CP_REF();
            bool bHasDEST = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBASE = false;
            bool bHasBLUEPRINT_VALUE = false;
            bool bHasINDEX = false;
            while(true)
            {
                // Every pass calls __n5e747b5623309ecb8547ce49 and then
                // __n25847212264bcb4a2fbc2383(0x10). Before each candidate test, the name being
                // tried is stored in s.__n24ab43d3dfc57203cd8291af.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383((uint)0x10);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Checks the character at offset 1 first, then compares the five characters at
                // offsets 0 through 4 in one 64-bit and one 16-bit read. The advance of 5 matches
                // that span.
                if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == (char)0x45 && ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x0054005300450044L) | ((long)*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] ^ 0x3dL)) == 0x0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5U;
                    // A repeated attribute throws DuplicateAttribute with the position from
                    // s.__nc56c8504fd170a4b9af90909. The check runs after the cursor has already
                    // moved past the name.
                    if(bHasDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }

                    o.m_DEST = (BLOCK_STATE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.de);
                    bHasDEST = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // For one-letter names, a single 32-bit read compares both characters at
                    // offsets 0 and 1 at once, and the cursor then advances by 2.
                    if(*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x003d0053u)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2U;
                        if(bHasS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                        }

                        o.m_S = s.__n895a7a184db74916e849a5ff();
                        bHasS = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        // Same two-character test as for S, with a different constant. T is kept
                        // apart from S only by that value.
                        if(*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x003d0054u)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2U;
                            if(bHasT)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                            }

                            o.m_T = s.__n895a7a184db74916e849a5ff();
                            bHasT = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            // Same five-character span as DEST. The offset-1 character check tells
                            // BASE from BLUEPRINT-VALUE cheaply before the wide compare.
                            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == (char)0x41 && ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x0045005300410042L) | ((long)*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] ^ 0x3dL)) == 0x0L)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5U;
                                if(bHasBASE)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }

                                o.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bHasBASE = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover offsets 0 through 15, and the advance of
                                // 0x10 (16) matches that span.
                                if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == (char)0x4c && ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x00450055004C0042L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] ^ 0x004E004900520050L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 8] ^ 0x00410056002D0054L) | (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12] ^ 0x003D00450055004CL)) == 0x0L)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 0x10U;
                                    if(bHasBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }

                                    o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bHasBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // One 64-bit and one 32-bit read cover offsets 0 through 5,
                                    // and the advance of 6 matches.
                                    if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == (char)0x4e && ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x00450044004E0049L) | ((long)*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] ^ 0x003D0058L)) == 0x0L)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6U;
                                        if(bHasINDEX)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }

                                        o.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bHasINDEX = true;
                                    }
                                    else
                                    {
                                        // The attribute list ends on one of two forms: a 0x3e
                                        // character, or a character equal to 47 followed by 0x3e.
                                        // Anything else at the cursor is not a known attribute.
                                        if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (char)0x3e || *(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 47 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == (char)0x3e)
                                        {
                                            s.__n24ab43d3dfc57203cd8291af = null;
                                            // The current attribute name is cleared before the
                                            // end-of-tag checks. Only DEST is enforced; S, T,
                                            // BASE, BLUEPRINT-VALUE and INDEX stay null when
                                            // absent. The error names the type, not the tag.
                                            if(!bHasDEST)
                                            {
                                                throw new XmlScanException(Error.MissingRequiredAttribute, "SECURITY-EVENT-STATE-FILTERBLOCK-IF-STATE-ACTIVE-CP-REFSBLOCK-IF-STATE-ACTIVE-CP-REF", s.__nc56c8504fd170a4b9af90909);
                                            }

                                            bScanEndTag = true;
                                            // In the single-character form the cursor steps past
                                            // it and content follows. In the other form
                                            // __nfe493f531edc16447b242354 decides the flag, and
                                            // false leaves m_Value null.
                                            if(*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (char)0x3e)
                                            {
                                                ++s.__nfbf985a0b409cfd823ca7453;
                                            }
                                            else
                                            {
                                                bScanEndTag = s.__nfe493f531edc16447b242354();
                                            }

                                            if(bScanEndTag)
                                            {
                                                // Value is built by joining the results of two
                                                // scanner calls, in order, into one string.
                                                string sText = s.__n07a82d4871b7af9b64a27f37();
                                                o.m_Value = sText + s.__n2b556f842dd784d15915e97c();
                                                s.__n5e747b5623309ecb8547ce49();
                                            }
                                            else
                                            {
                                                s.__n5e747b5623309ecb8547ce49();
                                            }

                                            // Returning from inside the loop is the only normal
                                            // exit. Every other outcome either throws or goes
                                            // round again.
                                            return o;
                                        }
                                        else
                                        {
                                            // Input that matches no known attribute and no tag end
                                            // is passed to __n81a45d805e05f83160c284ff, after
                                            // which every attribute name is tried again.
                                            s.__n81a45d805e05f83160c284ff();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

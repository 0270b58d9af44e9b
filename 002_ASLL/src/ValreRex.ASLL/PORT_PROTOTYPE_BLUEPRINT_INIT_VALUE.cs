/*
 * Converts two schema element types between objects and XML text:
 * PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE, which has two optional child elements, and
 * PORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF, which has a required DEST
 * attribute and text content. On the write side, each public ToXml calls require on
 * VToolbox.INSTANCE and then an internal writer that passes the start tag, attributes, content and
 * tag name to XmlStreamWriter members in a fixed order. On the read side, each static FromXml
 * opens a global::Native.XmlStreamScanner over the input string and hands it to an internal scan
 * method. That method reads attributes in a loop, rejects repeats, and then reads children or
 * text. The scan methods read the scanner's buffer through unsafe pointers at its current position
 * and move that position forward as they match, starting with attribute names.
 */
using ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using c = global::ValreRex.ASLL.c;

namespace ValreRex.ASLL
{
    public partial class PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE : ARObjectBase
    {
        /// <summary>
        /// Child element read and written under the tag DATA-PROTOTYPE-REF. It stays null when the
        /// input lacks that child or when the scan flag for the start tag comes out false, and the
        /// writer then leaves it out.
        /// </summary>
        protected PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF m_DATA_PROTOTYPE_REF;

        /// <summary>
        /// Child element read and written under the tag VALUE, always after DATA-PROTOTYPE-REF. A
        /// null value means the writer emits nothing for it.
        /// </summary>
        protected PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEVALUE m_VALUE;

        public PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF DATA_PROTOTYPE_REF
        {
            get
            {
                return m_DATA_PROTOTYPE_REF;
            }
            set
            {
                m_DATA_PROTOTYPE_REF = value;
            }
        }

        public PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEVALUE VALUE
        {
            get
            {
                return m_VALUE;
            }
            set
            {
                m_VALUE = value;
            }
        }

        /// <summary>
        /// Runs the internal writer and then passes a carriage return and line feed pair to
        /// __n34ba19e9bfdbd1b774bd8080, so that pair follows the whole element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// The value handed to __n25847212264bcb4a2fbc2383 is a sum of fixed amounts, the tag
        /// length, and eight per character of each non-null S and T. For example, a 10-character
        /// tag with a 3-character S and no T gives 5+10+5+24+5+0+35+12 = 96.
        /// </summary>
        internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int num;
            num = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 35 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)num);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own name, so a caller that passes the exact name gets a tag
            // without it.
            if (sType != "PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE\"");
            }
            // S and T are written only when non-null. The fixed pieces go through
            // __n34ba19e9bfdbd1b774bd8080, and the attribute value goes through
            // __n3a49d911419a67196df561c9 between the quote pieces.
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
            // The start tag is closed and followed by a carriage return and line feed before the
            // children. The reference type below passes no such pair, so its text sits directly
            // after its start tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children go out in the order jrs reads them back, DATA-PROTOTYPE-REF then VALUE. A
            // null child is skipped entirely.
            if (m_DATA_PROTOTYPE_REF != null)
            {
                m_DATA_PROTOTYPE_REF.ToXml(sbXml, "DATA-PROTOTYPE-REF", "PORT-PROTOTYPE-BLUEPRINT-INIT-VALUEDATA-PROTOTYPE-REF");
            }
            if (m_VALUE != null)
            {
                m_VALUE.ToXml(sbXml, "VALUE");
            }
            // After all content, __n6d83278b37037cb5896dce68 receives the same sTag that opened
            // the element.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is built with this element's tag name and is disposed by the using block
        /// even if scanning throws. The end flag returned by jrs is not used here.
        /// </summary>
        public static PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE", overloadSwitch: false))
            {
                bool scanEndTag;
                return jrs(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Scans one element in two phases: first an attribute loop that fills S and T, then, if
        /// the flag says content follows, the two optional children in fixed order. The HashSet
        /// records each attribute name as it is matched, so a second S or T throws XmlScanException
        /// with XMLS_AttrDup and the scanner's __nc56c8504fd170a4b9af90909 value.
        /// </summary>
        internal static unsafe PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE jrs(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE pORT_PROTOTYPE_BLUEPRINT_INIT_VALUE = new PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE();
            HashSet<string> hashSet = new HashSet<string>();
            while (true)
            {
                // Each pass first calls __n5e747b5623309ecb8547ce49 and then
                // __n25847212264bcb4a2fbc2383 with 2 before testing. __nfbf985a0b409cfd823ca7453
                // counts 2-byte units, so it is multiplied by 2 to get the byte offset into the
                // buffer.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                // The name is stored on the scanner before its test, so the string the HashSet
                // records is the one that is current. The field is cleared to null once the loop
                // ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // A single 4-byte read compares two units at once. On a match, the position moves
                // past those two units before the value is taken from __n895a7a184db74916e849a5ff.
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (!hashSet.Add(s.__n24ab43d3dfc57203cd8291af))
                    {
                        throw new XmlScanException(Error.XMLS_AttrDup, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    // No continue is needed here: the else branch is skipped, control reaches the
                    // end of the loop body, and the next pass starts.
                    pORT_PROTOTYPE_BLUEPRINT_INIT_VALUE.m_S = s.__n895a7a184db74916e849a5ff();
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (!hashSet.Add(s.__n24ab43d3dfc57203cd8291af))
                        {
                            throw new XmlScanException(Error.XMLS_AttrDup, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        pORT_PROTOTYPE_BLUEPRINT_INIT_VALUE.m_T = s.__n895a7a184db74916e849a5ff();
                        continue;
                    }
                    // When neither S nor T matches, the loop ends only if the current one or two
                    // units pass the fixed end test. Anything else is handed to
                    // __n81a45d805e05f83160c284ff, and the loop repeats.
                    if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62 || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 62))
                    {
                        break;
                    }
                    s.__n81a45d805e05f83160c284ff();
                    continue;
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // The flag starts true and stays true when the one-unit test at the position passes,
            // in which case the position moves one unit forward; otherwise
            // __nfe493f531edc16447b242354 decides it. Here the flag decides whether children are
            // scanned. The same flag from each child's scan decides whether that child's trailing
            // sequence is checked.
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // __n422bc3492ff34cb974613531 is raised before each child and lowered after it,
                // and the slot it indexes in __n47583fe7b7ca5a7c666238e6 gets the child's tag
                // name. The raise and lower must stay paired on every path, including when the
                // child is absent.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DATA-PROTOTYPE-REF";
                s.__n25847212264bcb4a2fbc2383(20);
                // The child is taken only when the first two units and a run of 8-byte and 4-byte
                // reads all match, and __nc8d19c0233e2ff22d8e08c18 with 19 also returns true. The
                // differences are OR-ed together, so the test is zero only if every part is zero.
                // With no match, the child stays null and scanning moves on to VALUE.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 68 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 18296234267705412L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 22236875352703021L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 25051633709678676L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 23081141368324176L | (long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 4587589u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(19u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 19u;
                    pORT_PROTOTYPE_BLUEPRINT_INIT_VALUE.m_DATA_PROTOTYPE_REF = PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF.jrp(s, out var scanEndTag);
                    // When the child's scan reports content, the 20 units that follow are compared
                    // with a fixed sequence. A mismatch passes the child's tag name to
                    // __ne0e72642323c3b9944a1ee93. The position then advances 20 and either steps
                    // over one unit or calls __nf4a8642634f5dd9ed1159f35.
                    if (scanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(21);
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 18296234267705412L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 22236875352703021L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 25051633709678676L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 23081141368324176L | (long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 4587589u)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DATA-PROTOTYPE-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 20u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Lowering and raising the index around __n5e747b5623309ecb8547ce49 reuses the
                // same slot for VALUE. So VALUE is read whether or not DATA-PROTOTYPE-REF was
                // present, but only after it; a DATA-PROTOTYPE-REF placed after VALUE is never
                // tested by this method.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VALUE";
                s.__n25847212264bcb4a2fbc2383(7);
                // Same pattern as the first child with shorter reads: the start must match, and
                // __nc8d19c0233e2ff22d8e08c18 must accept 6, before
                // PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEVALUE.jrr scans the child.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 86 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 23925699442180182L | (long)(ulong)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(6u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    pORT_PROTOTYPE_BLUEPRINT_INIT_VALUE.m_VALUE = PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEVALUE.jrr(s, out var scanEndTag2);
                    if (scanEndTag2)
                    {
                        s.__n25847212264bcb4a2fbc2383(8);
                        // After __n25847212264bcb4a2fbc2383 with 8, seven units are compared
                        // through 4-byte, 8-byte and 2-byte reads. A mismatch goes to
                        // __ne0e72642323c3b9944a1ee93 with VALUE, and the position then moves 7
                        // before the one-unit test.
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23925699442180182L | (long)(ulong)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 69)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VALUE");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 7u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // The final lowering returns the index to its value from before the children, and
                // __n5e747b5623309ecb8547ce49 is called once more before the object is returned.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With the flag false, both children stay null and only
                // __n5e747b5623309ecb8547ce49 is called.
                s.__n5e747b5623309ecb8547ce49();
            }
            return pORT_PROTOTYPE_BLUEPRINT_INIT_VALUE;
        }
    }

    public partial class PORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: jrt throws XMLS_AttrMissing when it is absent. A newly created object
        /// holds the enum's zero value, and the writer writes a DEST attribute in every case.
        /// </summary>
        protected PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content between the tags. jrt builds it from two scanner calls, and the writer
        /// passes it on only when it is non-null.
        /// </summary>
        protected string m_Value;

        public PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// Same sequence as the init value type: require, then the internal writer, then a carriage
        /// return and line feed pair.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// The size sum adds eight per character of each non-null S, T, BASE, BLUEPRINT_VALUE and
        /// INDEX to fixed amounts and the tag length. For example, a 20-character tag with all five
        /// null gives 5+20+8+24+5+5+8+19+9+60+12 = 175.
        /// </summary>
        internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int num;
            num = 5 + sTag.Length + 8 + 24 + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length * 8)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length * 8)) + 60 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)num);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "PORT-PROTOTYPE-BLUEPRINT-MAPPINGPORT-PROTOTYPE-BLUEPRINT-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PORT-PROTOTYPE-BLUEPRINT-MAPPINGPORT-PROTOTYPE-BLUEPRINT-REF\"");
            }
            // DEST is written unconditionally. Only a numeric value below 1 is looked up in c.e.rb
            // and passed to __nb34cdb7d35bdf9c33b336216; any other value leaves the quotes empty.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.rb[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Optional attributes follow in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX,
            // and each is skipped when null.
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
            // No line break pair follows the start tag here, so any text value lies directly
            // between the start tag and the call to __n6d83278b37037cb5896dce68.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static PORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is opened with the tag name PORT-PROTOTYPE-BLUEPRINT-REF, not this
            // type's full name. The end flag from jrt is not used, and the scanner is disposed
            // afterwards.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PORT-PROTOTYPE-BLUEPRINT-REF", overloadSwitch: false))
            {
                bool scanEndTag;
                return jrt(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Uses the same attribute loop shape as jrs, but passes 16 to __n25847212264bcb4a2fbc2383
        /// and checks six names. Names are tested in the order DEST, S, T, BASE, BLUEPRINT-VALUE,
        /// INDEX, and the first match wins. Every matching branch ends in continue, so the next
        /// pass starts again from DEST.
        /// </summary>
        internal static unsafe PORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF jrt(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            PORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF pORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF = new PORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF();
            HashSet<string> hashSet = new HashSet<string>();
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // A match needs the unit at offset 1, an 8-byte read and a one-unit read, and then
                // moves the position 5 units. __n94e3eb4631c0de35e1c1c7c6 takes the same c.e.rb
                // that the writer indexes, and its result is cast to the enum.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 69 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (!hashSet.Add(s.__n24ab43d3dfc57203cd8291af))
                    {
                        throw new XmlScanException(Error.XMLS_AttrDup, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    pORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF.m_DEST = (PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.rb);
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (!hashSet.Add(s.__n24ab43d3dfc57203cd8291af))
                    {
                        throw new XmlScanException(Error.XMLS_AttrDup, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    pORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF.m_S = s.__n895a7a184db74916e849a5ff();
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (!hashSet.Add(s.__n24ab43d3dfc57203cd8291af))
                    {
                        throw new XmlScanException(Error.XMLS_AttrDup, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    pORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF.m_T = s.__n895a7a184db74916e849a5ff();
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                // BASE uses the same test shape over 5 units and INDEX over 6, while
                // BLUEPRINT-VALUE uses four 8-byte reads over 16 units. Because && short-circuits,
                // each longer read happens only after the unit at offset 1 matches.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 65 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (!hashSet.Add(s.__n24ab43d3dfc57203cd8291af))
                    {
                        throw new XmlScanException(Error.XMLS_AttrDup, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }
                    pORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF.m_BASE = s.__n895a7a184db74916e849a5ff();
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 76 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422138470236226L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 21955361721417808L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) - 18296242856329300L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 17170269937664076L) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    if (!hashSet.Add(s.__n24ab43d3dfc57203cd8291af))
                    {
                        throw new XmlScanException(Error.XMLS_AttrDup, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }
                    pORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 78 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422065455923273L | (long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 3997784u)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (!hashSet.Add(s.__n24ab43d3dfc57203cd8291af))
                    {
                        throw new XmlScanException(Error.XMLS_AttrDup, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    pORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    continue;
                }
                // Uses the same end test as jrs. Non-matching input is handed to
                // __n81a45d805e05f83160c284ff, and the loop repeats.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62 || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 62))
                {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute. If the HashSet never recorded it,
            // XMLS_AttrMissing is thrown with this type's name before any content is read.
            if (!hashSet.Contains("DEST"))
            {
                throw new XmlScanException(Error.XMLS_AttrMissing, "PORT-PROTOTYPE-BLUEPRINT-MAPPINGPORT-PROTOTYPE-BLUEPRINT-REF", s.__nc56c8504fd170a4b9af90909);
            }
            // Uses the same flag rule as jrs: true after the one-unit test passes, otherwise the
            // result of __nfe493f531edc16447b242354.
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // The text is the result of __n07a82d4871b7af9b64a27f37 followed by that of
                // __n2b556f842dd784d15915e97c, evaluated in that order. C# string concatenation
                // treats a null part as empty.
                string text = s.__n07a82d4871b7af9b64a27f37();
                pORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF.m_Value = text + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Without content, m_Value stays null, and the writer then emits nothing between
                // the tags.
                s.__n5e747b5623309ecb8547ce49();
            }
            return pORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF;
        }
    }
}

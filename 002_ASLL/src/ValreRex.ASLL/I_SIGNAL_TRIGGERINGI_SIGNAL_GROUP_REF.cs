/*
 * Writes one reference element as XML and reads it back from a scanner. ToXml calls
 * __n2db1beb22c24b1d2b270bcc3, which writes a start tag with the DEST attribute, any non-null S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, the text content, and the end tag. FromXml wraps
 * a string in an XmlStreamScanner and passes it to hlt. hlt builds a new instance by matching
 * attribute names one at a time, rejecting repeats and requiring DEST. It then reads the text
 * content when an end tag follows.
 */
using ValreRex.Xml.Dialects.File_I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Backing field for the DEST attribute; hlt throws when the attribute is absent from the
        /// input, so every parsed instance has it set from XML.
        /// </summary>
        protected I_SIGNAL_GROUP__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; when null nothing is written between the tags, and hlt sets it
        /// only when bScanEndTag is true.
        /// </summary>
        protected string m_Value;

        public I_SIGNAL_GROUP__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// The element is written first, then a CR LF pair, so each element written this way ends
        /// its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each non-null optional attribute adds 8 per character of its value to the fixed
            // parts, e.g. a 20-character sTag with all five optional fields null gives
            // 5+20+8+14+5+5+8+19+9+37+12 = 142.
            int SizeOf_Element = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 37 + 12;
            sbXml.__n25847212264bcb4a2fbc2383(((UInt32)(SizeOf_Element)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is emitted only when the caller's sType differs from this exact name, so a
            // caller passing it gets a plain tag.
            if (sType != "I-SIGNAL-TRIGGERINGI-SIGNAL-GROUP-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"I-SIGNAL-TRIGGERINGI-SIGNAL-GROUP-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Text for DEST is written only when the enum's integer value is below 1; any other
            // value leaves the attribute as DEST="" in the output.
            if (((int)(m_DEST)) < 0x1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(EnumStringsArray.ml[((int)(m_DEST))]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // The optional attributes follow in the fixed order S, T, BASE, BLUEPRINT-VALUE,
            // INDEX, each only when its field is non-null, matching the terms counted in
            // SizeOf_Element.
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
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null)
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is created on sXml with "I-SIGNAL-GROUP-REF" as its name argument and
        /// disposed by the using block once hlt returns; the bScanEndTag result is dropped.
        /// </summary>
        public static I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner parser_instance = new global::Native.XmlStreamScanner(sXml, "I-SIGNAL-GROUP-REF", false))
            {
                bool bScanEndTag;
                return I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF.hlt(parser_instance, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner positioned inside the start tag after its name; returns with
        /// bScanEndTag telling whether text content and an end tag were read.
        /// </summary>
        internal static unsafe I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF hlt(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF @this = new I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF();
            bool DEST_done = false;
            bool S_done = false;
            bool T_done = false;
            bool BASE_done = false;
            bool BLUEPRINT_VALUE_done = false;
            bool INDEX_done = false;
            // Each pass matches one attribute at the current position, testing in the nested order
            // DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX; __n24ab43d3dfc57203cd8291af holds the name
            // under test and is cleared to null after the loop.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(((UInt32)(16)));
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                if ((*((UInt64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453)) != ((UInt64)(23644254530502724))) || (((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 4] != '='))
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    if (*((UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453)) != ((UInt32)(3997779)))
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*((UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453)) != ((UInt32)(3997780)))
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            if ((*((UInt64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453)) != ((UInt64)(19422129879580738))) || (((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 4] != '='))
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                if (*((UInt64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453)) != ((UInt64)(19422138470236226)) || *((UInt64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453 + 4)) != ((UInt64)(21955361721417808)) || *((UInt64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453 + 8)) != ((UInt64)(18296242856329300)) || *((UInt64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453 + 12)) != ((UInt64)(17170269937664076)))
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    if (*((UInt64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453)) != ((UInt64)(19422065455923273)) || *((UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453 + 4)) != ((UInt32)(3997784)))
                                    {
                                        // No listed attribute matched: unless the position is at
                                        // '>' or "/>", __n81a45d805e05f83160c284ff is called and
                                        // scanning continues; at either marker the loop ends with
                                        // the position still on '>' or '/'.
                                        if (((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453] != '>' && (((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453] != '/' || ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 1] != '>'))
                                        {
                                            s.__n81a45d805e05f83160c284ff();
                                            continue;
                                        }
                                        break;
                                    }
                                    // Each match advances the position by the attribute name's
                                    // length plus one, e.g. INDEX is 5+1 = 6, BLUEPRINT-VALUE 15+1
                                    // = 16, before the value is read.
                                    s.__nfbf985a0b409cfd823ca7453 += 6;
                                    // A second occurrence of the same attribute throws
                                    // XmlScanException naming it, so each attribute is accepted at
                                    // most once.
                                    if (INDEX_done)
                                    {
                                        throw new XmlScanException(Error.__nbc9b484f521a7e1e11a7e47d, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    @this.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                    INDEX_done = true;
                                    continue;
                                }
                                s.__nfbf985a0b409cfd823ca7453 += 16;
                                if (BLUEPRINT_VALUE_done)
                                {
                                    throw new XmlScanException(Error.__nbc9b484f521a7e1e11a7e47d, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                }
                                @this.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                BLUEPRINT_VALUE_done = true;
                                continue;
                            }
                            s.__nfbf985a0b409cfd823ca7453 += 5;
                            if (BASE_done)
                            {
                                throw new XmlScanException(Error.__nbc9b484f521a7e1e11a7e47d, "BASE", s.__nc56c8504fd170a4b9af90909);
                            }
                            @this.m_BASE = s.__n895a7a184db74916e849a5ff();
                            BASE_done = true;
                            continue;
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (T_done)
                        {
                            throw new XmlScanException(Error.__nbc9b484f521a7e1e11a7e47d, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        @this.m_T = s.__n895a7a184db74916e849a5ff();
                        T_done = true;
                        continue;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (S_done)
                    {
                        throw new XmlScanException(Error.__nbc9b484f521a7e1e11a7e47d, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    @this.m_S = s.__n895a7a184db74916e849a5ff();
                    S_done = true;
                    continue;
                }
                s.__nfbf985a0b409cfd823ca7453 += 5;
                if (DEST_done)
                {
                    throw new XmlScanException(Error.__nbc9b484f521a7e1e11a7e47d, "DEST", s.__nc56c8504fd170a4b9af90909);
                }
                // DEST is read by passing EnumStringsArray.ml to __n94e3eb4631c0de35e1c1c7c6, and
                // the returned integer is cast to the enum.
                @this.m_DEST = (I_SIGNAL_GROUP__SUBTYPES_ENUM)(s.__n94e3eb4631c0de35e1c1c7c6(EnumStringsArray.ml));
                DEST_done = true;
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute; without it the whole element is rejected with
            // the element's name in the exception.
            if (DEST_done == false)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__nf3f516b5d7283509f7c2a16b, "I-SIGNAL-TRIGGERINGI-SIGNAL-GROUP-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // At '>' the position steps past it and content follows; otherwise the position is at
            // the '/' of "/>" and __nfe493f531edc16447b242354 decides bScanEndTag.
            if (((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453] != '>')
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            else
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            if (bScanEndTag)
            {
                // Value is the concatenation of the two scanner results, so a null element text is
                // never stored when an end tag was scanned.
                string xml_init = s.__n07a82d4871b7af9b64a27f37();
                @this.m_Value = xml_init + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return @this;
        }
    }
}

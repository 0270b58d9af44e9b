/*
 * Serializes a reference element that carries a DEST enum attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and a text value, and parses the same shape back.
 * ToXml writes the start tag, an xsi:type attribute when the caller's expected type name differs,
 * DEST, each non-null optional attribute in a fixed order, the text and the closing tag. FromXml
 * wraps a string in a scanner and calls kpt, which reads attributes in any order, throws on a
 * repeated attribute or a missing DEST, and then reads the text content. DEST is turned into text
 * and back through c.e.ba, indexed by the enum's integer value.
 */
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REF_SCAN_ENTER_EXCLUSIVE_AREA_REF_xsd;
#pragma warning disable 1591

namespace ValreRex.ASLL {
    /// <remarks/>
    public partial class RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF : ARRefBase {

        /// <summary>
        /// Always written by ToXml and required by kpt, so an element without it cannot be read
        /// back.
        /// </summary>
        protected EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content between the tags; null writes nothing, but the element is still written
        /// with separate start and end tags.
        /// </summary>
        protected string m_Value;

        /// <remarks/>
        public EXCLUSIVE_AREA__SUBTYPES_ENUM DEST {
            get {
                return this.m_DEST;
            }
            set {
                this.m_DEST = value;
            }
        }

        /// <remarks/>
        public string Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }

        #region ToXml

        /// <summary>
        /// After the call on the first line, the element is written by the member below, and a
        /// carriage return and line feed follow the closing tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }

        unsafe internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Fixed overhead for every attribute name is counted even when the attribute is
            // absent, and only the value lengths depend on the data, at 8 per character. With a
            // 28-character tag and every optional string null the total is
            // 5+28+22+5+5+8+19+9+72+12 = 185, and an S of 10 characters adds 80 to make 265.
            int zCount = 5
                + sTag.Length
                /* xsi:type="..." */ + 8 + 14
                /* S="" */ + 5 + (m_S!=null ? m_S.Length*8 : 0)
                /* T="" */ + 5 + (m_T!=null ? m_T.Length*8 : 0)
                /* BASE="" */ + 8 + (m_BASE!=null ? m_BASE.Length*8 : 0)
                /* BLUEPRINT-VALUE="" */ + 19 + (m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0)
                /* INDEX="" */ + 9 + (m_INDEX!=null ? m_INDEX.Length*8 : 0)
                + 72
                + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)zCount);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // String != compares values, so a caller that passes exactly this type's name gets a
            // plain element with no xsi:type attribute.
            if( sType!="RUNNABLE-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFSCAN-ENTER-EXCLUSIVE-AREA-REF") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"RUNNABLE-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFSCAN-ENTER-EXCLUSIVE-AREA-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only an enum value whose integer is below 1 is looked up and written; for example a
            // value of 1 leaves the output as DEST="" with nothing between the quotes.
            if((int)(m_DEST)<1) {
                sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.ba[(int)(m_DEST)]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when non-null, so an empty string still
            // produces the attribute with an empty value, while null omits it.
            if( m_S!=null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if( m_T!=null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if( m_BASE!=null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if( m_BLUEPRINT_VALUE!=null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if( m_INDEX!=null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // The '>' above is always written, so a null value gives an empty element with an
            // explicit closing tag rather than a self-closing one.
            if( m_Value!=null) {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        #endregion

        #region FromXml

        static public RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed by the using block, and kpt's end-tag flag is discarded.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CAN-ENTER-EXCLUSIVE-AREA-REF", false)) {
                bool bScanEndTag;
                return RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF.kpt(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes until the start tag ends, keeping one flag per attribute so that a
        /// repeat throws DuplicateAttribute.
        /// </summary>
        unsafe internal static RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF kpt(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF result = new RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF();

            bool X_DEST = false; bool X_S = false; bool X_T = false; bool X_BASE = false; bool X_BLUEPRINT_VALUE = false; bool X_INDEX = false;
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // The scanner field is set to each attribute name just before that name is tested
                // and is cleared to null after the loop.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Comparing the second character first rejects most other names cheaply; the full
                // match reads four characters as one 8-byte value and the fifth as a 2-byte value,
                // then moves past all five.
                if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'E')
                   && ((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-0x0054005300450044L)
                   |(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2))-0x003du))==0) {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if(X_DEST) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The value is converted by a scanner member using c.e.ba, and its result is
                    // cast to the enum.
                    result.m_DEST = (ValreRex.ASLL.EXCLUSIVE_AREA__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.ba);
                    X_DEST = true;
                  continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // One 4-byte read covers two characters, so S and T are each matched in a single
                // comparison and consume 2 characters.
                if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 0x003d0053u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if(X_S) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    X_S = true;
                  continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 0x003d0054u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if(X_T) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    X_T = true;
                  continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'A')
                   && ((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-0x0045005300410042L)
                   |(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2))-0x003du))==0) {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if(X_BASE) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_BASE = s.__n895a7a184db74916e849a5ff();
                    X_BASE = true;
                  continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // This name is matched through its second character, then four 8-byte reads
                // covering 16 characters, all of which are consumed.
                if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'L')
                   && ((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-0x00450055004c0042L)
                   |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2))-0x004e004900520050L)
                   |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+8)*2))-0x00410056002d0054L)
                   |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+12)*2))-0x003d00450055004cL))==0) {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if(X_BLUEPRINT_VALUE) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    X_BLUEPRINT_VALUE = true;
                  continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // One 8-byte and one 4-byte read cover 6 characters, which are consumed on a
                // match.
                if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'N')
                   && ((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-0x00450044004e0049L)
                   |(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2))-0x003d0058u))==0) {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if(X_INDEX) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    X_INDEX = true;
                  continue;
                }
                // The loop stops at '>' or at '/' followed by '>'; any other text goes to the
                // scanner member below, and the loop runs again.
                if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>') || ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '/') && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == '>'))) {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;

            // DEST is the one required attribute, so an element carrying only the optional
            // attributes throws SubtypeAttribute with this type's name.
            if(!X_DEST) {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SubtypeAttribute, "RUNNABLE-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFSCAN-ENTER-EXCLUSIVE-AREA-REF", s.__nc56c8504fd170a4b9af90909);
            }

            bScanEndTag = true;
            // A '>' means content follows and is stepped over; otherwise a scanner member decides,
            // and a false leaves m_Value null.
            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>') {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if( bScanEndTag) {
                // The first scanner call runs on its own line before the second, so its text comes
                // first; m_Value is that string followed by the second call's result.
                string prev_m_Value = s.__n07a82d4871b7af9b64a27f37();
                result.m_Value = prev_m_Value + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            } else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }

        #endregion
    }
}

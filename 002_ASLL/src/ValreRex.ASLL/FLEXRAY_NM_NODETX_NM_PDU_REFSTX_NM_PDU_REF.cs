/*
 * Holds one reference element with a required DEST enum attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes inherited from ARRefBase, and a text value. ToXml calls
 * __n2db1beb22c24b1d2b270bcc3, which computes a length hint, then writes the opening tag with DEST
 * and each non-null optional attribute, the text, and the closing tag. gto reads the same shape
 * from a scanner. It loops over attributes at the cursor, matching each name against fixed unit
 * sequences and rejecting repeats, until the start tag ends. It then requires DEST, reads the text
 * if a body follows, and returns a flag that tells the caller, such as gtq, whether it must
 * consume the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Reflection.Emit;

using d.h;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class FLEXRAY_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF : ARRefBase
    {
        /// <summary>
        /// Required when reading: gto throws MissingAttribute if it never sees it. When writing,
        /// only values below 1 are looked up in c.e.eq; any other value yields an empty DEST
        /// attribute.
        /// </summary>
        protected NM_PDU__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Written only when non-null, and set by gto only when the element has a body; an element
        /// without one leaves it null.
        /// </summary>
        protected string m_Value;
        
        // Properties:
        // -----------
        
        // DEST
        public NM_PDU__SUBTYPES_ENUM DEST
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
        
        // Value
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


        // To Xml:
        // -------
        
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            oop.h();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The inherited attribute fields are read into locals once, and the same locals serve
            // both the length hint and the null checks before each write.
            string s1 = m_S;
            string s2 = m_T;
            string s3 = m_BASE;
            string s4 = m_BLUEPRINT_VALUE;
            string s5 = m_INDEX;
            
            // Fixed addends match each attribute's prefix plus its closing quote, e.g. 8 for `
            // DEST="` and `"`, and each non-null value adds 8 per character. With tag
            // TX-NM-PDU-REF (13 units) and every optional value null: 5+13+8+6+5+5+8+19+9+42+12 =
            // 132; an S of "AB" adds 16, giving 148.
            int iLen = 5 + sTag.Length
                     + 8 + 6
                     + 5 + (s1 != null ? s1.Length * 8 : 0)
                     + 5 + (s2 != null ? s2.Length * 8 : 0)
                     + 8 + (s3 != null ? s3.Length * 8 : 0)
                     + 19 + (s4 != null ? s4.Length * 8 : 0)
                     + 9 + (s5 != null ? s5.Length * 8 : 0)
                     + 42 + 12;
            
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);  
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');  
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

            // xsi:type is written only when the caller's type name differs from this class's name;
            // the container's gtp passes exactly this name, so elements written through it carry
            // no xsi:type.
            if (sType != "FLEXRAY-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF\"");
            }
            // DEST is written on every call, even when the lookup below writes nothing between the
            // quotes.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            
            // For values below 1, such as 0, the enum value is used as an index into c.e.eq;
            // larger values skip the lookup.
            if ((int)m_DEST < 1)    
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.eq[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');

            // Optional attributes are written in a fixed order, S, T, BASE, BLUEPRINT-VALUE,
            // INDEX, and only when non-null; gto accepts them in any order.
            if (s1 != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(s1);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (s2 != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(s2);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (s3 != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(s3);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (s4 != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(s4);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (s5 != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(s5);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            
            // A null value still produces an opening and closing tag, just with nothing between
            // them.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        // From Xml:
        // -----------
        
        // FromXml   FLEXRAY_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF
        public static FLEXRAY_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF FromXml(string sXml) 
        {
            oop.h();
            
            // The scanner is disposed even when gto throws for a missing or repeated attribute.
            using (XmlScanner s = new XmlScanner(sXml, "TX-NM-PDU-REF", false))   
            {
                bool bScanEndTag;
                return gto(s, out bScanEndTag);
            }
        }
        
        internal static unsafe FLEXRAY_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF gto(XmlScanner s, out bool bScanEndTag) 
        {
            FLEXRAY_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF o = new FLEXRAY_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF();
            // Each flag is set true once its attribute has been read; a second occurrence of the
            // same name throws AttributeAlreadyExist, e.g. DEST given twice fails on the second
            // one.
            bool bNotRead_DEST = false;
            bool bNotRead_S = false;
            bool bNotRead_T = false;
            bool bNotRead_BASE = false;
            bool bNotRead_BLUEPRINT_VALUE = false;
            bool bNotRead_INDEX = false;

            // Each pass reads one attribute. Names are tested in a fixed order, with _ID set to
            // the name under test before each test; the loop exits only at the end of the start
            // tag or by an exception.
            while(true) 
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                s._ID = "DEST";
      
                // One unit is checked on its own first for a cheap reject; after that a 64-bit
                // read of four units and one more unit must both equal their constants, so the
                // match spans 5 units, which the cursor then skips.
                if (*(ushort*)(s._iBuffer + (0 + (s._i + 1) * 2)) == 69 && ((long)*(ulong*)(s._iBuffer + (0 + (s._i + 0) * 2)) - 23644254530502724L | (long)(ulong)((uint)(*(ushort*)(s._iBuffer + (0 + (s._i + 4) * 2)))) - 61L) == 0L)
                {
                    
                    s._i += 5u;
                    
                    // The cursor has already moved past the name when a repeat is detected, and
                    // the error reports the scanner's current _iIndex.
                    if (bNotRead_DEST)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyExist, "DEST", s._iIndex);  
                    }
                    
                    // The value is read against the same c.e.eq table that the writer indexes, and
                    // the result is cast to the enum.
                    o.m_DEST = (NM_PDU__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.eq);  
                    
                    bNotRead_DEST = true;
                }
                else
                {
                    s._ID = "S";
                    
                    // S and T are each matched with a single 32-bit read covering two units, and
                    // the cursor then advances by 2.
                    if (*(uint*)(s._iBuffer + (0 + (s._i + 0) * 2)) == 3997779U)
                    {
                        s._i += 2u;
                        
                        if (bNotRead_S)
                        {
                            throw new XmlScanException(Error.AttributeAlreadyExist, "S", s._iIndex);  
                        }
                        
                        o.m_S = s.__n895a7a184db74916e849a5ff();  
                        
                        bNotRead_S = true;
                    }
                    else
                    {
                        s._ID = "T";
                        
                        if (*(uint*)(s._iBuffer + (0 + (s._i + 0) * 2)) == 3997780U)
                        {
                            s._i += 2u;
                            
                            if (bNotRead_T)
                            {
                                throw new XmlScanException(Error.AttributeAlreadyExist, "T", s._iIndex);  
                            }
                            
                            o.m_T = s.__n895a7a184db74916e849a5ff();  
                            
                            bNotRead_T = true;
                        }
                        else
                        {
                            s._ID = "BASE";
                            
                            // Same form as the DEST test: one early unit, then a 64-bit read plus
                            // one unit, 5 units in total.
                            if (*(ushort*)(s._iBuffer + (0 + (s._i + 1) * 2)) == 65 && ((long)*(ulong*)(s._iBuffer + (0 + (s._i + 0) * 2)) - 19422129879580738L | (long)(ulong)((uint)(*(ushort*)(s._iBuffer + (0 + (s._i + 4) * 2)))) - 61L) == 0L)
                            {
                                s._i += 5u;
                                
                                if (bNotRead_BASE)
                                {
                                    throw new XmlScanException(Error.AttributeAlreadyExist, "BASE", s._iIndex);  
                                }
                                
                                o.m_BASE = s.__n895a7a184db74916e849a5ff();  
                                
                                bNotRead_BASE = true;
                            }
                            else
                            {
                                s._ID = "BLUEPRINT-VALUE";
                                
                                // Four 64-bit reads cover 16 units, matching the 16-unit advance
                                // that follows.
                                if (*(ushort*)(s._iBuffer + (0 + (s._i + 1) * 2)) == 76 && ((long)*(ulong*)(s._iBuffer + (0 + (s._i + 0) * 2)) - 19422138470236226L | (long)*(ulong*)(s._iBuffer + (0 + (s._i + 4) * 2)) - 21955361721417808L | (long)*(ulong*)(s._iBuffer + (0 + (s._i + 8) * 2)) - 18296242856329300L | (long)*(ulong*)(s._iBuffer + (0 + (s._i + 12) * 2)) - 17170269937664076L) == 0L)
                                {
                                    s._i += 16u;
                                    
                                    if (bNotRead_BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.AttributeAlreadyExist, "BLUEPRINT-VALUE", s._iIndex);  
                                    }
                                    
                                    o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();  
                                    
                                    bNotRead_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s._ID = "INDEX";
                                    
                                    // A 64-bit read plus a 32-bit read cover 6 units, the amount
                                    // the cursor skips.
                                    if (*(ushort*)(s._iBuffer + (0 + (s._i + 1) * 2)) == 78 && ((long)*(ulong*)(s._iBuffer + (0 + (s._i + 0) * 2)) - 19422065455923273L | (long)(ulong)((uint)(*(uint*)(s._iBuffer + (0 + (s._i + 4) * 2)))) - 3997784L) == 0L)
                                    {
                                        s._i += 6u;
                                        
                                        if (bNotRead_INDEX)
                                        {
                                            throw new XmlScanException(Error.AttributeAlreadyExist, "INDEX", s._iIndex);  
                                        }
                                        
                                        o.m_INDEX = s.__n895a7a184db74916e849a5ff();  
                                        
                                        bNotRead_INDEX = true;
                                    }
                                    else
                                    {
                                        // If no name matched, the loop ends when the cursor sits
                                        // on either of two fixed end sequences, one unit or two
                                        // units long; anything else is passed to
                                        // __n81a45d805e05f83160c284ff and the loop goes on.
                                        if (*(ushort*)(s._iBuffer + (0 + (s._i + 0) * 2)) == 62 || *(ushort*)(s._iBuffer + (0 + (s._i + 0) * 2)) == 47 && *(ushort*)(s._iBuffer + (0 + checked(s._i + 1u) * 2)) == 62)   
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            s.__n81a45d805e05f83160c284ff();  
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // _ID is cleared once attribute reading ends, so it holds a name only while attributes
            // are being matched.
            s._ID = null;
            
            // DEST is the only required attribute; the error carries the type name and the
            // scanner's position.
            if (bNotRead_DEST == false)
            {
                throw new XmlScanException(Error.MissingAttribute, "FLEXRAY-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF", s._iIndex);  
            }
            
            // The cursor is still on the end sequence that stopped the loop; a direct one-unit
            // match means a body follows, otherwise __nfe493f531edc16447b242354 decides, and the
            // result is returned to the caller.
            bScanEndTag = true;
            
            if (*(ushort*)(s._iBuffer + (0 + (s._i + 0) * 2)) == 62)  
                s._i += 1;
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();  
            }
            
            if (bScanEndTag)
            {
                string s1 = s.__n07a82d4871b7af9b64a27f37();  
                // The text value is built by joining the results of two scanner reads, taken in
                // order.
                o.m_Value = s1 + s.__n2b556f842dd784d15915e97c();  
                s.__n5e747b5623309ecb8547ce49();  
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();  
            }
            // When no body was found, Value stays null while the attributes that were read are
            // kept.
            return o;
        }
        
        // Default constructor
        
        public FLEXRAY_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF() : base() 
        {
        }
    }
}

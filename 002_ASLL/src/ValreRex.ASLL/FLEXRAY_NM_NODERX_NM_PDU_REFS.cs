/*
 * Reads and writes a container element whose only content is a list of
 * FLEXRAY_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF children. ToXml calls gtm, which writes the opening
 * tag, has each non-null child write itself with a fixed tag and type name, and then writes the
 * closing tag. FromXml wraps the input string in an XmlScanner and passes it to gtn. gtn moves the
 * scanner's cursor forward, hands each child element to the child class's gtl, and consumes that
 * child's closing tag when gtl reports one is still pending. The list is created only when the
 * first child is found, so an empty container keeps a null list.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_NODERX_NM_PDU_REFS;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Reflection.Emit;
using System.Collections.Generic;

using d.h;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class FLEXRAY_NM_NODERX_NM_PDU_REFS
    {
        
        /// <summary>
        /// Stays null until gtn finds a first child or a caller assigns a list; gtm treats null the
        /// same as an empty list and writes only the open and close tags.
        /// </summary>
        protected System.Collections.Generic.List<FLEXRAY_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF>m_RX_NM_PDU_REF;
        
        // Properties:
        // -----------
        
        // RX_NM_PDU_REF
        public System.Collections.Generic.List<FLEXRAY_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF> RX_NM_PDU_REF
        {
            get
            {
                return m_RX_NM_PDU_REF;
            }
            set
            {
                m_RX_NM_PDU_REF = value;
            }
        }
        
        // To Xml:
        // -------
        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            oop.h();
            gtm(sbXml, sTag);
            // gtm ends after the closing tag, so the trailing line break is added only on this
            // public path and not when a parent calls gtm directly.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void gtm(XmlStreamWriter sbXml, string sTag)
        {
            // The length hint is the tag length plus a fixed 5; for the tag RX-NM-PDU-REFS (14
            // units) it is 5 + 14 = 19, passed before any text is written.
            int iLen = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);  
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');  
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            
            if (m_RX_NM_PDU_REF != null)
            {
                foreach (FLEXRAY_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF xChild in m_RX_NM_PDU_REF)
                {
                    if (xChild != null)
                    {
                        // Null entries in the list are skipped and produce no element, so writing
                        // and then reading a list with nulls gives back a shorter list.
                        xChild.ToXml(sbXml, "RX-NM-PDU-REF", "FLEXRAY-NM-NODERX-NM-PDU-REFSRX-NM-PDU-REF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        // From Xml:
        // -----------
        
        
        
        
        // FromXml   FLEXRAY_NM_NODERX_NM_PDU_REFS
        public static FLEXRAY_NM_NODERX_NM_PDU_REFS FromXml(string sXml) 
        {
            oop.h();
            
            // The using block disposes the scanner whether gtn returns or throws; the end-tag flag
            // that gtn reports is not needed at the top level.
            using (XmlScanner s = new XmlScanner(sXml, "RX-NM-PDU-REFS", false))
            {
                bool bScanEndTag;
                return gtn(s, out bScanEndTag);
            }
        }
        
        internal static unsafe FLEXRAY_NM_NODERX_NM_PDU_REFS gtn(XmlScanner s, out bool bScanEndTag) 
        {
            FLEXRAY_NM_NODERX_NM_PDU_REFS o = new FLEXRAY_NM_NODERX_NM_PDU_REFS();
            bScanEndTag = true;
            
            // The buffer is read in 2-byte units, so the cursor _i is doubled to get a byte
            // offset; on a direct match of this one unit the cursor steps over it, otherwise
            // __nb20b79d72fb45f4d02c9b038 decides whether a body follows.
            if (*(ushort*)(s._iBuffer + (0 + (s._i + 0) * 2)) == 62)  
                s._i += 1;
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            
            if (bScanEndTag)
            {
                // _i1 acts as a depth counter: the child name is stored at the new depth while the
                // loop runs, and the depth is lowered again once the loop ends.
                s._i1++;
                s.__n47583fe7b7ca5a7c666238e6[(int)s._i1] = "RX-NM-PDU-REF";
                
                while (true)
                {

                    s.__n5e747b5623309ecb8547ce49();  
                    s.__n25847212264bcb4a2fbc2383(15);  
                    
                    // Each pass reads one child. The test compares a fixed 14-unit sequence at the
                    // cursor: first one unit on its own, then 64-bit reads of four units each plus
                    // a final unit, whose differences from constants are OR-ed so the result is
                    // zero only if every unit matches; any mismatch, or a false result from
                    // __nc8d19c0233e2ff22d8e08c18(14), ends the loop.
                    if (*(ushort*)(s._iBuffer + (0 + (s._i + 0) * 2)) != 60 || *(ushort*)(s._iBuffer + (0 + checked(s._i + 1u) * 2)) != 82 || ((long)*(ulong*)(s._iBuffer + (0 + checked(s._i + 1u) * 2)) - 21955241462726738L | (long)*(ulong*)(s._iBuffer + (0 + checked(s._i + 5u) * 2)) - 19140642016657485L | (long)*(ulong*)(s._iBuffer + (0 + checked(s._i + 9u) * 2)) - 19422125583302741L | (long)(ulong)((uint)(*(ushort*)(s._iBuffer + (0 + checked(s._i + 13u) * 2))) - 70U)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(14)) 
                    {
                        break;
                    }
                    
                    // Skips the 14 matched units so that gtl starts right after them.
                    s._i += 14u;
                    
                    if (o.m_RX_NM_PDU_REF == null)
                    {
                        o.m_RX_NM_PDU_REF = new System.Collections.Generic.List<FLEXRAY_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF>();
                    }
                    bool bChildScanEndTag;
                    o.m_RX_NM_PDU_REF.Add(FLEXRAY_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF.gtl(s, out bChildScanEndTag));
                    
                    // A true flag means the child had a body and its closing tag is still in the
                    // buffer; it must be consumed here before the next child can be matched.
                    if (bChildScanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(16);
                        // Checks 15 units: a 32-bit read of two units, the same three 64-bit
                        // constants as the opening test, and a final unit; a mismatch goes to
                        // __ne0e72642323c3b9944a1ee93 with the expected child name.
                        if ((long)(ulong)((uint)(*(uint*)(s._iBuffer + (0 + s._i * 2))) - 3080252U) != 0L || (long)*(ulong*)(s._iBuffer + (0 + checked(s._i + 2u) * 2)) - 21955241462726738L != 0L || (long)*(ulong*)(s._iBuffer + (0 + checked(s._i + 6u) * 2)) - 19140642016657485L != 0L || (long)*(ulong*)(s._iBuffer + (0 + checked(s._i + 10u) * 2)) - 19422125583302741L != 0L || (long)(ulong)((uint)(*(ushort*)(s._iBuffer + (0 + checked(s._i + 14u) * 2)))) - 70L != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("RX-NM-PDU-REF");  
                        }
                        s._i += 15u;
                        
                        // After the 15 units, the next unit is stepped over on a direct match;
                        // otherwise __nf4a8642634f5dd9ed1159f35 handles the cursor.
                        if (*(ushort*)(s._iBuffer + (0 + (s._i + 0) * 2)) == 62)  
                            s._i += 1;
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();  
                        }
                    }
                }
                
                if (o.m_RX_NM_PDU_REF != null)
                {
                    // Drops spare capacity once all children have been added; this runs only if at
                    // least one child was found.
                    o.m_RX_NM_PDU_REF.TrimExcess();
                }
                s._i1--;

                s.__n5e747b5623309ecb8547ce49();  
            }
            else
            {
                // With no body the child loop never runs, _i1 is left unchanged and the list stays
                // null.
                s.__n5e747b5623309ecb8547ce49();  
            }
            return o;
        }
        
        // Default constructor
        
        public FLEXRAY_NM_NODERX_NM_PDU_REFS() : base() 
        {
        }
    }
}

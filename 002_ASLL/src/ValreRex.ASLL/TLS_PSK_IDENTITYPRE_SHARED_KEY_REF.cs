/*
 * Converts one reference element between XML and an object. The element has an enumerated DEST
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content held in
 * m_Value. ToXml always writes DEST and writes each non-null optional attribute and the text. nbx
 * accepts the attributes in any order, rejects duplicates and a missing DEST, then reads the text.
 * nbx runs either from TLS_PSK_IDENTITY.nby for its PRE-SHARED-KEY-REF child or through FromXml;
 * it never consumes the closing tag. Only DEST and m_Value are declared in this class.
 */
using ValreRex.Xml.Dialects.File_TLS_PSK_IDENTITYPRE_SHARED_KEY_REF;
using Formatting = System.Xml.Formatting;
using System.Runtime.CompilerServices;
using System.Xml;
namespace ValreRex.ASLL
{
	// 
	// Complextype of TLS-PSK-IDENTITYPRE_SHARED_KEY_REF
	// 
	public class TLS_PSK_IDENTITYPRE_SHARED_KEY_REF : ARRefBase
	{
	    /// <summary>
	    /// A new object holds the enum's zero value here, and ToXml writes DEST even if it was
	    /// never set.
	    /// </summary>
	    protected CRYPTO_SERVICE_KEY__SUBTYPES_ENUM m_DEST;

	    /// <summary>
	    /// Text between the tags. ToXml writes none when this is null, and after nbx it stays null
	    /// only when no content was read.
	    /// </summary>
	    protected string m_Value;

	    public CRYPTO_SERVICE_KEY__SUBTYPES_ENUM DEST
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
	    /// Writes the element, then one CR LF pair after its end tag.
	    /// </summary>
	    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	    {
	        d.h.oop.__n27e57941036901c1dd22e0d4();
	        __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
	        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	    }

	    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	    {
	        // Counts only tag and attribute text: fixed amounts plus eight per character of each
	        // optional attribute, and nothing for m_Value. Example: tag "PRE-SHARED-KEY-REF" (18
	        // characters) with every optional attribute null gives 5 + 18 + 8 + 18 + 5 + 5 + 8 +
	        // 19 + 9 + 34 + 12 = 141.
	        int nInitStrLength = (5 + sTag.Length 
	                    + 8 + 18 + 5 + (m_S != null ? m_S.Length*8 : 0) 
	                    + 5 + (m_T != null ? m_T.Length*8 : 0) 
	                    + 8 + (m_BASE != null ? m_BASE.Length*8 : 0)
	                    + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)
	                    + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0)
	                    + 34 
	                    + 12);

	        sbXml.__n25847212264bcb4a2fbc2383((uint)nInitStrLength);
	        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
	        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
	        // TLS_PSK_IDENTITY passes exactly this name, so no xsi:type appears when the element
	        // is written as its child.
	        if(sType != "TLS-PSK-IDENTITYPRE-SHARED-KEY-REF")
	        {
	            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TLS-PSK-IDENTITYPRE-SHARED-KEY-REF\"");
	        }

	        sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
	        // DEST="" is always written. The entry of c.e.fv at index (int)m_DEST goes between the
	        // quotes only when that integer is below 1: a value of 0 writes entry 0, and a value
	        // of 1 or more leaves the quotes empty.
	        if((int)(m_DEST) < 1)
	        {
	            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fv[ (int)(m_DEST) ]);
	        }

	        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
	        // The optional attributes follow in a fixed order, each only when non-null, while nbx
	        // reads them in any order.
	        if(m_S != null)
	        {
	            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
	            sbXml.__n3a49d911419a67196df561c9(m_S);
	            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
	        }

	        if(m_T != null)
	        {
	            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
	            sbXml.__n3a49d911419a67196df561c9(m_T);
	            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
	        }

	        if(m_BASE != null)
	        {
	            sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
	            sbXml.__n3a49d911419a67196df561c9(m_BASE);
	            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
	        }

	        if(m_BLUEPRINT_VALUE != null)
	        {
	            sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
	            sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
	            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
	        }

	        if(m_INDEX != null)
	        {
	            sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
	            sbXml.__n3a49d911419a67196df561c9(m_INDEX);
	            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
	        }

	        // The text follows the '>' directly and the end tag follows the text directly, with no
	        // whitespace added around m_Value.
	        sbXml.__n34ba19e9bfdbd1b774bd8080('>');
	        if(m_Value != null)
	        {
	            sbXml.__n3a49d911419a67196df561c9(m_Value);
	        }
	        sbXml.__n6d83278b37037cb5896dce68(sTag);
	    }

	    /// <summary>
	    /// The scanner gets "PRE-SHARED-KEY-REF" as the expected root, and the using block disposes
	    /// it even if nbx throws. nbx's end-tag flag is discarded.
	    /// </summary>
	    public static TLS_PSK_IDENTITYPRE_SHARED_KEY_REF FromXml(string sXml)
	    {
	        d.h.oop.__n27e57941036901c1dd22e0d4();
	        using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PRE-SHARED-KEY-REF", false))
	        {
	            bool bScanEndTag;
	            return nbx(scanner, out bScanEndTag);
	        }

	    }

	    /// <summary>
	    /// Each of the six flags marks one attribute as already seen, so a repeat throws
	    /// LSS_ERR_ATTRIBUTE_MULTIPLY naming it. Attributes are tested in the order DEST, S, T,
	    /// BASE, BLUEPRINT-VALUE, INDEX against constants read at the cursor. A match advances the
	    /// cursor by exactly the units compared: 5, 2, 2, 5, 16 and 6.
	    /// </summary>
	    internal static unsafe TLS_PSK_IDENTITYPRE_SHARED_KEY_REF nbx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	    {
	        TLS_PSK_IDENTITYPRE_SHARED_KEY_REF o = new TLS_PSK_IDENTITYPRE_SHARED_KEY_REF();
	        bool m_000 = false;
	        bool m_001 = false;
	        bool m_002 = false;
	        bool m_003 = false;
	        bool m_004 = false;
	        bool m_005 = false;

	        while(true)
	        {
	             s.__n5e747b5623309ecb8547ce49();
	             // 16 is the largest number of units any test in this chain reads: the
	             // BLUEPRINT-VALUE test's four 64-bit reads at offsets 0, 4, 8 and 12.
	             s.__n25847212264bcb4a2fbc2383(16);
	             s.__n24ab43d3dfc57203cd8291af = "DEST";
	             // The unit at offset 1 is checked first, so most other attributes fail on one
	             // comparison. The OR of the differences is zero only when units 0 to 4 all match.
	             if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)*2) == 69
	               && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) - 23644254530502724) 
	               | ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)*2) - 61))) == 0)
	             {
	                 s.__nfbf985a0b409cfd823ca7453 += 5;
	                 if(m_000)
	                 {
	                     throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LSS_ERR_ATTRIBUTE_MULTIPLY, "DEST", s.__nc56c8504fd170a4b9af90909);
	                 }

	                 // The value is parsed by __n94e3eb4631c0de35e1c1c7c6 with the same c.e.fv
	                 // that ToXml indexes, and the result is cast to the enum.
	                 o.m_DEST = (ValreRex.ASLL.CRYPTO_SERVICE_KEY__SUBTYPES_ENUM)( s.__n94e3eb4631c0de35e1c1c7c6(c.e.fv) );
	                 m_000 = true;
	             }
	             else
	             {
	                 s.__n24ab43d3dfc57203cd8291af = "S";
	                 if(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 3997779)
	                 {
	                     s.__nfbf985a0b409cfd823ca7453 += 2;
	                     if(m_001)
	                     {
	                         throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LSS_ERR_ATTRIBUTE_MULTIPLY, "S", s.__nc56c8504fd170a4b9af90909);
	                     }

	                     o.m_S = s.__n895a7a184db74916e849a5ff();
	                     m_001 = true;
	                 }
	                 else
	                 {
	                     s.__n24ab43d3dfc57203cd8291af = "T";
	                     if(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 3997780)
	                     {
	                         s.__nfbf985a0b409cfd823ca7453 += 2;
	                         if(m_002)
	                         {
	                             throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LSS_ERR_ATTRIBUTE_MULTIPLY, "T", s.__nc56c8504fd170a4b9af90909);
	                         }

	                         o.m_T = s.__n895a7a184db74916e849a5ff();
	                         m_002 = true;
	                     }
	                     else
	                     {
	                         s.__n24ab43d3dfc57203cd8291af = "BASE";
	                         if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)*2) == 65
	                           && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) - 19422129879580738) 
	                           | ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)*2) - 61))) == 0)
	                         {
	                             s.__nfbf985a0b409cfd823ca7453 += 5;
	                             if(m_003)
	                             {
	                                 throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LSS_ERR_ATTRIBUTE_MULTIPLY, "BASE", s.__nc56c8504fd170a4b9af90909);
	                             }

	                             o.m_BASE = s.__n895a7a184db74916e849a5ff();
	                             m_003 = true;
	                         }
	                         else
	                         {
	                             s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
	                             if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)*2) == 76
	                               && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) - 19422138470236226 
	                               | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)*2) - 21955361721417808) 
	                               | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8)*2) - 18296242856329300) 
	                               | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12)*2) - 17170269937664076)) == 0)
	                             {
	                                 s.__nfbf985a0b409cfd823ca7453 += 16;
	                                 if(m_004)
	                                 {
	                                     throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LSS_ERR_ATTRIBUTE_MULTIPLY, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
	                                 }

	                                 o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
	                                 m_004 = true;
	                             }
	                             else
	                             {
	                                 s.__n24ab43d3dfc57203cd8291af = "INDEX";
	                                 if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)*2) == 78
	                                   && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) - 19422065455923273) 
	                                   | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)*2) - 3997784)) == 0)
	                                 {
	                                     s.__nfbf985a0b409cfd823ca7453 += 6;
	                                     if(m_005)
	                                     {
	                                         throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LSS_ERR_ATTRIBUTE_MULTIPLY, "INDEX", s.__nc56c8504fd170a4b9af90909);
	                                     }

	                                     o.m_INDEX = s.__n895a7a184db74916e849a5ff();
	                                     m_005 = true;
	                                 }
	                                 else if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 62 
	                                   || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 47 
	                                   && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)*2) == 62))
	                                 {
	                                     // The loop ends without consuming anything, on the same
	                                     // two end-of-start-tag cases as in TLS_PSK_IDENTITY.nby.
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

	        s.__n24ab43d3dfc57203cd8291af = null;
	        // This check runs after the loop, so DEST may appear anywhere among the attributes. An
	        // element without it throws LSS_ERR_MISSING_REQUIRED_ATTRIBUTE with the type name.
	        if(m_000 == false)
	        {
	            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LSS_ERR_MISSING_REQUIRED_ATTRIBUTE, "TLS-PSK-IDENTITYPRE-SHARED-KEY-REF", s.__nc56c8504fd170a4b9af90909);
	        }

	         bScanEndTag = true;
	        if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 62)
	        {
	            s.__nfbf985a0b409cfd823ca7453 += 1;
	        }
	        else
	        {
	            bScanEndTag = s.__nfe493f531edc16447b242354();
	        }

	        if(bScanEndTag)
	        {
	            // The content is the result of __n07a82d4871b7af9b64a27f37 joined with that of
	            // __n2b556f842dd784d15915e97c. nbx then returns without matching the closing tag,
	            // which TLS_PSK_IDENTITY.nby checks itself.
	            string sText = s.__n07a82d4871b7af9b64a27f37();
	            o.m_Value = sText + s.__n2b556f842dd784d15915e97c();
	            s.__n5e747b5623309ecb8547ce49();
	        } else {
	            // Without content, m_Value keeps its initial null.
	            s.__n5e747b5623309ecb8547ce49();
	        }
	        return o;
	    }

	    public TLS_PSK_IDENTITYPRE_SHARED_KEY_REF()
	    {
	    }

	}

}

/*
 * Converts one element, with optional S and T attributes and up to three child elements, between
 * XML text and an object. ToXml writes the start tag, the non-null attributes, each non-null child
 * through that child's own ToXml, and the end tag. nby reads attributes in any order. It then
 * looks for the children only in the fixed order PRE-SHARED-KEY-REF, PSK-IDENTITY,
 * PSK-IDENTITY-HINT, hands each child's body to TLS_PSK_IDENTITYPRE_SHARED_KEY_REF.nbx or
 * STRING.aee, and matches the child's closing tag itself. FromXml runs nby over a scanner it
 * creates and disposes. m_S and m_T are not declared in this class.
 */
using ValreRex.Xml.Dialects.File_TLS_PSK_IDENTITY;
using Formatting = System.Xml.Formatting;
using System.Runtime.CompilerServices;
using System.Xml;
namespace ValreRex.ASLL
{
	// 
	// Complextype of TLS-PSK-IDENTITY
	// 
	public class TLS_PSK_IDENTITY : ARObjectBase
	{
	    // 
	    // Parameter PRE_SHARED_KEY_REF of complex type TLS-PSK-IDENTITY
	    // 
	    protected TLS_PSK_IDENTITYPRE_SHARED_KEY_REF m_PRE_SHARED_KEY_REF;

	    // 
	    // Parameter PSK_IDENTITY of complex type TLS-PSK-IDENTITY
	    // 
	    protected ValreRex.ASLL.STRING m_PSK_IDENTITY;

	    // 
	    // Parameter PSK_IDENTITY_HINT of complex type TLS-PSK-IDENTITY
	    // 
	    protected ValreRex.ASLL.STRING m_PSK_IDENTITY_HINT;

	    /// <summary>
	    /// The three properties only read and write their fields. ToXml leaves out a null child
	    /// entirely, and a child stays null after nby when its element is absent.
	    /// </summary>
	    public TLS_PSK_IDENTITYPRE_SHARED_KEY_REF PRE_SHARED_KEY_REF
	    {
	        get 
	        {
	            return m_PRE_SHARED_KEY_REF;
	        }

	        set 
	        {
	            m_PRE_SHARED_KEY_REF = value;
	        }

	    }

	    public ValreRex.ASLL.STRING PSK_IDENTITY
	    {
	        get 
	        {
	            return m_PSK_IDENTITY;
	        }

	        set 
	        {
	            m_PSK_IDENTITY = value;
	        }

	    }

	    public ValreRex.ASLL.STRING PSK_IDENTITY_HINT
	    {
	        get 
	        {
	            return m_PSK_IDENTITY_HINT;
	        }

	        set 
	        {
	            m_PSK_IDENTITY_HINT = value;
	        }

	    }

	    /// <summary>
	    /// Writes the whole element through __n2db1beb22c24b1d2b270bcc3, then one CR LF pair after
	    /// its end tag; TLS_PSK_IDENTITYPRE_SHARED_KEY_REF.ToXml ends its child element the same
	    /// way.
	    /// </summary>
	    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	    {
	        d.h.oop.__n27e57941036901c1dd22e0d4();
	        __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
	        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	    }

	    /// <summary>
	    /// The length passed to the writer counts only tag and attribute text: fixed amounts plus
	    /// eight per character of S and T, and nothing for child content. Example: tag
	    /// "TLS-PSK-IDENTITY" (16 characters), S null and T of 3 characters give 5 + 16 + 5 + 0 + 5
	    /// + 24 + 16 + 12 = 83.
	    /// </summary>
	    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	    {
	        int nInitStrLength = (5 + sTag.Length 
	                    + 5 + (m_S != null ? m_S.Length*8 : 0) 
	                    + 5 + (m_T != null ? m_T.Length*8 : 0) 
	                    + 16 
	                    + 12);

	        sbXml.__n25847212264bcb4a2fbc2383((uint)nInitStrLength);
	        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
	        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
	        // xsi:type is written only when the caller's type name differs from this type's own
	        // name under a case-sensitive ordinal comparison, so passing "TLS-PSK-IDENTITY"
	        // suppresses it.
	        if(sType != "TLS-PSK-IDENTITY")
	        {
	            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TLS-PSK-IDENTITY\"");
	        }

	        // S and T are tested only against null, so an empty string still writes the attribute
	        // with empty quotes, while null omits it.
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

	        // Children must stay in this order, because nby tests for them in exactly this
	        // sequence and checks each one only once.
	        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
	        if(m_PRE_SHARED_KEY_REF != null)
	        {
	            // The type argument equals the child's own type name, so the child's ToXml writes
	            // no xsi:type for it.
	            m_PRE_SHARED_KEY_REF.ToXml(sbXml, "PRE-SHARED-KEY-REF", "TLS-PSK-IDENTITYPRE-SHARED-KEY-REF");
	        }

	        if(m_PSK_IDENTITY != null)
	        {
	            m_PSK_IDENTITY.ToXml(sbXml, "PSK-IDENTITY", "STRING");
	        }

	        if(m_PSK_IDENTITY_HINT != null)
	        {
	            m_PSK_IDENTITY_HINT.ToXml(sbXml, "PSK-IDENTITY-HINT", "STRING");
	        }
	        sbXml.__n6d83278b37037cb5896dce68(sTag);
	    }

	    /// <summary>
	    /// The scanner gets the whole string and the expected root name, and the using block
	    /// disposes it even when nby throws. The end-tag flag nby reports is discarded, so this
	    /// method never matches the root's closing tag.
	    /// </summary>
	    public static TLS_PSK_IDENTITY FromXml(string sXml)
	    {
	        d.h.oop.__n27e57941036901c1dd22e0d4();
	        using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TLS-PSK-IDENTITY", false))
	        {
	            bool bScanEndTag;
	            return nby(scanner, out bScanEndTag);
	        }

	    }

	    /// <summary>
	    /// Builds the object from the scanner's current position. The loop tries each known
	    /// attribute in turn and rejects a second occurrence with LSS_ERR_ATTRIBUTE_MULTIPLY
	    /// through the m_000 and m_001 flags. Unknown attributes go to __n81a45d805e05f83160c284ff,
	    /// and the loop stops at the end of the start tag. bScanEndTag tells the caller whether
	    /// content follows and so a closing tag it must match.
	    /// </summary>
	    internal static unsafe TLS_PSK_IDENTITY nby(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	    {
	        TLS_PSK_IDENTITY o = new TLS_PSK_IDENTITY();
	        bool m_000 = false;
	        bool m_001 = false;

	        while(true)
	        {
	             s.__n5e747b5623309ecb8547ce49();
	             s.__n25847212264bcb4a2fbc2383(2);
	             s.__n24ab43d3dfc57203cd8291af = "S";
	             // The buffer __nc02178d24f5ed778c06f45b1 is addressed in 16-bit units, hence the
	             // cursor times 2. This reads two units at once as one uint against a single
	             // constant, and a match advances the cursor by exactly those 2 units. The
	             // preceding count of 2 covers the units read here and in the end-of-tag test.
	             if(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 3997779)
	             {
	                 s.__nfbf985a0b409cfd823ca7453 += 2;
	                 if(m_000)
	                 {
	                     throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LSS_ERR_ATTRIBUTE_MULTIPLY, "S", s.__nc56c8504fd170a4b9af90909);
	                 }

	                 o.m_S = s.__n895a7a184db74916e849a5ff();
	                 m_000 = true;
	             }
	             else
	             {
	                 s.__n24ab43d3dfc57203cd8291af = "T";
	                 if(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 3997780)
	                 {
	                     s.__nfbf985a0b409cfd823ca7453 += 2;
	                     if(m_001)
	                     {
	                         throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LSS_ERR_ATTRIBUTE_MULTIPLY, "T", s.__nc56c8504fd170a4b9af90909);
	                     }

	                     o.m_T = s.__n895a7a184db74916e849a5ff();
	                     m_001 = true;
	                 }
	                 else if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 62 
	                   || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 47 
	                   && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)*2) == 62))
	                 {
	                     // The loop ends without consuming anything when the unit at the cursor
	                     // matches the first constant alone, or when the next two units match the
	                     // second pair. The code after the loop tells these two cases apart.
	                     break;
	                 }
	                 else
	                 {
	                     // Any other attribute goes to __n81a45d805e05f83160c284ff and is not
	                     // stored on the object.
	                     s.__n81a45d805e05f83160c284ff();
	                 }

	             }

	        }

	        s.__n24ab43d3dfc57203cd8291af = null;
	         bScanEndTag = true;
	        // bScanEndTag starts true. If the single unit matches, the cursor steps past it and
	        // children are read; otherwise __nfe493f531edc16447b242354 decides, and a false result
	        // skips every child.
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
	            s.__n5e747b5623309ecb8547ce49();
	            // __n422bc3492ff34cb974613531 is raised by one, and the expected child tag is
	            // stored at that index of __n47583fe7b7ca5a7c666238e6. It is lowered again after
	            // the child whether or not the child matched, so all three children reuse the same
	            // slot and the counter ends where it started.
	            s.__n422bc3492ff34cb974613531 += 1;
	            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PRE-SHARED-KEY-REF";
	            s.__n25847212264bcb4a2fbc2383(20);
	            // The first 19 units must match. Two single units are checked first, so most
	            // mismatches fail early through && short-circuiting. Then four 64-bit reads and
	            // one 32-bit read are each subtracted from a constant and ORed, which gives zero
	            // only when every part matches. The count 20 covers every unit read, and
	            // __nc8d19c0233e2ff22d8e08c18(19) is the last condition.
	            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 60 
	              && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)*2) == 82 
	              && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)*2) - 12666670310096976 
	              | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)*2) - 23081227267866707) 
	              | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)*2) - 21110816531284037) 
	              | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)*2) - 23081141369634885) 
	              | ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)*2) - 4587589))) == 0 
	              && s.__nc8d19c0233e2ff22d8e08c18(19))
	            {
	                s.__nfbf985a0b409cfd823ca7453 += 19;
	                bool bScanEndTag__;
	                // nbx reads the child's attributes and text and reports through bScanEndTag__
	                // whether a closing tag follows. It does not consume that tag, so this method
	                // matches it next.
	                o.m_PRE_SHARED_KEY_REF = TLS_PSK_IDENTITYPRE_SHARED_KEY_REF.nbx(s, out bScanEndTag__);
	                if(bScanEndTag__)
	                {
	                    s.__n25847212264bcb4a2fbc2383(21);
	                    // The closing tag is compared as 20 units against the same 64-bit
	                    // constants as the start tag, shifted one unit further. A mismatch goes to
	                    // __ne0e72642323c3b9944a1ee93 with the expected name. The cursor then
	                    // moves past the 20 units, plus one more if the next unit matches, else
	                    // __nf4a8642634f5dd9ed1159f35 is called.
	                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) - 3080252) 
	                      | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)*2) - 12666670310096976) 
	                      | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)*2) - 23081227267866707) 
	                      | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)*2) - 21110816531284037) 
	                      | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)*2) - 23081141369634885) 
	                      | ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)*2) - 4587589))) != 0)
	                    {
	                        s.__ne0e72642323c3b9944a1ee93("PRE-SHARED-KEY-REF");
	                    }

	                    s.__nfbf985a0b409cfd823ca7453 += 20;
	                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 62)
	                    {
	                        s.__nfbf985a0b409cfd823ca7453 += 1;
	                    }
	                    else
	                    {
	                        s.__nf4a8642634f5dd9ed1159f35();
	                    }

	                }

	            }

	            s.__n422bc3492ff34cb974613531 -= 1;
	            s.__n5e747b5623309ecb8547ce49();
	            s.__n422bc3492ff34cb974613531 += 1;
	            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PSK-IDENTITY";
	            s.__n25847212264bcb4a2fbc2383(14);
	            // PSK-IDENTITY needs 13 matching units. Every comparison before
	            // __nc8d19c0233e2ff22d8e08c18(13) also appears at the start of the
	            // PSK-IDENTITY-HINT test below, so that call is the only condition here that
	            // differs between the two.
	            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 60 
	              && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)*2) == 83 
	              && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)*2) - 12666696079966288 
	              | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)*2) - 21955344540631113) 
	              | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)*2) - 25051633709285460)) == 0 
	              && s.__nc8d19c0233e2ff22d8e08c18(13))
	            {
	                s.__nfbf985a0b409cfd823ca7453 += 13;
	                bool bScanEndTag__;
	                o.m_PSK_IDENTITY = ValreRex.ASLL.STRING.aee(s, out bScanEndTag__);
	                if(bScanEndTag__)
	                {
	                    s.__n25847212264bcb4a2fbc2383(15);
	                    // The closing check works like the one for PRE-SHARED-KEY-REF: 14 units
	                    // against the opening constants shifted one unit, then the cursor advances
	                    // by 14.
	                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) - 3080252) 
	                      | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)*2) - 12666696079966288) 
	                      | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)*2) - 21955344540631113) 
	                      | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)*2) - 25051633709285460)) != 0)
	                    {
	                        s.__ne0e72642323c3b9944a1ee93("PSK-IDENTITY");
	                    }

	                    s.__nfbf985a0b409cfd823ca7453 += 14;
	                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 62)
	                    {
	                        s.__nfbf985a0b409cfd823ca7453 += 1;
	                    }
	                    else
	                    {
	                        s.__nf4a8642634f5dd9ed1159f35();
	                    }

	                }

	            }

	            s.__n422bc3492ff34cb974613531 -= 1;
	            s.__n5e747b5623309ecb8547ce49();
	            s.__n422bc3492ff34cb974613531 += 1;
	            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PSK-IDENTITY-HINT";
	            s.__n25847212264bcb4a2fbc2383(19);
	            // The longer test repeats the PSK-IDENTITY comparisons and adds one 64-bit and one
	            // 16-bit read, matching 18 units in total. An absent PSK-IDENTITY does not prevent
	            // this child from being found.
	            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 60 
	              && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)*2) == 83 
	              && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)*2) - 12666696079966288 
	              | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)*2) - 21955344540631113) 
	              | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)*2) - 25051633709285460) 
	              | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)*2) - 21955361720762413) 
	              | ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)*2) - 84))) == 0 
	              && s.__nc8d19c0233e2ff22d8e08c18(18))
	            {
	                s.__nfbf985a0b409cfd823ca7453 += 18;
	                bool bScanEndTag__;
	                o.m_PSK_IDENTITY_HINT = ValreRex.ASLL.STRING.aee(s, out bScanEndTag__);
	                if(bScanEndTag__)
	                {
	                    s.__n25847212264bcb4a2fbc2383(20);
	                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) - 3080252) 
	                      | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)*2) - 12666696079966288) 
	                      | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)*2) - 21955344540631113) 
	                      | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)*2) - 25051633709285460) 
	                      | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)*2) - 21955361720762413) 
	                      | ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)*2) - 84))) != 0)
	                    {
	                        s.__ne0e72642323c3b9944a1ee93("PSK-IDENTITY-HINT");
	                    }

	                    s.__nfbf985a0b409cfd823ca7453 += 19;
	                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 62)
	                    {
	                        s.__nfbf985a0b409cfd823ca7453 += 1;
	                    }
	                    else
	                    {
	                        s.__nf4a8642634f5dd9ed1159f35();
	                    }

	                }

	            }

	            // Lowering the counter returns it to its value on entry. The element's own closing
	            // tag is left for whoever called nby.
	            s.__n422bc3492ff34cb974613531 -= 1;
	            s.__n5e747b5623309ecb8547ce49();
	        } else {
	            s.__n5e747b5623309ecb8547ce49();
	        }
	        // No attribute or child is required, so anything not found stays null in the returned
	        // object.
	        return o;
	    }

	    public TLS_PSK_IDENTITY()
	    {
	    }

	}

}

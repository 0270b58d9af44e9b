/*
 * Writes and reads one reference element: a required DEST attribute holding a key-subtype enum, a
 * text body kept in Value, and optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings. ToXml
 * delegates to m_ToXml, which sizes the output first and then writes tag, attributes, escaped body
 * and end tag. FromXml scans a string through hog. hog probes attribute names with raw character
 * compares, rejects duplicates, requires DEST, and reads the body afterwards.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox;
using ValreRex.Toolbox.DevTools;

#pragma warning disable 1591, 0660, 0661

namespace ValreRex.ASLL
{
	public partial class IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF : ARRefBase
	{
		/// <summary>
		/// Maps to the DEST attribute; hog throws when it is absent, so parsed instances always
		/// carry a value read from input.
		/// </summary>
		protected CRYPTO_SERVICE_KEY__SUBTYPES_ENUM m_DEST;
		public CRYPTO_SERVICE_KEY__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

		/// <summary>
		/// Null body means m_ToXml emits no text between the tags.
		/// </summary>
		protected String m_Value; 
		public String Value { get => m_Value; set => m_Value = value; }

	    /// <summary>
	    /// Appends CRLF after the element; m_ToXml writes none.
	    /// </summary>
	    public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
	    {
	        CDebugDF.Check(); 
	        this.m_ToXml(sbXml, sTag, sType);
	        sbXml.Append('\r', '\n'); 
	    }
	
	    /// <summary>
	    /// The xsi:type attribute appears only when sType differs from this class's type name.
	    /// </summary>
	    internal void m_ToXml(XmlStreamWriter sbXml, String sTag, String sType)
	    {
	        // Reservation estimate: each optional string counts its wrapper plus eight per
	        // character, so BASE="x" adds 8 + 8 = 16. 18 sits beside the 8 for ` DEST=""`, and 47
	        // equals the length of the xsi:type name.
	        int nSize = 
	            5 + sTag.Length +
	                            8 + 
	                            18 + 
	       	 5 + (m_S == null ? 0 : m_S.Length * 8) +
	       	 5 + (m_T == null ? 0 : m_T.Length * 8) +
	       	 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) +
	       	19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) +
	       	 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) +
	            47 + 
	            12;
	
	        // Reserved before anything is appended, so changes to the attributes below must be
	        // matched in nSize.
	        sbXml.Need((uint)nSize); 
	            
	        sbXml.Append('<'); sbXml.Append(sTag); 
	        if (sType != "IDSM-SIGNATURE-SUPPORT-CPCRYPTO-SERVICE-KEY-REF") { sbXml.Append(" xsi:type=\"IDSM-SIGNATURE-SUPPORT-CPCRYPTO-SERVICE-KEY-REF\""); } 
	     
	        // DEST text comes unescaped from the Items table only for numeric values below 1;
	        // otherwise the quotes stay empty. Null optional strings are skipped, and present ones
	        // are escaped.
	        sbXml.Append(" DEST=\""); { if ((int)m_DEST < 1) { sbXml.AppendRaw(EnumCryptoServiceKeySubtypes.Items[(int)m_DEST]); } }; sbXml.Append('"'); if( m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
	       if( m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
	       if( m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"'); }
	       if( m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
	       // The start tag is always closed with a plain '>'.
	       if( m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"'); } sbXml.Append('>');
	
	        if (m_Value != null) { sbXml.AppendEscaped(m_Value); }
	
	        sbXml.End(sTag); 
	    }
	    
	    /// <summary>
	    /// The out flag from hog is ignored, and the using block disposes the scanner.
	    /// </summary>
	    public static IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF FromXml(String sXml) {
	        CDebugDF.Check(); 
	        // The scanner receives "CRYPTO-SERVICE-KEY-REF" as the element name, not the longer
	        // xsi:type name.
	        using (XmlScan Scan = new XmlScan(sXml, "CRYPTO-SERVICE-KEY-REF", false)) {
	            bool b; 
	            return hog(Scan, out b); 
	        }
	    }
	           
		/// <summary>
		/// Parses attributes from the cursor, then the body. bScanEndTag stays true after '&gt;'
		/// and otherwise takes ScanEndTag's result.
		/// </summary>
		internal static unsafe IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF  hog(XmlScan s, out bool bScanEndTag) {
			IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF _ = new IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF(); 
	
			// Per-attribute flags turn a second occurrence into a TagAlreadyPresent exception.
			bool bFound_DEST = false; 
			bool bFound_S = false; 
			bool bFound_T = false; 
			bool bFound_BASE = false; 
			bool bFound_BLUEPRINT_VALUE = false; 
			bool bFound_INDEX = false; 
	
	
			while (true) {
			    s.SkipWhitespace(); 
	            // 8 + 8 characters cover the widest probe, the sixteen characters of
	            // BLUEPRINT-VALUE=.
	            s.Need(8 + 8); 

	            s.sTag = "DEST"; 
	            // A long read spans four chars. The +1 character test filters cheaply first, and
	            // the '=' at +4 rejects names that merely begin with DEST.
	            if (s.pBuffer[s.nCursor + 1] == 'E' &&
	                *(long*)(s.pBuffer + s.nCursor) == 0x0054005300450044L &&     // "DEST"
	                s.pBuffer[s.nCursor + 4] == '=') {
	
	            // Four name characters plus '=' are skipped before ReadEnum reads the value.
	            s.nCursor += 5; 
	            if (bFound_DEST) throw new XmlScanException(Error.TagAlreadyPresent, "DEST", s.Location); 
	            _.m_DEST = (CRYPTO_SERVICE_KEY__SUBTYPES_ENUM)s.ReadEnum(EnumCryptoServiceKeySubtypes.Items);
	            bFound_DEST = true; 
	            continue; 
	            }
	
	            s.sTag = "S"; 
	            // The uint read spans exactly T-less "S=", two characters.
	            if (*(uint*)(s.pBuffer + s.nCursor) == 0x003D0053u) {             // "S="
	
	            s.nCursor += 2; 
	            if (bFound_S) throw new XmlScanException(Error.TagAlreadyPresent, "S", s.Location); 
	            _.m_S = s.ScanString(); 
	            bFound_S = true; 
	            continue; 
	            }
	
	            s.sTag = "T"; 
	            if (*(uint*)(s.pBuffer + s.nCursor) == 0x003D0054u) {             // "T="
	
	            s.nCursor += 2; 
	            if (bFound_T) throw new XmlScanException(Error.TagAlreadyPresent, "T", s.Location); 
	            _.m_T = s.ScanString(); 
	            bFound_T = true; 
	            continue; 
	            }
	
	            s.sTag = "BASE"; 
	            if (s.pBuffer[s.nCursor + 1] == 'A' &&
	                *(long*)(s.pBuffer + s.nCursor) == 0x0045005300410042L &&     // "BASE"
	                s.pBuffer[s.nCursor + 4] == '=') {
	
	            s.nCursor += 5; 
	            if (bFound_BASE) throw new XmlScanException(Error.TagAlreadyPresent, "BASE", s.Location); 
	            _.m_BASE = s.ScanString(); 
	            bFound_BASE = true; 
	            continue; 
	            }
	
	            s.sTag = "BLUEPRINT-VALUE"; 
	            // The last long includes '=', so all sixteen characters are matched without a
	            // separate test.
	            if (s.pBuffer[s.nCursor + 1] == 'L' &&
	                *(long*)(s.pBuffer + s.nCursor) == 0x00450055004C0042L &&      // "BLUE"
	                *(long*)(s.pBuffer + s.nCursor + 4) == 0x004E004900520050L &&  // "PRIN"
	                *(long*)(s.pBuffer + s.nCursor + 8) == 0x00410056002D0054L &&  // "T-VA"
	                *(long*)(s.pBuffer + s.nCursor + 12) == 0x003D00450055004CL) { // "LUE="
	
	            s.nCursor += 16; 
	            if (bFound_BLUEPRINT_VALUE) throw new XmlScanException(Error.TagAlreadyPresent, "BLUEPRINT-VALUE", s.Location); 
	            _.m_BLUEPRINT_VALUE = s.ScanString(); 
	            bFound_BLUEPRINT_VALUE = true; 
	            continue; 
	            }
	
	            s.sTag = "INDEX"; 
	            // Six characters: a long for INDE, then a uint for X and '='.
	            if (s.pBuffer[s.nCursor + 1] == 'N' &&
	                *(long*)(s.pBuffer + s.nCursor) == 0x00450044004E0049L &&      // "INDE"
	                *(uint*)(s.pBuffer + s.nCursor + 4) == 0x003D0058u) {          // "X="
	
	            s.nCursor += 6; 
	            if (bFound_INDEX) throw new XmlScanException(Error.TagAlreadyPresent, "INDEX", s.Location); 
	            _.m_INDEX = s.ScanString(); 
	            bFound_INDEX = true; 
	            continue; 
	            }
	
	            // The '>' or '/>' marker is left in place for the code after the loop.
	            if (s.pBuffer[s.nCursor] == '>' ||
	                s.pBuffer[s.nCursor] == '/' && s.pBuffer[s.nCursor + 1] == '>') {
	            break; 
	            }
	
	            // Anything unrecognised is skipped without error.
	            s.SkipAttribute(); 
	} // while (true) 
	
			s.sTag = null; 
			
	        // Only DEST is mandatory; the exception carries the type name.
	        if (bFound_DEST == false) { throw new XmlScanException(Error.ElementNotPresent, "IDSM-SIGNATURE-SUPPORT-CPCRYPTO-SERVICE-KEY-REF", s.Location); }
	
	
			bScanEndTag = true;
	            
	            // After '>' the body follows. On '/>' the cursor is at '/' and ScanEndTag decides
	            // whether a body is read.
	            if (s.pBuffer[s.nCursor] == '>') { s.nCursor++; } 
	            else { bScanEndTag = s.ScanEndTag(); }
	
	       if (bScanEndTag == true) {
	       string sValue_Preserver = s.GetBodyPreserver(); 
	       // Value joins the preserved prefix with the text up to the end tag.
	       _.m_Value = sValue_Preserver + s.ReadTextTillEndTag(); 
	
	           s.SkipWhitespace(); 
	        } else s.SkipWhitespace();
	
	        return _; 
	
	} // hog
	}
}

/*
 * Writes and reads the CP-SOFTWARE-CLUSTER-REF-CONDITIONAL element: optional S and T attributes,
 * plus two child elements, a cluster reference and an optional VARIATION-POINT. ToXml writes the
 * start tag and attributes, hands each child that is set to its own ToXml, and then closes the
 * tag. FromXml walks the same structure over one XmlScan cursor that is passed down to the child
 * readers. It accepts the attributes in any order but the children only in a fixed order. The
 * writer and reader must agree on child order and tag names, because the reader compares
 * characters at the cursor position directly.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_REF_CONDITIONAL;
using System;
using System.Xml;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Klasse für Autosar-Element CP-SOFTWARE-CLUSTER-REF-CONDITIONAL
	/// </summary>
	public partial class CP_SOFTWARE_CLUSTER_REF_CONDITIONAL : ARObjectBase
    {
        #region Data Members
		
		/// <summary>
		/// CP-SOFTWARE-CLUSTER-REF (SubElement, Object)
		/// Multiplizität 1
		/// </summary>
		protected CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF m_CP_SOFTWARE_CLUSTER_REF;
		/// <summary>
		/// VARIATION-POINT (SubElement, Object)
		/// Multiplizität 0...1
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
        #endregion
		#region Properties
		
		/// <summary>
		/// CP-SOFTWARE-CLUSTER-REF
		/// </summary>
		public CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF CP_SOFTWARE_CLUSTER_REF
		{
			get
			{
				return m_CP_SOFTWARE_CLUSTER_REF;
			}
			set
			{
				m_CP_SOFTWARE_CLUSTER_REF = value;
			}
		}
		/// <summary>
		/// VARIATION-POINT
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}
		#endregion
		#region Public Methoden
		/// <summary>
		/// Erstellen eines XML-Strings im angegebenen XmlStreamWriter.
		/// Dabei wird der Start- und Endtag mit dem angegebenen Tag geschrieben.
		/// </summary>
		/// <param name="sbXml">Zielobjekt für den XML-String.</param>
		/// <param name="sTag">XML-Tag</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
		    // SetUpXml runs only while bSetUpXml is true, and always before any output. The
		    // element body follows, and a CR LF is appended after the closing tag.
		    if (this.bSetUpXml)
		        this.SetUpXml();
		    __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
		    sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal unsafe void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The size counts fixed text plus 8 per attribute character and is passed on as a uint
			// before writing starts. Example: sTag "CP-SOFTWARE-CLUSTER-REF-CONDITIONAL" (35
			// chars) with S and T null gives 5+35+5+5+35+12 = 97, and a 3-character m_S adds 24
			// for 121.
			int nNumDataSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 35 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nNumDataSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute appears only when the caller's expected type differs from
			// this element's own name. Passing that exact name suppresses it.
			if (sType != "CP-SOFTWARE-CLUSTER-REF-CONDITIONAL")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CP-SOFTWARE-CLUSTER-REF-CONDITIONAL\"");
			}
			// The S and T attributes are emitted only when non-null. An empty string still
			// produces an attribute with an empty value.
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
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// The children are written in this order, reference first. FromXml tests for the
			// reference tag only before VARIATION-POINT, so a reference written after
			// VARIATION-POINT would not be read back into m_CP_SOFTWARE_CLUSTER_REF.
			if (m_CP_SOFTWARE_CLUSTER_REF != null)
			{
				// The type string passed here equals the exact name that the reference class
				// compares sType against. As a result, the child writes no xsi:type attribute.
				m_CP_SOFTWARE_CLUSTER_REF.ToXml(sbXml, "CP-SOFTWARE-CLUSTER-REF", "CP-SOFTWARE-CLUSTER-REF-CONDITIONALCP-SOFTWARE-CLUSTER-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
        /// <summary>
        /// Lesen aus einem XmlStream. 
        /// Das äußerste Tag wird *nicht* geprüft.
        /// </summary>
		/// <param name="sXml">String mit dem XML-Text</param>
		public static CP_SOFTWARE_CLUSTER_REF_CONDITIONAL FromXml(string sXml)
		{
		    // The scanner is created over the whole string and disposed when the read returns. The
		    // end-tag flag from the inner read is discarded.
		    using (XmlScan s = new XmlScan(sXml, "CP-SOFTWARE-CLUSTER-REF-CONDITIONAL", false))
		    {
		        bool bScanEndTag;
		        return FromXml(s, out bScanEndTag);
		    }
		}
		#endregion
		#region Lese-Methoden
		/// <summary>
		/// The scanner cursor must sit on the attribute area of the start tag. On return, result
		/// holds whatever attributes and children were matched, and bScanEndTag tells the caller
		/// whether a separate closing tag follows.
		/// </summary>
		internal static unsafe CP_SOFTWARE_CLUSTER_REF_CONDITIONAL FromXml(XmlScan s, out bool bScanEndTag)
		{
			CP_SOFTWARE_CLUSTER_REF_CONDITIONAL result = new CP_SOFTWARE_CLUSTER_REF_CONDITIONAL();
			// These flags make a repeated S or T attribute throw MethodScanDoubleElement instead
			// of silently overwriting the first value.
			bool bDone_S = false;
			bool bDone_T = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(2u);
				char* pPos = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// The attribute name is stored on the scanner before each test and reset to null
				// once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// On a match, the cursor moves past the 2 matched characters before the value is
				// read into m_S.
				if (*(uint*)pPos == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bDone_S)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.MethodScanDoubleElement, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					bDone_S = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*)pPos == 3997780u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bDone_T)
						{
							throw new XmlScanException(ValreRex.Xml.Helper.Error.MethodScanDoubleElement, "T", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_T = s.__n895a7a184db74916e849a5ff();
						bDone_T = true;
					}
					else
					{
						// Only these character codes end the attribute loop. Any other unmatched
						// position goes to __n81a45d805e05f83160c284ff, and the loop then tests
						// again.
						if (pPos[0] == 62 || (pPos[0] == 47 && pPos[1] == 62))
						{
							break;
						}
						s.__n81a45d805e05f83160c284ff();
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// If the tag is not closed at the single character checked here,
			// __nfe493f531edc16447b242354 decides whether child content follows.
			if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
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
				// The counter is raised and the child name is stored at the new index while that
				// child is parsed. It is lowered again afterwards, so the counter leaves this
				// method at its entry value.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CP-SOFTWARE-CLUSTER-REF";
				s.__n25847212264bcb4a2fbc2383(25u);
				char* pTag = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// Reading the first 24 characters requires the opening reference tag to match
				// exactly. Otherwise m_CP_SOFTWARE_CLUSTER_REF stays null, and no error is raised
				// here.
				if (pTag[0] == 60 && pTag[1] == 67 && *(long*)(pTag + 1) == 23362616345755715L && *(long*)(pTag + 5) == 24488683755667535L && *(long*)(pTag + 9) == 12666670310096961L && *(long*)(pTag + 13) == 23362788144185411L && *(long*)(pTag + 17) == 12666726143819860L && *(uint*)(pTag + 21) == 4522066u && pTag[23] == 70 && s.__nc8d19c0233e2ff22d8e08c18(24u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 24u;
					bool bObjScan;
					result.m_CP_SOFTWARE_CLUSTER_REF = CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF.FromXml(s, out bObjScan);
					// The closing tag is checked only when the child reader reports a separate end
					// tag. A mismatch is reported under the child's name, and the cursor then
					// skips the 25 characters.
					if (bObjScan)
					{
						s.__n25847212264bcb4a2fbc2383(26u);
						pTag = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (*(uint*)pTag != 3080252u || *(long*)(pTag + 2) != 23362616345755715L || *(long*)(pTag + 6) != 24488683755667535L || *(long*)(pTag + 10) != 12666670310096961L || *(long*)(pTag + 14) != 23362788144185411L || *(long*)(pTag + 18) != 12666726143819860L || *(uint*)(pTag + 22) != 4522066u || pTag[24] != 70)
						{
							s.__ne0e72642323c3b9944a1ee93("CP-SOFTWARE-CLUSTER-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 25u;
						if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// The counter returns to its entry value before VARIATION-POINT claims the same
				// slot.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				s.__n25847212264bcb4a2fbc2383(17u);
				pTag = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				// This follows the same pattern as the reference, with 16 characters for the
				// opening tag and 17 for the closing one. A non-matching tag leaves
				// m_VARIATION_POINT null.
				if (pTag[0] == 60 && pTag[1] == 86 && *(long*)(pTag + 1) == 20548025491456086L && *(long*)(pTag + 5) == 22236836698259521L && *(long*)(pTag + 9) == 22236866760474702L && *(uint*)(pTag + 13) == 5111881u && pTag[15] == 84 && s.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					bool bObjScan;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bObjScan);
					if (bObjScan)
					{
						s.__n25847212264bcb4a2fbc2383(18u);
						pTag = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
						if (*(uint*)pTag != 3080252u || *(long*)(pTag + 2) != 20548025491456086L || *(long*)(pTag + 6) != 22236836698259521L || *(long*)(pTag + 10) != 22236866760474702L || *(uint*)(pTag + 14) != 5111881u || pTag[16] != 84)
						{
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17u;
						if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// When no separate end tag follows, no children are read, and the result carries
				// only the S and T attributes.
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
		#endregion
		#region Konstruktoren
		#endregion
    }
}

/*
 * Writes and reads the reference element held inside CP_SOFTWARE_CLUSTER_REF_CONDITIONAL. It has a
 * required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the
 * element text kept in Value. ToXml puts every attribute on the start tag and writes Value
 * straight after it. FromXml accepts the attributes in any order, fails without DEST, and then
 * reads the text. DEST passes through the same CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM__AS_STR table in
 * both directions: the writer indexes it by the enum value, and the reader hands it to its parser.
 * The enum and that table must therefore change together.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF;
using System;
using System.Xml;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Klasse für Autosar-Element CP-SOFTWARE-CLUSTER-REF-CONDITIONALCP-SOFTWARE-CLUSTER-REF
	/// </summary>
	public partial class CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF : ARRefBase
    {
        #region Data Members
		
		/// <summary>
		/// DEST (EnumValue)
		/// Multiplizität 1
		/// </summary>
		protected CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Value-Wert (StringValue)
		/// Multiplizität 1
		/// </summary>
		protected string m_Value;
        #endregion
		#region Properties
		
		/// <summary>
		/// DEST
		/// </summary>
		public CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM DEST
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
		/// <summary>
		/// Value-Wert
		/// </summary>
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
		    // SetUpXml runs first only while bSetUpXml is true. A CR LF is appended after the
		    // closing tag.
		    if (this.bSetUpXml)
		        this.SetUpXml();
		    __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
		    sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal unsafe void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The size counts fixed text plus 8 per attribute character, and Value is not part of
			// it. Example: sTag "CP-SOFTWARE-CLUSTER-REF" (23 chars) with every optional attribute
			// null gives 5+23+8+19+5+5+8+19+9+58+12 = 171.
			int nNumDataSize = 5 + sTag.Length + 8 + 19 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 58 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nNumDataSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The conditional wrapper passes exactly this name, so xsi:type appears only when a
			// caller expects some other type.
			if (sType != "CP-SOFTWARE-CLUSTER-REF-CONDITIONALCP-SOFTWARE-CLUSTER-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CP-SOFTWARE-CLUSTER-REF-CONDITIONALCP-SOFTWARE-CLUSTER-REF\"");
			}
			// The DEST attribute is always written, even when the enum value has no text.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// The unsigned cast turns negative values into large ones, so only 0 passes this bound
			// and indexes the table. Any other value leaves DEST="" in the output.
			if ((uint)m_DEST < 1u)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM__AS_STR[(uint)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute appears only when its field is non-null, always in the order
			// S, T, BASE, BLUEPRINT-VALUE, INDEX.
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
			// No line break follows the opening tag, unlike in the conditional wrapper. The text
			// written next is Value itself.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null)
			{
			    sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
        /// <summary>
        /// Lesen aus einem XmlStream. 
        /// Das äußerste Tag wird *nicht* geprüft.
        /// </summary>
		/// <param name="sXml">String mit dem XML-Text</param>
		public static CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF FromXml(string sXml)
		{
		    using (XmlScan s = new XmlScan(sXml, "CP-SOFTWARE-CLUSTER-REF", false))
		    {
		        bool bScanEndTag;
		        return FromXml(s, out bScanEndTag);
		    }
		}
		#endregion
		#region Lese-Methoden
		internal static unsafe CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF FromXml(XmlScan s, out bool bScanEndTag)
		{
			CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF result = new CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF();
			// Each attribute has its own flag, so a repeat of any of the six throws
			// MethodScanDoubleElement with that attribute's name.
			bool bDone_DEST = false;
			bool bDone_S = false;
			bool bDone_T = false;
			bool bDone_BASE = false;
			bool bDone_BLUEPRINT_VALUE = false;
			bool bDone_INDEX = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				// Up to 16 characters are inspected at the cursor, which is as long as the longest
				// attribute test below.
				s.__n25847212264bcb4a2fbc2383(16u);
				char* pPos = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// On a match, the cursor skips 5 characters before the value is parsed against the
				// DEST string table and cast to the enum.
				if (pPos[1] == 69 && *(long*)pPos == 23644254530502724L && pPos[4] == 61)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bDone_DEST)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.MethodScanDoubleElement, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_DEST = (CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM__AS_STR);
					bDone_DEST = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// The S, T, BASE, BLUEPRINT-VALUE and INDEX branches skip 2, 2, 5, 16 and 6
					// characters respectively before reading the value as a string.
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
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (pPos[1] == 65 && *(long*)pPos == 19422129879580738L && pPos[4] == 61)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (bDone_BASE)
								{
									throw new XmlScanException(ValreRex.Xml.Helper.Error.MethodScanDoubleElement, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								result.m_BASE = s.__n895a7a184db74916e849a5ff();
								bDone_BASE = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								if (pPos[1] == 76 && *(long*)pPos == 19422138470236226L && *(long*)(pPos + 4) == 21955361721417808L && *(long*)(pPos + 8) == 18296242856329300L && *(long*)(pPos + 12) == 17170269937664076L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (bDone_BLUEPRINT_VALUE)
									{
										throw new XmlScanException(ValreRex.Xml.Helper.Error.MethodScanDoubleElement, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bDone_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (pPos[1] == 78 && *(long*)pPos == 19422065455923273L && *(uint*)(pPos + 4) == 3997784u)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (bDone_INDEX)
										{
											throw new XmlScanException(ValreRex.Xml.Helper.Error.MethodScanDoubleElement, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										result.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bDone_INDEX = true;
									}
									else
									{
										// Only these character codes end the loop. An unrecognized
										// attribute goes to __n81a45d805e05f83160c284ff, and the
										// loop then tests again.
										if (pPos[0] == 62 || (pPos[0] == 47 && pPos[1] == 62))
										{
											break;
										}
										s.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute. Its absence throws MethodScanMissingElement
			// under this element's name, after all attributes have been consumed.
			if (!bDone_DEST)
			{
				throw new XmlScanException(ValreRex.Xml.Helper.Error.MethodScanMissingElement, "CP-SOFTWARE-CLUSTER-REF-CONDITIONALCP-SOFTWARE-CLUSTER-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// If the tag is not closed at the single character checked here,
			// __nfe493f531edc16447b242354 decides whether text and a closing tag follow.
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
				// Value is built by concatenating the results of the two scanner calls, in this
				// order.
				string sText = s.__n07a82d4871b7af9b64a27f37();
				result.m_Value = sText + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// Without a separate end tag, no text is read and m_Value stays null.
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
		#endregion
		#region Konstruktoren
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF()
		{
		}
		#endregion
    }
}

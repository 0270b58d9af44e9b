/*
 * Rebuilds the reference from XML text. FromXml wraps the string in a scanner rooted at
 * TARGET-DATA-PROTOTYPE-IN-CS-REF and delegates to FromXmlKey. FromXmlKey loops over the start
 * tag's attributes, matching each name character by character at the scanner position m_k, and
 * fills the matching field. It rejects repeated attributes, skips unknown ones and stops at '>' or
 * "/>". It then requires DEST and reads the element's text into m_Value.
 */
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF_Xml;
namespace ValreRex.ASLL
{
	public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF : ARRefBase
	{
		
		public static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF FromXml(string sXml)
		{
			ValreRex.Toolbox.DevTools.h.oop.OwnKey();
			// The using block disposes the scanner even when parsing throws.
			using (var hS = new global::Native.XmlStreamScanner(sXml, "TARGET-DATA-PROTOTYPE-IN-CS-REF", false))
			{
				// The end-tag flag is not needed for a standalone parse, so it is discarded.
				bool iDummy;
				return FromXmlKey(hS, out iDummy);
			}
		}
		
		internal static unsafe DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF FromXmlKey(global::Native.XmlStreamScanner hS, out bool bScanEndTag)
		{
			DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF hRet = 
				new DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF();
			
			// Each flag catches a second occurrence of its attribute; DEST's flag is also checked
			// after the loop to enforce its presence.
			bool bScanned_DEST = false;
			bool bScanned_S = false;
			bool bScanned_T = false;
			bool bScanned_BASE = false;
			bool bScanned_BLUEPRINT_VALUE = false;
			bool bScanned_INDEX = false;
			
			for (;;)
			{
				hS.SkipToContent();
				// The 16 is the length of the longest pattern tested below, "BLUEPRINT-VALUE=",
				// which reads m_k through m_k + 15.
				hS.NeedAt(16);
				// m_sKey is set to the attribute being tried before each test and cleared to null
				// once the loop ends.
				hS.m_sKey = "DEST"; 
				// The pattern includes '=', so a longer name that only starts with DEST does not
				// match.
				if ((hS.m_pC[hS.m_k] == 'D') && (hS.m_pC[hS.m_k + 1] == 'E') && (hS.m_pC[hS.m_k + 2] == 'S') && (hS.m_pC[hS.m_k + 3] == 'T') && (hS.m_pC[hS.m_k + 4] == '='))
				{
					hS.m_k += 5;
					// A repeated attribute throws with the current line number instead of
					// overwriting the earlier value.
					if (bScanned_DEST)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RepetitionInXml, "DEST", hS.m_iLine);
					// The DEST text is looked up against the enum's XML value table and cast to
					// the enum.
					hRet.m_DEST = (global::ValreRex.ASLL.DATA_PROTOTYPE__SUBTYPES_ENUM) hS.ScanEnumStringConst(global::ValreRex.ASLL.DATA_PROTOTYPE__SUBTYPES_ENUM_VALUE.s_asXmlval);
					bScanned_DEST = true;
				}
				else
				{
					hS.m_sKey = "S"; 
					if ((hS.m_pC[hS.m_k] == 'S') && (hS.m_pC[hS.m_k + 1] == '='))
					{
						hS.m_k += 2;
						if (bScanned_S)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RepetitionInXml, "S", hS.m_iLine);
						hRet.m_S = hS.ScanStringx();
						bScanned_S = true;
					}
					else
					{
						hS.m_sKey = "T"; 
						if ((hS.m_pC[hS.m_k] == 'T') && (hS.m_pC[hS.m_k + 1] == '='))
						{
							hS.m_k += 2;
							if (bScanned_T)
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RepetitionInXml, "T", hS.m_iLine);
							hRet.m_T = hS.ScanStringx();
							bScanned_T = true;
						}
						else
						{
							hS.m_sKey = "BASE"; 
							// BASE and BLUEPRINT-VALUE share the first letter, but their second
							// characters differ, so the order of these tests does not matter.
							if ((hS.m_pC[hS.m_k] == 'B') && (hS.m_pC[hS.m_k + 1] == 'A') && (hS.m_pC[hS.m_k + 2] == 'S') && (hS.m_pC[hS.m_k + 3] == 'E') && (hS.m_pC[hS.m_k + 4] == '='))
							{
								hS.m_k += 5;
								if (bScanned_BASE)
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RepetitionInXml, "BASE", hS.m_iLine);
								hRet.m_BASE = hS.ScanStringx();
								bScanned_BASE = true;
							}
							else
							{
								hS.m_sKey = "BLUEPRINT-VALUE"; 
								if ((hS.m_pC[hS.m_k] == 'B') && (hS.m_pC[hS.m_k + 1] == 'L') && (hS.m_pC[hS.m_k + 2] == 'U') && (hS.m_pC[hS.m_k + 3] == 'E') && (hS.m_pC[hS.m_k + 4] == 'P') && (hS.m_pC[hS.m_k + 5] == 'R') && (hS.m_pC[hS.m_k + 6] == 'I') && (hS.m_pC[hS.m_k + 7] == 'N') && (hS.m_pC[hS.m_k + 8] == 'T') && (hS.m_pC[hS.m_k + 9] == '-') && (hS.m_pC[hS.m_k + 10] == 'V') && (hS.m_pC[hS.m_k + 11] == 'A') && (hS.m_pC[hS.m_k + 12] == 'L') && (hS.m_pC[hS.m_k + 13] == 'U') && (hS.m_pC[hS.m_k + 14] == 'E') && (hS.m_pC[hS.m_k + 15] == '='))
								{
									hS.m_k += 16;
									if (bScanned_BLUEPRINT_VALUE)
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RepetitionInXml, "BLUEPRINT-VALUE", hS.m_iLine);
									hRet.m_BLUEPRINT_VALUE = hS.ScanStringx();
									bScanned_BLUEPRINT_VALUE = true;
								}
								else
								{
									hS.m_sKey = "INDEX"; 
									if ((hS.m_pC[hS.m_k] == 'I') && (hS.m_pC[hS.m_k + 1] == 'N') && (hS.m_pC[hS.m_k + 2] == 'D') && (hS.m_pC[hS.m_k + 3] == 'E') && (hS.m_pC[hS.m_k + 4] == 'X') && (hS.m_pC[hS.m_k + 5] == '='))
									{
										hS.m_k += 6;
										if (bScanned_INDEX)
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RepetitionInXml, "INDEX", hS.m_iLine);
										hRet.m_INDEX = hS.ScanStringx();
										bScanned_INDEX = true;
									}
									else
									{
										// '>' or "/>" ends the start tag; any other unmatched
										// attribute goes to FindEqual rather than raising an
										// error.
										if (hS.m_pC[hS.m_k] == '>' || (hS.m_pC[hS.m_k] == '/' && hS.m_pC[hS.m_k + 1] == '>'))
											break;
										
										hS.FindEqual();
									}
								}
							}
						}
					}
				}
			}
			hS.m_sKey = null;
			// DEST is mandatory; a tag without it throws, giving the full type name and the line
			// number.
			if (!bScanned_DEST)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.PropertyMissingOffXml, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQTARGET-DATA-PROTOTYPE-IN-CS-REF", hS.m_iLine);
			bScanEndTag = true;
			// A plain '>' means content follows; otherwise FindGt decides whether there is content
			// to read, as with a self-closing "/>".
			if (hS.m_pC[hS.m_k] == '>')
			{
				hS.m_k++;
			}
			else
			{
				bScanEndTag = hS.FindGt();
			}
			
			if (bScanEndTag)
			{
				// m_Value is the leading text joined with ScanMixedTail's result.
				string sRet = hS.ScanText();
				hRet.m_Value = sRet + hS.ScanMixedTail();
				// Both branches advance to the next content, so the caller resumes scanning at the
				// same kind of position either way.
				hS.SkipToContent();
			}
			else
			{
				hS.SkipToContent();
			}
			
			return hRet;
		}
	}
}

/*
 * Holds a list of child configuration-class entries and converts it to and from XML text. ToXml
 * writes a start tag, then each non-null entry through the child type's own ToXml, then an end
 * tag. FromXml wraps the string in a scanner and passes it to fFromXml, which reads consecutive
 * child elements and hands each child's body to the child type's fFromXml. Scanner fields m_uiPos,
 * m_uiCur and m_sElements are shared by these nested calls, so each step must leave the position
 * just past what it consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ecuc_choice_reference_defimplementation_config_classes;
using System;
using System.Collections.Generic;


using ValreRex.Xml.Helper;


using ValreRex.ASLL;



namespace ValreRex.ASLL
{
public partial class ECUC_CHOICE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES
{
	/// <summary>
	/// Stays null until parsing meets the first matching child, so XML with no such child yields a
	/// null list rather than an empty one; both fToXml and the parse loop check for null.
	/// </summary>
	protected List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS > m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS;

	public List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS>  ECUC_IMPLEMENTATION_CONFIGURATION_CLASS
	{
		get { return this.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS; }
		set { this.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = value; }
	}

	#region XML
	
	public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();

		this.fToXml(sbXml, sTag);
		sbXml.fAppendSafe('\r', '\n');
	}

	internal void fToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
	{
		const int iExtra = 5;
		// Reserves five characters plus the tag name; for example, a 10-character tag requests 15.
		int i = iExtra + sTag.Length;
		sbXml.fEnsureCapacity((uint)i);

		sbXml.fAppendSafe('<');
		sbXml.fAppendSafe(sTag);
		sbXml.fAppendSafe('>', '\r', '\n');

		// A null list, or null entries, leave just the start-tag line followed by the end tag;
		// entries are written in list order.
		if (m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
		{
			foreach (var a in m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
			{
				if (a != null)
				{
					a.ToXml(sbXml, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
				}
			}
		}
		//Add end tag
		sbXml.fAppendEndTag(sTag);
	}
	
	/// <summary>
	/// The scanner gets a fixed root name and is disposed on return; the out flag from fFromXml is
	/// dropped.
	/// </summary>
	public static ECUC_CHOICE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		
  		using (var fs = new XmlScan(sXml, "IMPLEMENTATION-CONFIG-CLASSES", false))
		{
			bool bScanEndTag;
			return fFromXml(fs, out bScanEndTag);
		}
	}

	#region Internal Partial Classes
	
	// Use unsafe methods for slight performance improvement.
	internal unsafe static ECUC_CHOICE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES fFromXml(XmlScan sScan, out bool bScanEndTag)
	{
		ECUC_CHOICE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES ecuc_choice_reference_defimplementati = new ECUC_CHOICE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES();
		bScanEndTag = true;
		// Offsets count 16-bit characters, since each 64-bit read below advances four positions.
		// If the start tag already ends here, '>' is skipped; otherwise the scanner's result
		// decides whether any child elements are read.
		if (*(sScan.m_pBuffer + sScan.m_uiPos) == (ushort)'>')
		{
			sScan.m_uiPos++;
		}
		else
		{
			bScanEndTag = sScan.fFindStartTagLastChar();
		}

		if (bScanEndTag)
		{
			// Start elements parsing
			sScan.m_uiCur++;
			// Pushes the expected child name one level deeper; the m_uiCur-- after the loop must
			// stay paired with this increment.
			sScan.m_sElements[sScan.m_uiCur] = "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS";

			while (true)
			{
				sScan.fGotoTag();

				sScan.fEnsureLengthHere (("<ECUC-IMPLEMENTATION-CONFIGURATION-CLASS>").Length);
				// Matches '<' plus the 39-character child name, 40 characters in all, through
				// fixed-offset word reads compared with constants;
				// fCheckFollowingStartElements(40) then checks what follows. Any mismatch ends the
				// list.
				if (   (*(sScan.m_pBuffer+sScan.m_uiPos) == (ushort)'<')   &&   (*(sScan.m_pBuffer+sScan.m_uiPos+1) == (ushort)'E')   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+1) == 0x0043005500430045U)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+5) == 0x0050004D0049002DU)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+9) == 0x0045004D0045004CU)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+13) == 0x005400410054004EU)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+17) == 0x002D004E004F0049U)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+21) == 0x0046004E004F0043U)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+25) == 0x0052005500470049U)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+29) == 0x004F004900540041U)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+33) == 0x004C0043002D004EU)   &&    (*(UInt32*)(sScan.m_pBuffer+sScan.m_uiPos+37) == 0x00530041)   &&    (*(UInt16*)(sScan.m_pBuffer+sScan.m_uiPos+39) == 0x0053)    &&    (sScan.fCheckFollowingStartElements(40))   )
				{
					sScan.m_uiPos += 40;

					if (ecuc_choice_reference_defimplementati.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS == null)
					{
						ecuc_choice_reference_defimplementati.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = new List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS>();
					}
					bool bChildEndTag;
					// The child parser continues from the shared position and reports through
					// bChildEndTag whether its end tag still has to be consumed here.
					ecuc_choice_reference_defimplementati.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.fFromXml(sScan, out bChildEndTag));

					if (bChildEndTag)
					{
						sScan.fEnsureLengthHere (("</ECUC-IMPLEMENTATION-CONFIGURATION-CLASS>").Length);
						// Expects '</' plus the child name, 41 characters, then '>' or whatever
						// fFindEndTagLastChar skips to; any other text throws.
						if (   (*(UInt32*)(sScan.m_pBuffer+sScan.m_uiPos+0) == 0x002F003C)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+2) == 0x0043005500430045U)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+6) == 0x0050004D0049002DU)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+10) == 0x0045004D0045004CU)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+14) == 0x005400410054004EU)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+18) == 0x002D004E004F0049U)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+22) == 0x0046004E004F0043U)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+26) == 0x0052005500470049U)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+30) == 0x004F004900540041U)   &&   (*(UInt64*)(sScan.m_pBuffer+sScan.m_uiPos+34) == 0x004C0043002D004EU)   &&    (*(UInt32*)(sScan.m_pBuffer+sScan.m_uiPos+38) == 0x00530041)   &&    (*(UInt16*)(sScan.m_pBuffer+sScan.m_uiPos+40) == 0x0053)   )
						{
							sScan.m_uiPos += 41;

							// Read and check end tag
							if (*(sScan.m_pBuffer + sScan.m_uiPos) == (ushort)'>')
							{
								sScan.m_uiPos++;
							}
							else
							{
								sScan.fFindEndTagLastChar();
							}
						}
						else
						{
							sScan.fThrowXmlCheckTagExc("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
						}
					}
				}
				else
				{
					break;
				}
			}

			if (ecuc_choice_reference_defimplementati.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
			{
				ecuc_choice_reference_defimplementati.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.TrimExcess();
			}
			// Pops the pushed name before moving to the next tag for the caller.
			sScan.m_uiCur--;

			sScan.fGotoTag();
		}
		else
		{
			// No XmlElements found, hence we can not scan for a sub list
			sScan.fGotoTag();
		}

		return ecuc_choice_reference_defimplementati;
	}
	#endregion // Internal Partial Classes
	#endregion // XML

}
}

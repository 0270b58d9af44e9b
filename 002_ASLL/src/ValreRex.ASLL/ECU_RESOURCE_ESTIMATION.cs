/*
 * Reads and writes the ECU-RESOURCE-ESTIMATION XML element, which carries the S and T attributes
 * and six optional child objects. ToXml writes the start tag with its attributes, then each
 * non-null child in a fixed order through that child's own ToXml, then the end tag. FromXml wraps
 * the string in an XmlScanner; FromXmlUnsynced reads the attributes, then tries each child start
 * tag exactly once in the same order. For each child it hands the shared scanner to the child's
 * FromXmlUnsynced and then checks the child's end tag itself. The scanner's position (iChar) and
 * its tag stack (iTag, sTags) are shared state that every step advances, and this element's own
 * end tag is left for the caller to check.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_RESOURCE_ESTIMATION;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
/// <summary>ASLL:ECU-RESOURCE-ESTIMATION</summary>
public partial class ECU_RESOURCE_ESTIMATION: ARObjectBase
{

	#region Subobjects


	/// <summary>INTRODUCTION</summary>
	protected DOCUMENTATION_BLOCK m_INTRODUCTION;


	/// <summary>INTRODUCTION</summary>
	public DOCUMENTATION_BLOCK INTRODUCTION
	{
		// Null means the element is absent: ToXmlUnsynced writes nothing for a null child, and
		// FromXmlUnsynced leaves the field null when the start tag is not found. The same holds
		// for every child property below.
		get
		{
			return m_INTRODUCTION;
		}
		set
		{
			m_INTRODUCTION = value;
		}
	}


	/// <summary>BSW-RESOURCE-ESTIMATION</summary>
	protected RESOURCE_CONSUMPTION m_BSW_RESOURCE_ESTIMATION;


	/// <summary>BSW-RESOURCE-ESTIMATION</summary>
	public RESOURCE_CONSUMPTION BSW_RESOURCE_ESTIMATION
	{
		get
		{
			return m_BSW_RESOURCE_ESTIMATION;
		}
		set
		{
			m_BSW_RESOURCE_ESTIMATION = value;
		}
	}


	/// <summary>ECU-INSTANCE-REF</summary>
	protected ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF m_ECU_INSTANCE_REF;


	/// <summary>ECU-INSTANCE-REF</summary>
	public ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF ECU_INSTANCE_REF
	{
		get
		{
			return m_ECU_INSTANCE_REF;
		}
		set
		{
			m_ECU_INSTANCE_REF = value;
		}
	}


	/// <summary>RTE-RESOURCE-ESTIMATION</summary>
	protected RESOURCE_CONSUMPTION m_RTE_RESOURCE_ESTIMATION;


	/// <summary>RTE-RESOURCE-ESTIMATION</summary>
	public RESOURCE_CONSUMPTION RTE_RESOURCE_ESTIMATION
	{
		get
		{
			return m_RTE_RESOURCE_ESTIMATION;
		}
		set
		{
			m_RTE_RESOURCE_ESTIMATION = value;
		}
	}


	/// <summary>SW-COMP-TO-ECU-MAPPING-REFS</summary>
	protected ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS m_SW_COMP_TO_ECU_MAPPING_REFS;


	/// <summary>SW-COMP-TO-ECU-MAPPING-REFS</summary>
	public ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS SW_COMP_TO_ECU_MAPPING_REFS
	{
		// ToXmlUnsynced passes this child only a tag name, with no type-name argument, unlike the
		// other five children.
		get
		{
			return m_SW_COMP_TO_ECU_MAPPING_REFS;
		}
		set
		{
			m_SW_COMP_TO_ECU_MAPPING_REFS = value;
		}
	}


	/// <summary>VARIATION-POINT</summary>
	protected VARIATION_POINT m_VARIATION_POINT;


	/// <summary>VARIATION-POINT</summary>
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


	#region Xml-Serialisierung


	/// <summary>Create Xml</summary>
	public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
	{
		// ApiGuard.Enter runs only on this public path; ToXmlUnsynced does not call it, so
		// internal callers that go straight to ToXmlUnsynced skip it.
		ApiGuard.Enter();
		ToXmlUnsynced(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}


	internal void ToXmlUnsynced(XmlStreamWriter sbXml, String sTag, String sType)
	{
		// Estimates the space the start tag needs and reserves it before appending. For example,
		// with sTag "ECU-RESOURCE-ESTIMATION" (23 characters) and S and T both null, the estimate
		// is 5+23+5+5+23+12 = 73. Each attribute character adds 8, so S = "ab" adds 16.
		int tmpL0 = 5 + sTag.Length
			+ 5 + (m_S != null ? m_S.Length * 8 : 0)
			+ 5 + (m_T != null ? m_T.Length * 8 : 0)
			+ 23
			+ 12;
		sbXml.EnsureCapacity((uint)tmpL0);

		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when sType differs from "ECU-RESOURCE-ESTIMATION"; a caller
		// that passes that exact name gets a start tag without it.
		if (sType != "ECU-RESOURCE-ESTIMATION")
		{
			sbXml.Append(@" xsi:type=""ECU-RESOURCE-ESTIMATION""");
		}

		// S and T are each written only when non-null, with their values passed through
		// AppendEscaped rather than Append.
		if (m_S != null)
		{
			sbXml.Append(@" S=""");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('\"');
		}
		if (m_T != null)
		{
			sbXml.Append(@" T=""");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('\"');
		}

		sbXml.Append('>', '\r', '\n');

		// Children are written in the same order FromXmlUnsynced tries them. The parser tries each
		// tag once and never goes back, so output written in any other order would not reload
		// those children.
		if (m_INTRODUCTION != null)
		{
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}

		if (m_BSW_RESOURCE_ESTIMATION != null)
		{
			m_BSW_RESOURCE_ESTIMATION.ToXml(sbXml, "BSW-RESOURCE-ESTIMATION", "RESOURCE-CONSUMPTION");
		}

		if (m_ECU_INSTANCE_REF != null)
		{
			m_ECU_INSTANCE_REF.ToXml(sbXml, "ECU-INSTANCE-REF", "ECU-RESOURCE-ESTIMATIONECU-INSTANCE-REF");
		}

		if (m_RTE_RESOURCE_ESTIMATION != null)
		{
			m_RTE_RESOURCE_ESTIMATION.ToXml(sbXml, "RTE-RESOURCE-ESTIMATION", "RESOURCE-CONSUMPTION");
		}

		if (m_SW_COMP_TO_ECU_MAPPING_REFS != null)
		{
			m_SW_COMP_TO_ECU_MAPPING_REFS.ToXml(sbXml, "SW-COMP-TO-ECU-MAPPING-REFS");
		}

		if (m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}

		sbXml.WriteEndTag(sTag);
	}


	/// <summary>Create object from Xml</summary>
	public static ECU_RESOURCE_ESTIMATION FromXml(string sXml)
	{
		ApiGuard.Enter();
		using (XmlScanner s = new XmlScanner(sXml, "ECU-RESOURCE-ESTIMATION", false))
		{
			// The out flag is discarded, so this element's own end tag is not checked after
			// parsing.
			return FromXmlUnsynced(s, out _);
		}
	}


	internal static unsafe ECU_RESOURCE_ESTIMATION FromXmlUnsynced(XmlScanner s, out bool bScanEndTag)
	{
		ECU_RESOURCE_ESTIMATION o = new ECU_RESOURCE_ESTIMATION();
		bool bDoneS = false;
		bool bDoneT = false;
		// Each pass skips whitespace and makes two characters available to test for "S=" or "T=".
		// Any other attribute is passed over by SkipAttribute, and the loop ends at '>' or "/>".
		while (true)
		{
			s.SkipWhitespace();
			s.EnsureChars(2);
			s.sXmlTag = "S";
			if (s.utf16[s.iChar + 0] == 'S' & s.utf16[s.iChar + 1] == '=')
			{
				s.iChar += 2;
				if (bDoneS)
				{
					// A second S attribute throws DuplicateAttribute instead of overwriting the
					// first value; T is handled the same way below.
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.plainXml);
				}

				o.m_S = s.ReadAttributeValue();
				bDoneS = true;
			}
			else
			{
			s.sXmlTag = "T";
			if (s.utf16[s.iChar + 0] == 'T' & s.utf16[s.iChar + 1] == '=')
			{
				s.iChar += 2;
				if (bDoneT)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "T", s.plainXml);
				}

				o.m_T = s.ReadAttributeValue();
				bDoneT = true;
			}
			else if (s.utf16[s.iChar + 0] == '>' || s.utf16[s.iChar + 0] == '/' & s.utf16[s.iChar + 1] == '>') break;
			else s.SkipAttribute();
			}
		}
		s.sXmlTag = null;
		bScanEndTag = true;
		// A plain '>' means content follows; otherwise ScanEndOfStartTag decides. A false result
		// skips all child parsing and returns an object with only S and T set. The same flag goes
		// back to the caller, which checks this element's end tag only when it is true, as the
		// blocks below do for each child.
		if (s.utf16[s.iChar + 0] == '>') s.iChar ++;
		else bScanEndTag = s.ScanEndOfStartTag();
		if (bScanEndTag)
		{
			s.SkipWhitespace();
			// Pushes the expected child name onto the scanner's tag stack for the duration of the
			// attempt; the matching iTag-- runs whether or not the child was found.
			s.iTag ++;
			s.sTags[s.iTag] = "INTRODUCTION"; // INTRODUCTION
			// 14 characters cover '<', the 12-character name and one more for IsTagNameEnd(13).
			// The three 8-byte reads from offset 1 each compare four UTF-16 characters at once
			// against a constant, and IsTagNameEnd rejects a longer name that shares this prefix.
			s.EnsureChars(14);
			if (s.utf16[s.iChar + 0] == '<' && s.utf16[s.iChar + 1] == 'I' && (*(long*)&s.utf16[s.iChar + 1] ^ 0x00520054004E0049L) == 0 && (*(long*)&s.utf16[s.iChar + 5] ^ 0x004300550044004FL) == 0 && (*(long*)&s.utf16[s.iChar + 9] ^ 0x004E004F00490054L) == 0 && s.IsTagNameEnd(13))
			{
				s.iChar += 13;
				bool bDone;
				// The child parser consumes its own attributes and content; bDone true means a
				// separate end tag follows and must be verified here.
				o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlUnsynced(s, out bDone);
				if (bDone)
				{
					s.EnsureChars(15);
					// Every part is XORed with its constant and the results are ORed together, so
					// any single differing character makes the total non-zero and throws.
					if ((*(int*)&s.utf16[s.iChar + 0] ^ 0x002F003CU | *(long*)&s.utf16[s.iChar + 2] ^ 0x00520054004E0049L | *(long*)&s.utf16[s.iChar + 6] ^ 0x004300550044004FL | *(long*)&s.utf16[s.iChar + 10] ^ 0x004E004F00490054L) != 0)
					{
						s.ThrowEndTagExpected("INTRODUCTION");
					}

					// Skips "</" plus the 12-character name. A '>' right after it is consumed
					// directly, and anything else, such as whitespace, goes to SkipToTagClose.
					s.iChar += 14;
					if (s.utf16[s.iChar + 0] == '>') s.iChar ++;
					else s.SkipToTagClose();
				}
			}

			// Pops the stack entry whether or not INTRODUCTION was present; without this pop the
			// depth would grow by one for each child that is absent.
			s.iTag --;
			s.SkipWhitespace();
			s.iTag ++;
			s.sTags[s.iTag] = "BSW-RESOURCE-ESTIMATION"; // BSW-RESOURCE-ESTIMATION
			// 25 covers '<', the 23-character name and one lookahead. Five 8-byte reads cover 20
			// characters, so the last three are checked with a 4-byte read and a single-character
			// compare.
			s.EnsureChars(25);
			if (s.utf16[s.iChar + 0] == '<' && s.utf16[s.iChar + 1] == 'B' && (*(long*)&s.utf16[s.iChar + 1] ^ 0x002D005700530042L) == 0 && (*(long*)&s.utf16[s.iChar + 5] ^ 0x004F005300450052L) == 0 && (*(long*)&s.utf16[s.iChar + 9] ^ 0x0045004300520055L) == 0 && (*(long*)&s.utf16[s.iChar + 13] ^ 0x005400530045002DL) == 0 && (*(long*)&s.utf16[s.iChar + 17] ^ 0x00540041004D0049L) == 0 && (uint)(*(int*)&s.utf16[s.iChar + 21] ^ 0x004F0049U) == 0 && (uint)(s.utf16[s.iChar + 23] ^ 'N') == 0 && s.IsTagNameEnd(24))
			{
				s.iChar += 24;
				bool bDone;
				// BSW and RTE estimations share the RESOURCE_CONSUMPTION parser; only the matched
				// tag decides which field receives the result.
				o.m_BSW_RESOURCE_ESTIMATION = RESOURCE_CONSUMPTION.FromXmlUnsynced(s, out bDone);
				if (bDone)
				{
					s.EnsureChars(26);
					if ((*(int*)&s.utf16[s.iChar + 0] ^ 0x002F003CU | *(long*)&s.utf16[s.iChar + 2] ^ 0x002D005700530042L | *(long*)&s.utf16[s.iChar + 6] ^ 0x004F005300450052L | *(long*)&s.utf16[s.iChar + 10] ^ 0x0045004300520055L | *(long*)&s.utf16[s.iChar + 14] ^ 0x005400530045002DL | *(long*)&s.utf16[s.iChar + 18] ^ 0x00540041004D0049L | (uint)(*(int*)&s.utf16[s.iChar + 22] ^ 0x004F0049U) | (uint)(s.utf16[s.iChar + 24] ^ 'N')) != 0)
					{
						s.ThrowEndTagExpected("BSW-RESOURCE-ESTIMATION");
					}

					s.iChar += 25;
					if (s.utf16[s.iChar + 0] == '>') s.iChar ++;
					else s.SkipToTagClose();
				}
			}

			s.iTag --;
			s.SkipWhitespace();
			s.iTag ++;
			s.sTags[s.iTag] = "ECU-INSTANCE-REF"; // ECU-INSTANCE-REF
			// 18 covers '<', the 16-character name and one lookahead; four 8-byte reads cover the
			// whole name.
			s.EnsureChars(18);
			if (s.utf16[s.iChar + 0] == '<' && s.utf16[s.iChar + 1] == 'E' && (*(long*)&s.utf16[s.iChar + 1] ^ 0x002D005500430045L) == 0 && (*(long*)&s.utf16[s.iChar + 5] ^ 0x00540053004E0049L) == 0 && (*(long*)&s.utf16[s.iChar + 9] ^ 0x00450043004E0041L) == 0 && (*(long*)&s.utf16[s.iChar + 13] ^ 0x004600450052002DL) == 0 && s.IsTagNameEnd(17))
			{
				s.iChar += 17;
				bool bDone;
				o.m_ECU_INSTANCE_REF = ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF.FromXmlUnsynced(s, out bDone);
				if (bDone)
				{
					s.EnsureChars(19);
					if ((*(int*)&s.utf16[s.iChar + 0] ^ 0x002F003CU | *(long*)&s.utf16[s.iChar + 2] ^ 0x002D005500430045L | *(long*)&s.utf16[s.iChar + 6] ^ 0x00540053004E0049L | *(long*)&s.utf16[s.iChar + 10] ^ 0x00450043004E0041L | *(long*)&s.utf16[s.iChar + 14] ^ 0x004600450052002DL) != 0)
					{
						s.ThrowEndTagExpected("ECU-INSTANCE-REF");
					}

					s.iChar += 18;
					if (s.utf16[s.iChar + 0] == '>') s.iChar ++;
					else s.SkipToTagClose();
				}
			}

			s.iTag --;
			s.SkipWhitespace();
			s.iTag ++;
			s.sTags[s.iTag] = "RTE-RESOURCE-ESTIMATION"; // RTE-RESOURCE-ESTIMATION
			s.EnsureChars(25);
			// Same layout as the BSW block; only the first characters and the first constant
			// differ, so the two tags cannot be confused.
			if (s.utf16[s.iChar + 0] == '<' && s.utf16[s.iChar + 1] == 'R' && (*(long*)&s.utf16[s.iChar + 1] ^ 0x002D004500540052L) == 0 && (*(long*)&s.utf16[s.iChar + 5] ^ 0x004F005300450052L) == 0 && (*(long*)&s.utf16[s.iChar + 9] ^ 0x0045004300520055L) == 0 && (*(long*)&s.utf16[s.iChar + 13] ^ 0x005400530045002DL) == 0 && (*(long*)&s.utf16[s.iChar + 17] ^ 0x00540041004D0049L) == 0 && (uint)(*(int*)&s.utf16[s.iChar + 21] ^ 0x004F0049U) == 0 && (uint)(s.utf16[s.iChar + 23] ^ 'N') == 0 && s.IsTagNameEnd(24))
			{
				s.iChar += 24;
				bool bDone;
				o.m_RTE_RESOURCE_ESTIMATION = RESOURCE_CONSUMPTION.FromXmlUnsynced(s, out bDone);
				if (bDone)
				{
					s.EnsureChars(26);
					if ((*(int*)&s.utf16[s.iChar + 0] ^ 0x002F003CU | *(long*)&s.utf16[s.iChar + 2] ^ 0x002D004500540052L | *(long*)&s.utf16[s.iChar + 6] ^ 0x004F005300450052L | *(long*)&s.utf16[s.iChar + 10] ^ 0x0045004300520055L | *(long*)&s.utf16[s.iChar + 14] ^ 0x005400530045002DL | *(long*)&s.utf16[s.iChar + 18] ^ 0x00540041004D0049L | (uint)(*(int*)&s.utf16[s.iChar + 22] ^ 0x004F0049U) | (uint)(s.utf16[s.iChar + 24] ^ 'N')) != 0)
					{
						s.ThrowEndTagExpected("RTE-RESOURCE-ESTIMATION");
					}

					s.iChar += 25;
					if (s.utf16[s.iChar + 0] == '>') s.iChar ++;
					else s.SkipToTagClose();
				}
			}

			s.iTag --;
			s.SkipWhitespace();
			s.iTag ++;
			s.sTags[s.iTag] = "SW-COMP-TO-ECU-MAPPING-REFS"; // SW-COMP-TO-ECU-MAPPING-REFS
			// 29 covers '<', the 27-character name and one lookahead: six 8-byte reads, one 4-byte
			// read and one single character.
			s.EnsureChars(29);
			if (s.utf16[s.iChar + 0] == '<' && s.utf16[s.iChar + 1] == 'S' && (*(long*)&s.utf16[s.iChar + 1] ^ 0x0043002D00570053L) == 0 && (*(long*)&s.utf16[s.iChar + 5] ^ 0x002D0050004D004FL) == 0 && (*(long*)&s.utf16[s.iChar + 9] ^ 0x0045002D004F0054L) == 0 && (*(long*)&s.utf16[s.iChar + 13] ^ 0x004D002D00550043L) == 0 && (*(long*)&s.utf16[s.iChar + 17] ^ 0x0049005000500041L) == 0 && (*(long*)&s.utf16[s.iChar + 21] ^ 0x0052002D0047004EL) == 0 && (uint)(*(int*)&s.utf16[s.iChar + 25] ^ 0x00460045U) == 0 && (uint)(s.utf16[s.iChar + 27] ^ 'S') == 0 && s.IsTagNameEnd(28))
			{
				s.iChar += 28;
				bool bDone;
				o.m_SW_COMP_TO_ECU_MAPPING_REFS = ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS.FromXmlUnsynced(s, out bDone);
				if (bDone)
				{
					s.EnsureChars(30);
					if ((*(int*)&s.utf16[s.iChar + 0] ^ 0x002F003CU | *(long*)&s.utf16[s.iChar + 2] ^ 0x0043002D00570053L | *(long*)&s.utf16[s.iChar + 6] ^ 0x002D0050004D004FL | *(long*)&s.utf16[s.iChar + 10] ^ 0x0045002D004F0054L | *(long*)&s.utf16[s.iChar + 14] ^ 0x004D002D00550043L | *(long*)&s.utf16[s.iChar + 18] ^ 0x0049005000500041L | *(long*)&s.utf16[s.iChar + 22] ^ 0x0052002D0047004EL | (uint)(*(int*)&s.utf16[s.iChar + 26] ^ 0x00460045U) | (uint)(s.utf16[s.iChar + 28] ^ 'S')) != 0)
					{
						s.ThrowEndTagExpected("SW-COMP-TO-ECU-MAPPING-REFS");
					}

					s.iChar += 29;
					if (s.utf16[s.iChar + 0] == '>') s.iChar ++;
					else s.SkipToTagClose();
				}
			}

			s.iTag --;
			s.SkipWhitespace();
			s.iTag ++;
			s.sTags[s.iTag] = "VARIATION-POINT"; // VARIATION-POINT
			s.EnsureChars(17);
			// 17 covers '<', the 15-character name and one lookahead, checked with three 8-byte
			// reads, one 4-byte read and one character.
			if (s.utf16[s.iChar + 0] == '<' && s.utf16[s.iChar + 1] == 'V' && (*(long*)&s.utf16[s.iChar + 1] ^ 0x0049005200410056L) == 0 && (*(long*)&s.utf16[s.iChar + 5] ^ 0x004F004900540041L) == 0 && (*(long*)&s.utf16[s.iChar + 9] ^ 0x004F0050002D004EL) == 0 && (uint)(*(int*)&s.utf16[s.iChar + 13] ^ 0x004E0049U) == 0 && (uint)(s.utf16[s.iChar + 15] ^ 'T') == 0 && s.IsTagNameEnd(16))
			{
				s.iChar += 16;
				bool bDone;
				o.m_VARIATION_POINT = VARIATION_POINT.FromXmlUnsynced(s, out bDone);
				if (bDone)
				{
					s.EnsureChars(18);
					if ((*(int*)&s.utf16[s.iChar + 0] ^ 0x002F003CU | *(long*)&s.utf16[s.iChar + 2] ^ 0x0049005200410056L | *(long*)&s.utf16[s.iChar + 6] ^ 0x004F004900540041L | *(long*)&s.utf16[s.iChar + 10] ^ 0x004F0050002D004EL | (uint)(*(int*)&s.utf16[s.iChar + 14] ^ 0x004E0049U) | (uint)(s.utf16[s.iChar + 16] ^ 'T')) != 0)
					{
						s.ThrowEndTagExpected("VARIATION-POINT");
					}

					s.iChar += 17;
					if (s.utf16[s.iChar + 0] == '>') s.iChar ++;
					else s.SkipToTagClose();
				}
			}

			// After the last child the stack is back at its starting depth, and trailing
			// whitespace is skipped so the caller's end-tag check starts at '<'.
			s.iTag --;
			s.SkipWhitespace();
		}
		else
		{
			// With no content, only whitespace after the start tag is skipped.
			s.SkipWhitespace();
		}
		// A child that is absent, or present in a different order, leaves its field null; any
		// unconsumed tag stays at the scanner position for the caller.
		return o;
	}


	#endregion
}


}

/*
 * Serializes and parses an XML element that holds an ordered, mixed sequence of CAN, Ethernet,
 * FlexRay and LIN frame triggerings, all kept in one list of ARIdentifiable. Writing emits the
 * start tag, hands each recognized list entry to its own type's ToXml, and then closes the tag.
 * Reading shares one XmlStreamScanner with the child parsers: at each position it tries the four
 * child names in a fixed order, passes the scanner to the matching type's FromXml, and then
 * consumes that child's end tag. Both public entry points call ToXmlObligation.Verify first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_PHYSICAL_CHANNELFRAME_TRIGGERINGS;
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class USER_DEFINED_PHYSICAL_CHANNELFRAME_TRIGGERINGS
	{
		/// <summary>
		/// Create an XML string for this element.
		/// </summary>
		/// <param name="sbXml"> The destination for xml string. </param>
		/// <param name="sTag"> The preferred xml tag for this element.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// ToXmlElement writes no line break after the end tag, so this adds CR LF after it.
			ToXmlObligation.Verify(); ToXmlElement(sbXml, sTag); sbXml.Append((char)13,(char)10);
		}

		internal void ToXmlElement(XmlStreamWriter sbXml, string sTag)
		{
			// This reserves five characters more than the tag length, which covers the '<', '>',
			// CR and LF written around the tag name.
			int iTagCount = 5 + sTag.Length;
			sbXml.Reserve((uint) iTagCount);  sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>',(char)13,(char)10);
			if (m_Choice != null) {
				// Each entry is tested against all four types in turn. An entry that is null or
				// matches none of them writes nothing, and the list order becomes the output
				// order.
				foreach(ARIdentifiable cChoice in m_Choice)
				{
					CAN_FRAME_TRIGGERING cCAN_FRAME_TRIGGERING = cChoice as CAN_FRAME_TRIGGERING;
					if (cCAN_FRAME_TRIGGERING != null)
						cCAN_FRAME_TRIGGERING.ToXml(sbXml, "CAN-FRAME-TRIGGERING", "CAN-FRAME-TRIGGERING");
					ETHERNET_FRAME_TRIGGERING cETHERNET_FRAME_TRIGGERING = cChoice as ETHERNET_FRAME_TRIGGERING;
					if (cETHERNET_FRAME_TRIGGERING != null)
						cETHERNET_FRAME_TRIGGERING.ToXml(sbXml, "ETHERNET-FRAME-TRIGGERING", "ETHERNET-FRAME-TRIGGERING");
					FLEXRAY_FRAME_TRIGGERING cFLEXRAY_FRAME_TRIGGERING = cChoice as FLEXRAY_FRAME_TRIGGERING;
					if (cFLEXRAY_FRAME_TRIGGERING != null)
						cFLEXRAY_FRAME_TRIGGERING.ToXml(sbXml, "FLEXRAY-FRAME-TRIGGERING", "FLEXRAY-FRAME-TRIGGERING");
					LIN_FRAME_TRIGGERING cLIN_FRAME_TRIGGERING = cChoice as LIN_FRAME_TRIGGERING;
					if (cLIN_FRAME_TRIGGERING != null)
						cLIN_FRAME_TRIGGERING.ToXml(sbXml, "LIN-FRAME-TRIGGERING", "LIN-FRAME-TRIGGERING");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

/// <summary>
/// The scanner is created with FRAME-TRIGGERINGS as the root name, and the end-tag flag from the
/// inner parse is discarded.
/// </summary>
public static USER_DEFINED_PHYSICAL_CHANNELFRAME_TRIGGERINGS FromXml(string sXml)
{
	ToXmlObligation.Verify();
	using (XmlScanner s = new XmlScanner(sXml, "FRAME-TRIGGERINGS", false)) {
		bool bScanEndTag;
		return FromXml(s, out bScanEndTag);
	}
}

/// <summary>
/// On entry, Position is just past the element name. On return, Position is at the first content
/// that is none of the four children, and the caller handles the closing tag. bScanEndTag is false
/// only when ScanAttributes reports so, and in that case no children are read.
/// </summary>
internal static unsafe USER_DEFINED_PHYSICAL_CHANNELFRAME_TRIGGERINGS FromXml(XmlScanner s, out bool bScanEndTag)
{
	USER_DEFINED_PHYSICAL_CHANNELFRAME_TRIGGERINGS rValue = new USER_DEFINED_PHYSICAL_CHANNELFRAME_TRIGGERINGS();
	bScanEndTag = true;
	// A '>' right after the name means there are no attributes to scan.
	if (s.Buffer[s.Position] == '>')
		s.Position++;
	else
		bScanEndTag = s.ScanAttributes();
	if (bScanEndTag)
	{
		// Each pass reads at most one child. The loop ends at the first position where no name
		// matches, so unknown elements or text end the list here instead of raising an error.
		while (true)
		{
			s.SkipWhitespace();
			ARIdentifiable cChoice = null;
			// The candidate name is pushed one level deeper on ElementStack and popped again
			// below, whether or not it matches. Reserve(22) covers '<', the 20-character name and
			// one more character, so IsNameEnd(21) can inspect the offset just past the name.
			s.Depth++; s.ElementStack[s.Depth] = "CAN-FRAME-TRIGGERING"; s.Reserve(22U);
			if (s.Buffer[s.Position] == '<' &&
			   IsText(s.Buffer + s.Position + 1, "CAN-FRAME-TRIGGERING") &&
			   s.IsNameEnd(21U)) {
				s.Position += 21U;
				if (cChoice != null)
					throw new XmlScanException(Error.NonUniqueElement, "CAN-FRAME-TRIGGERING", s.Location);
				bool bScanEndTagOption;
				cChoice = CAN_FRAME_TRIGGERING.FromXml(s, out bScanEndTagOption);
				// When the child reports that its end tag is still pending, the 22-character
				// "</CAN-FRAME-TRIGGERING" is matched (23 reserved). Position then moves past it,
				// and the closing '>' is taken directly or through ScanTagEnd.
				if (bScanEndTagOption) {
					s.Reserve(23U);
					if (!IsText(s.Buffer + s.Position, "</CAN-FRAME-TRIGGERING"))
						s.ThrowEndTagExpected("CAN-FRAME-TRIGGERING");
					s.Position += 22U;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else s.ScanTagEnd();
				}
			}
			s.Depth--;
			if (cChoice == null) {
				// This is the same pattern for the 25-character Ethernet name: reserve 27, advance
				// 26, and the end tag is 27 characters long.
				s.Depth++; s.ElementStack[s.Depth] = "ETHERNET-FRAME-TRIGGERING"; s.Reserve(27U);
				if (s.Buffer[s.Position] == '<' &&
				   IsText(s.Buffer + s.Position + 1, "ETHERNET-FRAME-TRIGGERING") &&
				   s.IsNameEnd(26U)) {
					s.Position += 26U;
					if (cChoice != null)
						throw new XmlScanException(Error.NonUniqueElement, "ETHERNET-FRAME-TRIGGERING", s.Location);
					bool bScanEndTagOption;
					cChoice = ETHERNET_FRAME_TRIGGERING.FromXml(s, out bScanEndTagOption);
					if (bScanEndTagOption) {
						s.Reserve(28U);
						if (!IsText(s.Buffer + s.Position, "</ETHERNET-FRAME-TRIGGERING"))
							s.ThrowEndTagExpected("ETHERNET-FRAME-TRIGGERING");
						s.Position += 27U;
						if (s.Buffer[s.Position] == '>')
							s.Position++;
						else s.ScanTagEnd();
					}
				}
				s.Depth--;
			}
			if (cChoice == null) {
				// This is the same pattern for the 24-character FlexRay name: reserve 26, advance
				// 25, and the end tag is 26 characters long.
				s.Depth++; s.ElementStack[s.Depth] = "FLEXRAY-FRAME-TRIGGERING"; s.Reserve(26U);
				if (s.Buffer[s.Position] == '<' &&
				   IsText(s.Buffer + s.Position + 1, "FLEXRAY-FRAME-TRIGGERING") &&
				   s.IsNameEnd(25U)) {
					s.Position += 25U;
					if (cChoice != null)
						throw new XmlScanException(Error.NonUniqueElement, "FLEXRAY-FRAME-TRIGGERING", s.Location);
					bool bScanEndTagOption;
					cChoice = FLEXRAY_FRAME_TRIGGERING.FromXml(s, out bScanEndTagOption);
					if (bScanEndTagOption) {
						s.Reserve(27U);
						if (!IsText(s.Buffer + s.Position, "</FLEXRAY-FRAME-TRIGGERING"))
							s.ThrowEndTagExpected("FLEXRAY-FRAME-TRIGGERING");
						s.Position += 26U;
						if (s.Buffer[s.Position] == '>')
							s.Position++;
						else s.ScanTagEnd();
					}
				}
				s.Depth--;
			}
			if (cChoice == null) {
				// The LIN name has 20 characters, so these lengths match the CAN case.
				s.Depth++; s.ElementStack[s.Depth] = "LIN-FRAME-TRIGGERING"; s.Reserve(22U);
				if (s.Buffer[s.Position] == '<' &&
				   IsText(s.Buffer + s.Position + 1, "LIN-FRAME-TRIGGERING") &&
				   s.IsNameEnd(21U)) {
					s.Position += 21U;
					if (cChoice != null)
						throw new XmlScanException(Error.NonUniqueElement, "LIN-FRAME-TRIGGERING", s.Location);
					bool bScanEndTagOption;
					cChoice = LIN_FRAME_TRIGGERING.FromXml(s, out bScanEndTagOption);
					if (bScanEndTagOption) {
						s.Reserve(23U);
						if (!IsText(s.Buffer + s.Position, "</LIN-FRAME-TRIGGERING"))
							s.ThrowEndTagExpected("LIN-FRAME-TRIGGERING");
						s.Position += 22U;
						if (s.Buffer[s.Position] == '>')
							s.Position++;
						else s.ScanTagEnd();
					}
				}
				s.Depth--;
			}
			if (cChoice == null)
				break;
			// The list is created only for the first child, so an element with no recognized
			// children leaves Choice null.
			if (rValue.m_Choice==null) 
				rValue.m_Choice = new List<ARIdentifiable>();
			rValue.m_Choice.Add(cChoice);
		}
		// TrimExcess drops spare capacity once the list is complete.
		if (rValue.m_Choice!=null)
			rValue.m_Choice.TrimExcess();
		s.SkipWhitespace();
	}
	else {
		s.SkipWhitespace();
	}
	return rValue;
}

		/// <summary>
		/// This compares sText.Length characters at a raw pointer with no bounds check, so it
		/// relies on the caller's preceding Reserve.
		/// </summary>
		private static unsafe bool IsText(char* pText, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
				if (pText[i] != sText[i])
					return false;
			return true;
		}

		/// <summary>
		/// This is null or a list of ARIdentifiable entries. ToXmlElement writes only the entries
		/// that are one of the four frame-triggering types.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;

		public List<ARIdentifiable> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}
	}
}

/*
 * Reads and writes an XML element whose content is a run of frame triggerings of four kinds (CAN,
 * Ethernet, FlexRay, LIN), kept together in one ARIdentifiable list. ToXml writes the start tag,
 * then each list item under the tag of its runtime type, then the end tag. FromXml wraps the
 * string in a scanner and hands it to Constructor. Constructor loops over the content: it tries
 * the four start tags in a fixed order, lets the matching type's Constructor parse the child,
 * checks the child's closing tag, and stops when no tag matches. While each alternative is probed
 * and parsed, its name sits on the scanner's name stack.
 */
using ValreRex.Xml.Dialects.File_LIN_PHYSICAL_CHANNELFRAME_TRIGGERINGS;
using System.Collections.Generic;
using System.Xml;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	//*******************************************************************************
	public partial class LIN_PHYSICAL_CHANNELFRAME_TRIGGERINGS
	{
		/// <summary>
		/// Holds the triggerings in document order. After parsing it stays null, not an empty list,
		/// when the element has no recognised child.
		/// </summary>
		protected List<ARIdentifiable>				m_Choice;
		public    List<ARIdentifiable>				Choice
		{
			get { return m_Choice;}
			set { m_Choice	= value;}
		}

		//***************************************************************************
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Writes the element through ToXmlInner and then a CRLF, so ToXmlInner is the form
			// without a trailing line break.
			ToXmlInner(sbXml, sTag);
			sbXml.Append('\r','\n');
		}
		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			// The reserve covers the start tag: '<', the tag, '>' and CRLF make 4 + sTag.Length
			// characters, e.g. 21 for a 17-character tag.
			int      iLen            = 5 + sTag.Length;
			sbXml.CapacityCheck((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			if (m_Choice != null)
			{
				// Each item is tested against the four types in turn and written under its own
				// tag. An item of any other type, or a null item, fits none of the casts and
				// writes nothing.
				foreach (ARIdentifiable oa in m_Choice)
				{
					CAN_FRAME_TRIGGERING oi = oa as CAN_FRAME_TRIGGERING;
					if (null != oi)
						oi.ToXml(sbXml, "CAN-FRAME-TRIGGERING", "CAN-FRAME-TRIGGERING");
					ETHERNET_FRAME_TRIGGERING oj = oa as ETHERNET_FRAME_TRIGGERING;
					if (null != oj)
						oj.ToXml(sbXml, "ETHERNET-FRAME-TRIGGERING", "ETHERNET-FRAME-TRIGGERING");
					FLEXRAY_FRAME_TRIGGERING ok = oa as FLEXRAY_FRAME_TRIGGERING;
					if (null != ok)
						ok.ToXml(sbXml, "FLEXRAY-FRAME-TRIGGERING", "FLEXRAY-FRAME-TRIGGERING");
					LIN_FRAME_TRIGGERING ol = oa as LIN_FRAME_TRIGGERING;
					if (null != ol)
						ol.ToXml(sbXml, "LIN-FRAME-TRIGGERING", "LIN-FRAME-TRIGGERING");
				}
			}
			sbXml.Append('<','/');
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		//***************************************************************************
		public static LIN_PHYSICAL_CHANNELFRAME_TRIGGERINGS FromXml(string sXml)
		{
			// The scanner lives only for this call and is disposed on return; the bScanEndTag
			// result is discarded here.
			using (global::Native.XmlStreamScanner xtr = new global::Native.XmlStreamScanner(sXml, "FRAME-TRIGGERINGS", false))
			{
				bool               bScanEndTag;
				return                             Constructor(xtr, out bScanEndTag);
			}
		}
		//***************************************************************************
		internal static unsafe LIN_PHYSICAL_CHANNELFRAME_TRIGGERINGS Constructor(global::Native.XmlStreamScanner xtr, out bool bScanEndTag)
		{
			// Constructor expects the scanner positioned just past the element name. A '>' there
			// means content follows. Otherwise Scan_End_Tag decides, and when it returns false the
			// content loop is skipped and an item with a null Choice comes back. The out flag
			// tells the caller whether it must still consume this element's closing tag, the same
			// way this method reads bScanEndTag2 from each child.
			LIN_PHYSICAL_CHANNELFRAME_TRIGGERINGS  item = new LIN_PHYSICAL_CHANNELFRAME_TRIGGERINGS();
			bScanEndTag             = true;
			if (*(xtr.pString + xtr.iCurPos) == '>')
				xtr.iCurPos++;
			else
				bScanEndTag    = xtr.Scan_End_Tag();
			if (bScanEndTag)
			{
				while (true)
				{
					// skip ws
					xtr.u16skipws();
					// oChoice is reset on every pass. Each later alternative is tried only while
					// oChoice is still null, so at most one child is parsed per pass.
					ARIdentifiable oChoice     = null;
					// process Choice
					// CAN-FRAME-TRIGGERING
					xtr.iCurStackPtrPlus1++;
					// The tried name is pushed for the probe and the child parse, and popped right
					// after, whether or not the tag matched.
					xtr.nameArray[xtr.iCurStackPtrPlus1] = "CAN-FRAME-TRIGGERING";
					xtr.CapacityCheck(22);
					// The start tag matches only when '<' and the first letter fit, every OR-ed
					// difference between a wide read and its constant is zero, and nEquals(21)
					// succeeds. '<' plus the 20 characters of CAN-FRAME-TRIGGERING gives 21, the
					// width skipped next.
					if (*(xtr.pString + xtr.iCurPos) == '<'
						&& *(xtr.pString + xtr.iCurPos + 1) == 'C'
						&& (       *(long*)(xtr.pString + xtr.iCurPos + 1) - 12666708963688515L
						| *(long*)(xtr.pString + xtr.iCurPos + 5) - 21673852384968774L
						| *(long*)(xtr.pString + xtr.iCurPos + 9) - 23081308870475845L
						| *(long*)(xtr.pString + xtr.iCurPos + 13) - 19422078340366409L
						| *(long*)(xtr.pString + xtr.iCurPos + 17) - 19985058358689874L) == 0L
						&& xtr.nEquals(21))
					{
						xtr.iCurPos   += 21;
						if (oChoice != null)
							throw new XmlScanException(Error.EC_Repetition, "CAN-FRAME-TRIGGERING", xtr.sValSource);
						bool            bScanEndTag2;
						// The child's Constructor consumes its content. A true bScanEndTag2 means
						// this method must still consume the child's closing tag.
						oChoice = ValreRex.ASLL.CAN_FRAME_TRIGGERING.Constructor(xtr, out bScanEndTag2);
						if (bScanEndTag2)
						{
							xtr.CapacityCheck(23);
							// The closing tag is '</' plus the 20-character name, 22 characters in
							// all; CapacityCheck(23) also covers the '>' read after them. On any
							// difference ScanEndTag handles the tag. Then a '>' is consumed
							// directly, and any other character goes to Skip_Scan_End_Tag.
							if ((       *(uint*)(xtr.pString + xtr.iCurPos) - 0x002F003C
								| *(long*)(xtr.pString + xtr.iCurPos + 2) - 12666708963688515L
								| *(long*)(xtr.pString + xtr.iCurPos + 6) - 21673852384968774L
								| *(long*)(xtr.pString + xtr.iCurPos + 10) - 23081308870475845L
								| *(long*)(xtr.pString + xtr.iCurPos + 14) - 19422078340366409L
								| *(long*)(xtr.pString + xtr.iCurPos + 18) - 19985058358689874L) != 0L)
								// </  C  A  N  -  F  R  A  M  E  -  T  R  I  G  G  E  R  I  N  G
								xtr.ScanEndTag("CAN-FRAME-TRIGGERING");
							xtr.iCurPos   += 22;
							if (*(xtr.pString + xtr.iCurPos) == '>')
								xtr.iCurPos++;
							else
								xtr.Skip_Scan_End_Tag();
						}
					}
					xtr.iCurStackPtrPlus1--;
					if (oChoice == null)
					{
						// ETHERNET-FRAME-TRIGGERING
						xtr.iCurStackPtrPlus1++;
						xtr.nameArray[xtr.iCurStackPtrPlus1] = "ETHERNET-FRAME-TRIGGERING";
						xtr.CapacityCheck(27);
						// Same pattern for a 25-character name: the start tag is 26 characters
						// wide and the closing tag 27. The last character is compared on its own
						// at offset 25 because the wide reads end before it.
						if (*(xtr.pString + xtr.iCurPos) == '<'
							&& *(xtr.pString + xtr.iCurPos + 1) == 'E'
							&& (       *(long*)(xtr.pString + xtr.iCurPos + 1) - 19422082636185669L
							| *(long*)(xtr.pString + xtr.iCurPos + 5) - 23644194401550418L
							| *(long*)(xtr.pString + xtr.iCurPos + 9) - 18296225678098477L
							| *(long*)(xtr.pString + xtr.iCurPos + 13) - 23644091321745485L
							| *(long*)(xtr.pString + xtr.iCurPos + 17) - 19985028293918802L
							| *(long*)(xtr.pString + xtr.iCurPos + 21) - 21955361721417797L
							| (long)(*(xtr.pString + xtr.iCurPos + 25) - 71)) == 0L
							&& xtr.nEquals(26))
						{
							xtr.iCurPos   += 26;
							if (oChoice != null)
								throw new XmlScanException(Error.EC_Repetition, "ETHERNET-FRAME-TRIGGERING", xtr.sValSource);
							bool            bScanEndTag2;
							oChoice = ValreRex.ASLL.ETHERNET_FRAME_TRIGGERING.Constructor(xtr, out bScanEndTag2);
							if (bScanEndTag2)
							{
								xtr.CapacityCheck(28);
								if ((       *(uint*)(xtr.pString + xtr.iCurPos) - 0x002F003C
									| *(long*)(xtr.pString + xtr.iCurPos + 2) - 19422082636185669L
									| *(long*)(xtr.pString + xtr.iCurPos + 6) - 23644194401550418L
									| *(long*)(xtr.pString + xtr.iCurPos + 10) - 18296225678098477L
									| *(long*)(xtr.pString + xtr.iCurPos + 14) - 23644091321745485L
									| *(long*)(xtr.pString + xtr.iCurPos + 18) - 19985028293918802L
									| *(long*)(xtr.pString + xtr.iCurPos + 22) - 21955361721417797L
									| (long)(*(xtr.pString + xtr.iCurPos + 26) - 71)) != 0L)
									// </  E  T  H  E  R  N  E  T  -  F  R  A  M  E  -  T  R  I  G  G  E  R  I  N  G
									xtr.ScanEndTag("ETHERNET-FRAME-TRIGGERING");
								xtr.iCurPos   += 27;
								if (*(xtr.pString + xtr.iCurPos) == '>')
									xtr.iCurPos++;
								else
									xtr.Skip_Scan_End_Tag();
							}
						}
						xtr.iCurStackPtrPlus1--;
					}
					if (oChoice == null)
					{
						// FLEXRAY-FRAME-TRIGGERING
						xtr.iCurStackPtrPlus1++;
						xtr.nameArray[xtr.iCurStackPtrPlus1] = "FLEXRAY-FRAME-TRIGGERING";
						xtr.CapacityCheck(26);
						// A 24-character name here, so the start tag is 25 characters and the
						// closing tag 26.
						if (*(xtr.pString + xtr.iCurPos) == '<'
							&& *(xtr.pString + xtr.iCurPos + 1) == 'F'
							&& (       *(long*)(xtr.pString + xtr.iCurPos + 1) - 24770094308261958L
							| *(long*)(xtr.pString + xtr.iCurPos + 5) - 12666756208328786L
							| *(long*)(xtr.pString + xtr.iCurPos + 9) - 21673852384968774L
							| *(long*)(xtr.pString + xtr.iCurPos + 13) - 23081308870475845L
							| *(long*)(xtr.pString + xtr.iCurPos + 17) - 19422078340366409L
							| *(long*)(xtr.pString + xtr.iCurPos + 21) - 19985058358689874L) == 0L
							&& xtr.nEquals(25))
						{
							xtr.iCurPos   += 25;
							if (oChoice != null)
								throw new XmlScanException(Error.EC_Repetition, "FLEXRAY-FRAME-TRIGGERING", xtr.sValSource);
							bool            bScanEndTag2;
							oChoice = ValreRex.ASLL.FLEXRAY_FRAME_TRIGGERING.Constructor(xtr, out bScanEndTag2);
							if (bScanEndTag2)
							{
								xtr.CapacityCheck(27);
								if ((       *(uint*)(xtr.pString + xtr.iCurPos) - 0x002F003C
									| *(long*)(xtr.pString + xtr.iCurPos + 2) - 24770094308261958L
									| *(long*)(xtr.pString + xtr.iCurPos + 6) - 12666756208328786L
									| *(long*)(xtr.pString + xtr.iCurPos + 10) - 21673852384968774L
									| *(long*)(xtr.pString + xtr.iCurPos + 14) - 23081308870475845L
									| *(long*)(xtr.pString + xtr.iCurPos + 18) - 19422078340366409L
									| *(long*)(xtr.pString + xtr.iCurPos + 22) - 19985058358689874L) != 0L)
									// </  F  L  E  X  R  A  Y  -  F  R  A  M  E  -  T  R  I  G  G  E  R  I  N  G
									xtr.ScanEndTag("FLEXRAY-FRAME-TRIGGERING");
								xtr.iCurPos   += 26;
								if (*(xtr.pString + xtr.iCurPos) == '>')
									xtr.iCurPos++;
								else
									xtr.Skip_Scan_End_Tag();
							}
						}
						xtr.iCurStackPtrPlus1--;
					}
					if (oChoice == null)
					{
						// LIN-FRAME-TRIGGERING
						xtr.iCurStackPtrPlus1++;
						xtr.nameArray[xtr.iCurStackPtrPlus1] = "LIN-FRAME-TRIGGERING";
						xtr.CapacityCheck(22);
						// The widths are the same as for CAN-FRAME-TRIGGERING, since both names
						// have 20 characters; only the first wide block and the first letter
						// differ.
						if (*(xtr.pString + xtr.iCurPos) == '<'
							&& *(xtr.pString + xtr.iCurPos + 1) == 'L'
							&& (       *(long*)(xtr.pString + xtr.iCurPos + 1) - 12666708964212812L
							| *(long*)(xtr.pString + xtr.iCurPos + 5) - 21673852384968774L
							| *(long*)(xtr.pString + xtr.iCurPos + 9) - 23081308870475845L
							| *(long*)(xtr.pString + xtr.iCurPos + 13) - 19422078340366409L
							| *(long*)(xtr.pString + xtr.iCurPos + 17) - 19985058358689874L) == 0L
							&& xtr.nEquals(21))
						{
							xtr.iCurPos   += 21;
							if (oChoice != null)
								throw new XmlScanException(Error.EC_Repetition, "LIN-FRAME-TRIGGERING", xtr.sValSource);
							bool            bScanEndTag2;
							oChoice = ValreRex.ASLL.LIN_FRAME_TRIGGERING.Constructor(xtr, out bScanEndTag2);
							if (bScanEndTag2)
							{
								xtr.CapacityCheck(23);
								if ((       *(uint*)(xtr.pString + xtr.iCurPos) - 0x002F003C
									| *(long*)(xtr.pString + xtr.iCurPos + 2) - 12666708964212812L
									| *(long*)(xtr.pString + xtr.iCurPos + 6) - 21673852384968774L
									| *(long*)(xtr.pString + xtr.iCurPos + 10) - 23081308870475845L
									| *(long*)(xtr.pString + xtr.iCurPos + 14) - 19422078340366409L
									| *(long*)(xtr.pString + xtr.iCurPos + 18) - 19985058358689874L) != 0L)
									// </  L  I  N  -  F  R  A  M  E  -  T  R  I  G  G  E  R  I  N  G
									xtr.ScanEndTag("LIN-FRAME-TRIGGERING");
								xtr.iCurPos   += 22;
								if (*(xtr.pString + xtr.iCurPos) == '>')
									xtr.iCurPos++;
								else
									xtr.Skip_Scan_End_Tag();
							}
						}
						xtr.iCurStackPtrPlus1--;
					}
					// When no alternative matched, the loop ends with the position at that
					// unrecognised content, whitespace already skipped, and the caller handles
					// what follows.
					if (oChoice == null)
						break;
					// The list is created only on the first parsed child, which is what leaves
					// Choice null for empty content.
					if (item.m_Choice == null)
						item.m_Choice = new List<ARIdentifiable>();
					item.m_Choice.Add(oChoice);
				}
				// Shrinks the list's capacity to its count once no more children can be added.
				if (item.m_Choice != null)
					item.m_Choice.TrimExcess();
				// skip ws
				xtr.u16skipws();
			}
			else
				// skip ws
				xtr.u16skipws();
			// Both paths end after skipping trailing whitespace, so the caller resumes at the next
			// markup.
			return item;
		}
	}
}

/*
 * Reads and writes the frame-triggering block of an Ethernet physical channel as a single ordered
 * list of mixed CAN, Ethernet, FlexRay and LIN frame triggerings. WriteXml emits the open tag,
 * then each child through its own ToXml, then the end tag. FromXml wraps the string in a scanner
 * and hands it to ReadXml. ReadXml walks a raw char pointer, testing each child's start tag in a
 * fixed order and passing control to the matching type's ReadXml. Both sides share the scanner's
 * cursor and nesting-depth state with the child readers.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_PHYSICAL_CHANNELFRAME_TRIGGERINGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class ETHERNET_PHYSICAL_CHANNELFRAME_TRIGGERINGS
{
	/// <summary>
	/// Holds the children in document order. It stays null rather than empty when no child was
	/// read, and WriteXml treats null as having no children.
	/// </summary>
	protected List<ARIdentifiable> m_Choice = null;
	public List<ARIdentifiable> Choice
	{
		get {return m_Choice;}
		set {m_Choice = value;}
	}

	/// <summary>
	/// Serialize object to XML.
	/// </summary>
public void ToXml
(
	XmlStreamWriter	sbXml,
	string			sTag
)
{
	this.WriteXml(sbXml, sTag);
	sbXml.Append('\r', '\n');
}
/// <summary>
/// Unlike ToXml, this writes no line break after the end tag written by AppendEndTag.
/// </summary>
internal void WriteXml
(
	XmlStreamWriter	sbXml,
	string			sTag
)
{
// Write stage 1
uint uiLength = (uint)(5+sTag.Length);
// The capacity asked for is 5 plus the tag length, e.g. 22 for a 17-character tag.
sbXml.SetCapacity(uiLength);
sbXml.Append('<');
sbXml.Append(sTag);
sbXml.Append('>', '\r', '\n'); // ">eol"
	if (m_Choice != null)
{
	foreach (ARIdentifiable e in m_Choice)
	{
		// Each element is tried against the four triggering types with as-casts. An element that
		// matches none of them, including a null entry, writes nothing. The element name is passed
		// twice to the child's ToXml.
		CAN_FRAME_TRIGGERING _CAN_FRAME_TRIGGERING = e as CAN_FRAME_TRIGGERING;
		if (_CAN_FRAME_TRIGGERING != null)
		{
			_CAN_FRAME_TRIGGERING.ToXml(sbXml, "CAN-FRAME-TRIGGERING", "CAN-FRAME-TRIGGERING");
		}
		ETHERNET_FRAME_TRIGGERING _ETHERNET_FRAME_TRIGGERING = e as ETHERNET_FRAME_TRIGGERING;
		if (_ETHERNET_FRAME_TRIGGERING != null)
		{
			_ETHERNET_FRAME_TRIGGERING.ToXml(sbXml, "ETHERNET-FRAME-TRIGGERING", "ETHERNET-FRAME-TRIGGERING");
		}
		FLEXRAY_FRAME_TRIGGERING _FLEXRAY_FRAME_TRIGGERING = e as FLEXRAY_FRAME_TRIGGERING;
		if (_FLEXRAY_FRAME_TRIGGERING != null)
		{
			_FLEXRAY_FRAME_TRIGGERING.ToXml(sbXml, "FLEXRAY-FRAME-TRIGGERING", "FLEXRAY-FRAME-TRIGGERING");
		}
		LIN_FRAME_TRIGGERING _LIN_FRAME_TRIGGERING = e as LIN_FRAME_TRIGGERING;
		if (_LIN_FRAME_TRIGGERING != null)
		{
			_LIN_FRAME_TRIGGERING.ToXml(sbXml, "LIN-FRAME-TRIGGERING", "LIN-FRAME-TRIGGERING");
		}
	}
	
}
	// Write Stage 2
	sbXml.AppendEndTag(sTag);
}
/// <summary>
/// Deserialize object from XML.
/// </summary>
public static ETHERNET_PHYSICAL_CHANNELFRAME_TRIGGERINGS FromXml(string sXml)
{
	unsafe
	{
		// The scanner is built over the whole string with "FRAME-TRIGGERINGS" as the root tag, and
		// the using block disposes it after reading. The end-tag flag from ReadXml is thrown away
		// here.
		using (XmlScanHelper xs = new XmlScanHelper(sXml, "FRAME-TRIGGERINGS", false)) 
		{
			return ReadXml(xs, out bool bScanEndTag);
		}
	}
}
/// <summary>
/// Expects the cursor just after the element name. A '&gt;' there is consumed directly. Otherwise
/// ReadToStartCharFast handles the rest of the start tag, and a false result skips the child loop,
/// so an object with a null Choice is returned.
/// </summary>
internal static ETHERNET_PHYSICAL_CHANNELFRAME_TRIGGERINGS ReadXml(XmlScanHelper xs, out bool bScanEndTag)
{
	unsafe
	{
		ETHERNET_PHYSICAL_CHANNELFRAME_TRIGGERINGS obj = new ETHERNET_PHYSICAL_CHANNELFRAME_TRIGGERINGS();
		bScanEndTag = true;
		if (*(char*)((char*)xs.pc + xs.puiCapacityIndex) == '>')
		{
			++xs.puiCapacityIndex;
		}
		else
		{
			bScanEndTag = xs.ReadToStartCharFast();
		}
		if (bScanEndTag == true)
		{
		// Each pass reads at most one child. It tries the CAN, Ethernet, FlexRay and LIN start
		// tags in that order, and later candidates are only tested while childCHOICE is still
		// null, so the first match wins.
		while (true)
		{
		xs.EnsureMemory();

		// Expect CHOICE
		ARIdentifiable childCHOICE = null;

		// Is tag 'CAN-FRAME-TRIGGERING'
		++xs.iXmlNestingDepth;
		// Before each candidate is tested, the depth is raised and the candidate's tag name is
		// stored in szTag at that depth. The depth is lowered again afterwards, so it returns to
		// its entry value whether or not the tag matched.
		xs.szTag[xs.iXmlNestingDepth] = "CAN-FRAME-TRIGGERING";
		xs.SetBuffer(22); // <CAN-FRAME-TRIGGERING>
		// Offsets count chars because the arithmetic is on a char pointer, so each ulong read
		// covers four chars. The reads at +1, +5, +9, +13 and +17 span chars 1 to 20, which
		// together with the '<' at 0 make the 21 chars given to TryReadSpan. The closing '>' is
		// left for the child's ReadXml.
		if (
		*(char*)((char*)xs.pc + xs.puiCapacityIndex+0) == '<' &&
		*(char*)((char*)xs.pc + xs.puiCapacityIndex+1) == 'C' &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+1) -       12666708963688515UL ==0 &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+5) -       21673852384968774UL ==0  &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+9) -       23081308870475845UL ==0  &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+13) -       19422078340366409UL ==0   &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+17)  -       19985058358689874UL ==0&& 

		// 21: <CAN-FRAME-TRIGGERING
		xs.TryReadSpan(21)
		)
		{
		xs.puiCapacityIndex+=21;
		if (childCHOICE != null) throw new XmlScanException(Error.SameElement, "CAN-FRAME-TRIGGERING", xs.pcStart);
		// The child's ReadXml consumes the rest of the start tag and its content. A true bEndTag
		// means a separate end tag follows and is checked below; otherwise nothing more is read
		// for this child.
		childCHOICE = CAN_FRAME_TRIGGERING.ReadXml(xs, out bool bEndTag);
		if (bEndTag == true)
		{
			xs.SetBuffer(23); // </CAN-FRAME-TRIGGERING>
			// This reads one uint (two chars) at offset 0 and then ulongs from offset 2, covering
			// all 22 chars. Any mismatch throws through ThrowEx with the element name.
			if (
			*(uint*)((char*)xs.pc + xs.puiCapacityIndex+0) - 3080252 !=0 ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+2) -       12666708963688515UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+6) -       21673852384968774UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+10) -       23081308870475845UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+14) -       19422078340366409UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+18) -       19985058358689874UL !=0) 
			{ xs.ThrowEx("CAN-FRAME-TRIGGERING"); }
		// Advancing 22 chars leaves the cursor just after the name. A '>' is consumed directly,
		// and anything else is handed to ReadEndTag.
		xs.puiCapacityIndex+=22;
		if (*(char*)((char*)xs.pc + xs.puiCapacityIndex) == '>')
		{
			++xs.puiCapacityIndex;
		}
		else
		{
			xs.ReadEndTag();
		}
	
		}
		}
		--xs.iXmlNestingDepth;

		if (childCHOICE == null)
		{

		// Is tag 'ETHERNET-FRAME-TRIGGERING'
		++xs.iXmlNestingDepth;
		xs.szTag[xs.iXmlNestingDepth] = "ETHERNET-FRAME-TRIGGERING";
		xs.SetBuffer(27); // <ETHERNET-FRAME-TRIGGERING>
		// This follows the same pattern for the 26-char Ethernet start tag. The ulong reads at +1
		// through +21 cover chars 1 to 24, and the ushort at +25 covers the last char.
		if (
		*(char*)((char*)xs.pc + xs.puiCapacityIndex+0) == '<' &&
		*(char*)((char*)xs.pc + xs.puiCapacityIndex+1) == 'E' &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+1) -       19422082636185669UL ==0 &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+5) -       23644194401550418UL ==0  &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+9) -       18296225678098477UL ==0  &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+13) -       23644091321745485UL ==0   &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+17) -       19985028293918802UL ==0   &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+21) -       21955361721417797UL ==0  &&
		*(ushort*)((char*)xs.pc + xs.puiCapacityIndex+25)-71 == 0 &&

		// 26: <ETHERNET-FRAME-TRIGGERING
		xs.TryReadSpan(26)
		)
		{
		xs.puiCapacityIndex+=26;
		if (childCHOICE != null) throw new XmlScanException(Error.SameElement, "ETHERNET-FRAME-TRIGGERING", xs.pcStart);
		childCHOICE = ETHERNET_FRAME_TRIGGERING.ReadXml(xs, out bool bEndTag);
		if (bEndTag == true)
		{
			xs.SetBuffer(28); // </ETHERNET-FRAME-TRIGGERING>
			if (
			*(uint*)((char*)xs.pc + xs.puiCapacityIndex+0) - 3080252 !=0 ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+2) -       19422082636185669UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+6) -       23644194401550418UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+10) -       18296225678098477UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+14) -       23644091321745485UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+18) -       19985028293918802UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+22) -       21955361721417797UL !=0  ||
			*(ushort*)((char*)xs.pc + xs.puiCapacityIndex+26)-71 != 0) 
			{ xs.ThrowEx("ETHERNET-FRAME-TRIGGERING"); }
		xs.puiCapacityIndex+=27;
		if (*(char*)((char*)xs.pc + xs.puiCapacityIndex) == '>')
		{
			++xs.puiCapacityIndex;
		}
		else
		{
			xs.ReadEndTag();
		}
	
		}
		}
		--xs.iXmlNestingDepth;

		}
		if (childCHOICE == null)
		{

		// Is tag 'FLEXRAY-FRAME-TRIGGERING'
		++xs.iXmlNestingDepth;
		xs.szTag[xs.iXmlNestingDepth] = "FLEXRAY-FRAME-TRIGGERING";
		xs.SetBuffer(26); // <FLEXRAY-FRAME-TRIGGERING>
		if (
		*(char*)((char*)xs.pc + xs.puiCapacityIndex+0) == '<' &&
		*(char*)((char*)xs.pc + xs.puiCapacityIndex+1) == 'F' &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+1) -       24770094308261958UL ==0  &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+5) -       12666756208328786UL ==0 &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+9) -       21673852384968774UL ==0  &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+13) -       23081308870475845UL ==0   &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+17) -       19422078340366409UL ==0   &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+21) -       19985058358689874UL ==0   &&

		// 25: <FLEXRAY-FRAME-TRIGGERING
		xs.TryReadSpan(25)
		)
		{
		xs.puiCapacityIndex+=25;
		if (childCHOICE != null) throw new XmlScanException(Error.SameElement, "FLEXRAY-FRAME-TRIGGERING", xs.pcStart);
		childCHOICE = FLEXRAY_FRAME_TRIGGERING.ReadXml(xs, out bool bEndTag);
		if (bEndTag == true)
		{
			xs.SetBuffer(27); // </FLEXRAY-FRAME-TRIGGERING>
			if (
			*(uint*)((char*)xs.pc + xs.puiCapacityIndex+0) - 3080252 !=0 ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+2) -       24770094308261958UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+6) -       12666756208328786UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+10) -       21673852384968774UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+14) -       23081308870475845UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+18) -       19422078340366409UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+22) -       19985058358689874UL !=0) 
			{ xs.ThrowEx("FLEXRAY-FRAME-TRIGGERING"); }
		xs.puiCapacityIndex+=26;
		if (*(char*)((char*)xs.pc + xs.puiCapacityIndex) == '>')
		{
			++xs.puiCapacityIndex;
		}
		else
		{
			xs.ReadEndTag();
		}
	
		}
		}
		--xs.iXmlNestingDepth;

		}
		if (childCHOICE == null)
		{

		// Is tag 'LIN-FRAME-TRIGGERING'
		++xs.iXmlNestingDepth;
		xs.szTag[xs.iXmlNestingDepth] = "LIN-FRAME-TRIGGERING";
		xs.SetBuffer(22); // <LIN-FRAME-TRIGGERING>
		// The LIN tag is tested last, so it is reached only when none of the other three matched
		// at this position.
		if (
		*(char*)((char*)xs.pc + xs.puiCapacityIndex+0) == '<' &&
		*(char*)((char*)xs.pc + xs.puiCapacityIndex+1) == 'L' &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+1) -       12666708964212812UL ==0 &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+5) -       21673852384968774UL ==0  &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+9) -       23081308870475845UL ==0  &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+13) -       19422078340366409UL ==0   &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+17) -       19985058358689874UL ==0   &&

		// 21: <LIN-FRAME-TRIGGERING
		xs.TryReadSpan(21)
		)
		{
		xs.puiCapacityIndex+=21;
		if (childCHOICE != null) throw new XmlScanException(Error.SameElement, "LIN-FRAME-TRIGGERING", xs.pcStart);
		childCHOICE = LIN_FRAME_TRIGGERING.ReadXml(xs, out bool bEndTag);
		if (bEndTag == true)
		{
			xs.SetBuffer(23); // </LIN-FRAME-TRIGGERING>
			if (
			*(uint*)((char*)xs.pc + xs.puiCapacityIndex+0) - 3080252 !=0 ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+2) -       12666708964212812UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+6) -       21673852384968774UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+10) -       23081308870475845UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+14) -       19422078340366409UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+18) -       19985058358689874UL !=0) 
			{ xs.ThrowEx("LIN-FRAME-TRIGGERING"); }
		xs.puiCapacityIndex+=22;
		if (*(char*)((char*)xs.pc + xs.puiCapacityIndex) == '>')
		{
			++xs.puiCapacityIndex;
		}
		else
		{
			xs.ReadEndTag();
		}
	
		}
		}
		--xs.iXmlNestingDepth;

		}
		// When no candidate matched, the children have ended. The loop exits with the cursor still
		// on the unmatched text, which the caller then reads.
		if (childCHOICE == null) break; // End of object
		// The list is created only when the first child arrives, so an element with no children
		// leaves Choice null.
		if (obj.m_Choice == null)
		{
			obj.m_Choice = new List<ARIdentifiable>();
		}
		obj.m_Choice.Add(childCHOICE); // Add to list
		}
		// Once reading is done, the list's capacity is shrunk to its count.
		if (obj.m_Choice != null)
		{
	 	 obj.m_Choice.TrimExcess();
		}
		// EnsureMemory runs on both branches before the object is returned.
		xs.EnsureMemory();
		}
	else
		{
		xs.EnsureMemory();
		}

		return obj;
	}
}

}

}

/*
 * Reads and writes the list of I-SIGNAL-TRIGGERING elements under an Ethernet physical channel.
 * WriteXml emits each non-null entry between the open and end tags. ReadXml keeps reading
 * I-SIGNAL-TRIGGERING children through a raw char pointer until the next text is not that start
 * tag, and hands each child to that type's own ReadXml.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class ETHERNET_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS
{
	/// <summary>
	/// This stays null when nothing was read. The setter stores the given list reference directly.
	/// </summary>
	protected List<I_SIGNAL_TRIGGERING> m_I_SIGNAL_TRIGGERING = null;
	public List<I_SIGNAL_TRIGGERING> I_SIGNAL_TRIGGERING
	{
		get {return m_I_SIGNAL_TRIGGERING;}
		set {m_I_SIGNAL_TRIGGERING = value;}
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
internal void WriteXml
(
	XmlStreamWriter	sbXml,
	string			sTag
)
{
// Write stage 1
uint uiLength = (uint)(5+sTag.Length);
sbXml.SetCapacity(uiLength);
sbXml.Append('<');
sbXml.Append(sTag);
sbXml.Append('>', '\r', '\n'); // ">eol"
	if (m_I_SIGNAL_TRIGGERING != null)
{
	foreach (I_SIGNAL_TRIGGERING e in m_I_SIGNAL_TRIGGERING)
	{
// Null entries in the list are skipped when writing.
if (e != null) e.ToXml(sbXml, "I-SIGNAL-TRIGGERING", "I-SIGNAL-TRIGGERING");
	}
}
	// Write Stage 2
	sbXml.AppendEndTag(sTag);
}
/// <summary>
/// Deserialize object from XML.
/// </summary>
public static ETHERNET_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS FromXml(string sXml)
{
	unsafe
	{
		// The root tag expected by the scanner here is "I-SIGNAL-TRIGGERINGS". The end-tag flag
		// from ReadXml is thrown away.
		using (XmlScanHelper xs = new XmlScanHelper(sXml, "I-SIGNAL-TRIGGERINGS", false)) 
		{
			return ReadXml(xs, out bool bScanEndTag);
		}
	}
}
internal static ETHERNET_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS ReadXml(XmlScanHelper xs, out bool bScanEndTag)
{
	unsafe
	{
		ETHERNET_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS obj = new ETHERNET_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS();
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
		 // Is tag 'I-SIGNAL-TRIGGERING'
		 ++xs.iXmlNestingDepth;
		 // The depth is raised once for the whole list and lowered only after the loop ends. This
		 // happens only on the path where children are scanned.
		 xs.szTag[xs.iXmlNestingDepth] = "I-SIGNAL-TRIGGERING";
		while (true)
		{
		xs.EnsureMemory();
		xs.SetBuffer(21); // <I-SIGNAL-TRIGGERING>
		// The loop's only exit is the first position that does not begin with the 20-char start
		// tag, so any other element or the parent's end tag ends the list without an error.
		if (!(
		*(char*)((char*)xs.pc + xs.puiCapacityIndex+0) == '<' &&
		*(char*)((char*)xs.pc + xs.puiCapacityIndex+1) == 'I' &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+1) -       20548029785112649UL ==0  &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+5) -       21392377407995975UL ==0  &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+9) -       20548025492701229UL ==0  &&
		*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+13) -       23081244447670343UL ==0  &&
		*(uint*)((char*)xs.pc + xs.puiCapacityIndex+17) -       5111881 ==0 &&
		*(ushort*)((char*)xs.pc + xs.puiCapacityIndex+19)-71 == 0 && 

		// 20: <I-SIGNAL-TRIGGERING
		xs.TryReadSpan(20)
		))
		{
			break;
		}
		xs.puiCapacityIndex+=20;
		// Expect LIST of 'I-SIGNAL-TRIGGERING'
		if (obj.m_I_SIGNAL_TRIGGERING == null)
		{
			obj.m_I_SIGNAL_TRIGGERING = new List<I_SIGNAL_TRIGGERING>();
		}
		// The child is added before its end tag is checked; if that check fails, ThrowEx is
		// called.
		obj.m_I_SIGNAL_TRIGGERING.Add(ValreRex.ASLL.I_SIGNAL_TRIGGERING.ReadXml(xs, out bool bEndTag));
		if (bEndTag == true)
		{
			xs.SetBuffer(22); // </I-SIGNAL-TRIGGERING>
			if (
			*(uint*)((char*)xs.pc + xs.puiCapacityIndex+0) - 3080252 !=0 ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+2) -       20548029785112649UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+6) -       21392377407995975UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+10) -       20548025492701229UL !=0  ||
			*(ulong*)((char*)xs.pc + xs.puiCapacityIndex+14) -       23081244447670343UL !=0  ||
			*(uint*)((char*)xs.pc + xs.puiCapacityIndex+18) -       5111881 !=0 ||
			*(ushort*)((char*)xs.pc + xs.puiCapacityIndex+20)-71 != 0) 
			{ xs.ThrowEx("I-SIGNAL-TRIGGERING"); }
		// Advancing 21 chars skips the checked end-tag text. A following '>' is consumed directly,
		// and anything else goes to ReadEndTag.
		xs.puiCapacityIndex+=21;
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
		// After the loop, the list's capacity is shrunk to its count.
		if (obj.m_I_SIGNAL_TRIGGERING != null)
		{
	 	 obj.m_I_SIGNAL_TRIGGERING.TrimExcess();
		}
		--xs.iXmlNestingDepth;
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

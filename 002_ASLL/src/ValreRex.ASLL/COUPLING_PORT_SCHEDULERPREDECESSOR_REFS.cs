/*
 * Holds a list of predecessor reference entries and converts it to and from XML. WriteXml writes
 * the container tag, then each non-null entry as a PREDECESSOR-REF child through the entry type's
 * own ToXml, then the end tag. FromXml opens a scanner and hands off to ReadXml. ReadXml reads
 * child elements through the entry type's ReadXml and checks each child's end tag whenever that
 * reader reports content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_SCHEDULERPREDECESSOR_REFS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public class COUPLING_PORT_SCHEDULERPREDECESSOR_REFS
{
	/// <summary>
	/// Stays null until the first child is read; null and an empty list both write no children.
	/// </summary>
	protected List<COUPLING_PORT_SCHEDULERPREDECESSOR_REFSPREDECESSOR_REF> m_PREDECESSOR_REF;
	public List<COUPLING_PORT_SCHEDULERPREDECESSOR_REFSPREDECESSOR_REF> PREDECESSOR_REF
	{
		get { return m_PREDECESSOR_REF; }
		set { m_PREDECESSOR_REF= value; }
	}
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		LibraryGuard.Check();
		WriteXml(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}
	internal void WriteXml(XmlStreamWriter sbXml, string sTag)
	{
		// Reserves room only for the container's own markup; each child reserves its own space
		// when written.
		int iTagLen= 5 + sTag.Length;
		sbXml.Ensure((uint)iTagLen);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		// Passing the entry's own type name as the type argument means the entry writes no
		// xsi:type attribute.
		if (m_PREDECESSOR_REF != null)	foreach(var item in m_PREDECESSOR_REF) if (item != null) item.ToXml(sbXml, "PREDECESSOR-REF", "COUPLING-PORT-SCHEDULERPREDECESSOR-REFSPREDECESSOR-REF");
		sbXml.AppendEndTag(sTag);
	}
	public static unsafe COUPLING_PORT_SCHEDULERPREDECESSOR_REFS FromXml(string sXml)
	{
		LibraryGuard.Check();
		using(XmlScan s= new XmlScan(sXml, "PREDECESSOR-REFS", false))
		{
			bool bScanEndTag;
			return ReadXml(s, out bScanEndTag);
		}
	}
	internal static unsafe COUPLING_PORT_SCHEDULERPREDECESSOR_REFS ReadXml(XmlScan s, out bool bScanEndTag)
	{
		COUPLING_PORT_SCHEDULERPREDECESSOR_REFS v= new COUPLING_PORT_SCHEDULERPREDECESSOR_REFS();
		bScanEndTag= true;
		// A '>' right after the tag name means the element has content; otherwise SkipAttr decides
		// between content and a self-closing tag.
		if (s.sec[s.iPos] == '>')
			s.iPos += 1;
		else
			bScanEndTag= s.SkipAttr();
		if (bScanEndTag)
		{
			// The expected child tag is pushed on the scanner's tag stack for the loop and popped
			// again once it ends.
			s.depth++;
			s.tags[s.depth]= "PREDECESSOR-REF";
			for(;;)
			{
				s.SkipSpaces();
				s.Ensure(17);
				// The text at the cursor is compared with fixed packed values, and the name must
				// end at offset 16; any other element or the closing tag ends the list.
				if (s.sec[s.iPos] != '<' || s.sec[s.iPos + 1] != 'P' || ((*(long*)(s.sec + s.iPos + 1) - 19140594774442064L | *(long*)(s.sec + s.iPos + 5) - 23362719424118853L | *(long*)(s.sec + s.iPos + 9) - 12666726144475219L | (*(int*)(s.sec + s.iPos + 13) - 4522066) | *(short*)(s.sec + s.iPos + 15) - 70) != 0) || !s.IsTagEnd(16))
					break;
				s.iPos += 16;
				if (v.m_PREDECESSOR_REF == null) v.m_PREDECESSOR_REF= new System.Collections.Generic.List<COUPLING_PORT_SCHEDULERPREDECESSOR_REFSPREDECESSOR_REF>();
				bool bScanEndTag2;
				v.m_PREDECESSOR_REF.Add(ValreRex.ASLL.COUPLING_PORT_SCHEDULERPREDECESSOR_REFSPREDECESSOR_REF.ReadXml(s, out bScanEndTag2));
				// True when the child had content, so its end tag is checked here: a mismatch
				// calls ScanEndTagError, and a missing '>' calls ScanGreaterError.
				if (bScanEndTag2)
				{
					s.Ensure(18);
					if (((*(int*)(s.sec + s.iPos) - 3080252) | *(long*)(s.sec + s.iPos + 2) - 19140594774442064L | *(long*)(s.sec + s.iPos + 6) - 23362719424118853L | *(long*)(s.sec + s.iPos + 10) - 12666726144475219L | (*(int*)(s.sec + s.iPos + 14) - 4522066) | *(short*)(s.sec + s.iPos + 16) - 70) != 0) s.ScanEndTagError("PREDECESSOR-REF");
					s.iPos += 17;
					if (s.sec[s.iPos] == '>')
						s.iPos += 1;
					else
						s.ScanGreaterError();
				}
			}
			// The list is trimmed to its final size after the last child.
			if (v.m_PREDECESSOR_REF != null)
				v.m_PREDECESSOR_REF.TrimExcess();
			s.depth--;
			s.SkipSpaces();
		}
		else
			s.SkipSpaces();
		return v;
	}
}
}

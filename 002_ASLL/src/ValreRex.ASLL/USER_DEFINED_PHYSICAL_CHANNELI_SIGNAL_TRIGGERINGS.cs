/*
 * Serializes and parses an XML element that holds a plain sequence of I-SIGNAL-TRIGGERING
 * children, kept as a list of I_SIGNAL_TRIGGERING. Writing wraps each non-null entry's own ToXml
 * output in this element's start and end tags. Reading advances a shared XmlStreamScanner, hands
 * each matching child to I_SIGNAL_TRIGGERING.FromXml, and consumes that child's end tag. Both
 * public entry points call ToXmlObligation.Verify first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS;
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class USER_DEFINED_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS
	{
		/// <summary>
		/// Create an XML string for this element.
		/// </summary>
		/// <param name="sbXml"> The destination for xml string. </param>
		/// <param name="sTag"> The preferred xml tag for this element.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlObligation.Verify(); ToXmlElement(sbXml, sTag); sbXml.Append((char)13,(char)10);
		}

		internal void ToXmlElement(XmlStreamWriter sbXml, string sTag)
		{
			int iTagCount = 5 + sTag.Length;
			sbXml.Reserve((uint) iTagCount);  sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>',(char)13,(char)10);
			// A null list, or null entries, produce only the empty start and end tags.
			if (m_I_SIGNAL_TRIGGERING != null)
				foreach(I_SIGNAL_TRIGGERING cI_SIGNAL_TRIGGERING in m_I_SIGNAL_TRIGGERING)
				{
					if (cI_SIGNAL_TRIGGERING != null)
						cI_SIGNAL_TRIGGERING.ToXml(sbXml, "I-SIGNAL-TRIGGERING", "I-SIGNAL-TRIGGERING");
				}
			sbXml.AppendEndTag(sTag);
		}

public static USER_DEFINED_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS FromXml(string sXml)
{
	ToXmlObligation.Verify();
	// The scanner is created with I-SIGNAL-TRIGGERINGS as the root name, and the inner end-tag
	// flag is discarded.
	using (XmlScanner s = new XmlScanner(sXml, "I-SIGNAL-TRIGGERINGS", false)) {
		bool bScanEndTag;
		return FromXml(s, out bScanEndTag);
	}
}

/// <summary>
/// On entry, Position is just past the element name. On return, Position is at the first content
/// that is not an I-SIGNAL-TRIGGERING child, and the caller handles the closing tag.
/// </summary>
internal static unsafe USER_DEFINED_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS FromXml(XmlScanner s, out bool bScanEndTag)
{
	USER_DEFINED_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS rValue = new USER_DEFINED_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS();
	bScanEndTag = true;
	if (s.Buffer[s.Position] == '>')
		s.Position++;
	else
		bScanEndTag = s.ScanAttributes();
	if (bScanEndTag)
	{
		// Here the child name is pushed once for the whole loop and popped after it ends, because
		// only one child type is possible.
		s.Depth++;	s.ElementStack[s.Depth] = "I-SIGNAL-TRIGGERING";
		while (true)
		{
			s.SkipWhitespace();
			// Reserve(21) covers '<', the 19-character name and one more character, so
			// IsNameEnd(20) can inspect the offset just past the name.
			s.Reserve(21U);
			if (s.Buffer[s.Position] == '<' &&
			   IsText(s.Buffer + s.Position + 1, "I-SIGNAL-TRIGGERING") &&
			   s.IsNameEnd(20U)) {
				s.Position += 20U;
				// The list is created only for the first child, so an element with no children
				// leaves the property null.
				if (rValue.m_I_SIGNAL_TRIGGERING==null) 
					rValue.m_I_SIGNAL_TRIGGERING = new List<I_SIGNAL_TRIGGERING>();
				bool bScanEndTagOption;
				// The type name is fully qualified because the property I_SIGNAL_TRIGGERING has
				// the same name as the type.
				rValue.m_I_SIGNAL_TRIGGERING.Add(ValreRex.ASLL.I_SIGNAL_TRIGGERING.FromXml(s, out bScanEndTagOption));
				// A pending end tag is the 21-character "</I-SIGNAL-TRIGGERING" (22 reserved). It
				// is followed by '>' or by whatever ScanTagEnd handles.
				if (bScanEndTagOption) {
					s.Reserve(22U);
					if (!IsText(s.Buffer + s.Position, "</I-SIGNAL-TRIGGERING"))
						s.ThrowEndTagExpected("I-SIGNAL-TRIGGERING");
					s.Position += 21U;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else s.ScanTagEnd();
				}
			}
			else break;
		}
		if (rValue.m_I_SIGNAL_TRIGGERING!=null)
			rValue.m_I_SIGNAL_TRIGGERING.TrimExcess();
		s.Depth--;
		s.SkipWhitespace();
	}
	else {
		s.SkipWhitespace();
	}
	return rValue;
}

		/// <summary>
		/// This compares characters at a raw pointer with no bounds check, so it relies on the
		/// Reserve call made before it.
		/// </summary>
		private static unsafe bool IsText(char* pText, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
				if (pText[i] != sText[i])
					return false;
			return true;
		}

		protected List<I_SIGNAL_TRIGGERING> m_I_SIGNAL_TRIGGERING;

		public List<I_SIGNAL_TRIGGERING> I_SIGNAL_TRIGGERING
		{
			get { return m_I_SIGNAL_TRIGGERING; }
			set { m_I_SIGNAL_TRIGGERING = value; }
		}
	}
}

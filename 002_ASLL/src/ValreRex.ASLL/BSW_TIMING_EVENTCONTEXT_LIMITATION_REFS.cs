/*
 * Serialises and parses a container element that holds a list of context limitation references.
 * ToXml writes the opening tag, then each non-null list item through the item class's own ToXml,
 * then the closing tag. FromXmlBase reads a run of adjacent child elements and hands each child's
 * attributes and text to the item class's FromXmlBase. When a child reports that it has a body,
 * this method checks and consumes that child's closing tag itself. The scanner's element stack is
 * pushed for the child loop and popped afterwards.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_TIMING_EVENTCONTEXT_LIMITATION_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public partial class BSW_TIMING_EVENTCONTEXT_LIMITATION_REFS
	{

		public List<BSW_TIMING_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> CONTEXT_LIMITATION_REF { get => m_CONTEXT_LIMITATION_REF; set => m_CONTEXT_LIMITATION_REF = value; }
		protected List<BSW_TIMING_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> m_CONTEXT_LIMITATION_REF;

		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__ToXml(sbXml, sTag);
			// The public entry adds a line break after the closing tag, while __ToXml leaves it
			// out.
			sbXml.Add('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, String sTag)
		{
			// The reservation covers only the opening tag line, and child elements reserve their
			// own space. For example, a 23-character tag reserves 28.
			int iMinLength = 5 + sTag.Length;
			sbXml.Require( (uint)iMinLength );
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>','\r','\n');
			// A null list produces an empty element, and null entries are skipped instead of
			// written.
			if (m_CONTEXT_LIMITATION_REF != null)
			foreach(var __e1 in m_CONTEXT_LIMITATION_REF)
			if (__e1 != null)
			__e1.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-TIMING-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
			sbXml.AddEndTag(sTag);
		}
		public static BSW_TIMING_EVENTCONTEXT_LIMITATION_REFS FromXml(String sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// A standalone fragment has no enclosing element, so the end-tag flag is discarded.
			using (Scanner s = new Scanner(sXml, "CONTEXT-LIMITATION-REFS", false)) { bool _b; return FromXmlBase(s, out _b); }
		}
		internal unsafe static BSW_TIMING_EVENTCONTEXT_LIMITATION_REFS FromXmlBase(Scanner s, out bool bScanEndTag)
		{
			BSW_TIMING_EVENTCONTEXT_LIMITATION_REFS ret = new BSW_TIMING_EVENTCONTEXT_LIMITATION_REFS();
			bScanEndTag = true;
			// An immediate '>' means there are no attributes. Otherwise attributes are skipped,
			// and the returned flag decides whether a body follows.
			if (*(ushort*)(s.ptr + s.pos) == '>'){ s.pos ++; }
			else{ bScanEndTag = s.SkipAttributesUntilTagEnd(); }
			// Without a body the list stays null.
			if (bScanEndTag)
			{
				s.uiElementStackPos ++;
				s.elementStack[s.uiElementStackPos] = "CONTEXT-LIMITATION-REF";
				while(true)
				{
					s.ScanTags();
					s.Require(24);
					// The loop stops at the first tag whose leading characters differ from the
					// fixed constants, so matching children must be adjacent. On a match, '<' plus
					// the element name (23 characters) are consumed.
					if (*(ushort*)(s.ptr + s.pos) != '<' || *(ushort*)(s.ptr + s.pos + 1) != 'C' || *(long*)(s.ptr + s.pos + 1) != 0x0054004E004F0043L || *(long*)(s.ptr + s.pos + 5) != 0x002D005400580045L || *(long*)(s.ptr + s.pos + 9) != 0x0049004D0049004CL || *(long*)(s.ptr + s.pos + 13) != 0x0049005400410054L || *(long*)(s.ptr + s.pos + 17) != 0x0052002D004E004FL || *(uint*)(s.ptr + s.pos + 21) != 0x00460045u || !s.InSizeRange(23)) break;
					s.pos+=23;
					// The list is created only when the first child arrives, so a container with
					// no matching children keeps a null list.
					if (ret.m_CONTEXT_LIMITATION_REF == null){ ret.m_CONTEXT_LIMITATION_REF = new List<BSW_TIMING_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>(); }
					bool _b_;
					ret.m_CONTEXT_LIMITATION_REF.Add(BSW_TIMING_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.FromXmlBase(s, out _b_));
					// For a child with a body, the 24 characters of its closing tag are checked
					// here. A mismatch raises an error naming CONTEXT-LIMITATION-REF, and then '>'
					// is consumed or the tag is closed through ReadTagClose.
					if (_b_)
					{
						s.Require(25);
						if (*(uint*)(s.ptr + s.pos) != 0x002F003Cu || *(long*)(s.ptr + s.pos + 2) != 0x0054004E004F0043L || *(long*)(s.ptr + s.pos + 6) != 0x002D005400580045L || *(long*)(s.ptr + s.pos + 10) != 0x0049004D0049004CL || *(long*)(s.ptr + s.pos + 14) != 0x0049005400410054L || *(long*)(s.ptr + s.pos + 18) != 0x0052002D004E004FL || *(uint*)(s.ptr + s.pos + 22) != 0x00460045u){ s.__ScanEndTagException("CONTEXT-LIMITATION-REF"); }
						s.pos += 24;
						if (*(ushort*)(s.ptr + s.pos) == '>'){ s.pos ++; }
						else{ s.ReadTagClose(); }
					}
				}
				// The container's own end tag is not consumed here; the caller learns through
				// bScanEndTag that it must read it.
				if (ret.m_CONTEXT_LIMITATION_REF != null) ret.m_CONTEXT_LIMITATION_REF.TrimExcess();
				s.uiElementStackPos --;
				s.ScanTags();
			}
			else
			{
				s.ScanTags();
			}
			return ret;
		}
	}

}

/*
 * Writes and parses an element that holds a series of LIN-SLAVE-CONDITIONAL children, kept in one
 * list. WriteXml emits the opening tag, then each non-null child, then the end tag. ReadXml is
 * reached from FromXml or from a parent parser. It consumes the rest of the opening tag, then
 * reads children until the next tag is something else. It leaves the enclosing end tag to the
 * caller, signalled through bScanEndTag.
 */
using ValreRex.Xml.Dialects.File_LIN_SLAVELIN_SLAVE_VARIANTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class LIN_SLAVELIN_SLAVE_VARIANTS
	{	
		protected List<LIN_SLAVE_CONDITIONAL> m_LIN_SLAVE_CONDITIONAL; // Multiple sub-elements allowed
		public List<LIN_SLAVE_CONDITIONAL> LIN_SLAVE_CONDITIONAL
		{
			get { return m_LIN_SLAVE_CONDITIONAL; }
			set  { m_LIN_SLAVE_CONDITIONAL = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Toolbox.Runtime.EnsureInitialized();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag line; for "LIN-SLAVE-VARIANTS" (18 chars) this is
			// 23.
			int iTagLength = 5 + sTag.Length;
			sbXml.Reserve(unchecked((uint)iTagLength));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list still produces an empty element, and null entries in the list are
			// skipped.
			if (m_LIN_SLAVE_CONDITIONAL != null)
				foreach(var r in m_LIN_SLAVE_CONDITIONAL)
				{
					if (r != null)
						r.ToXml(sbXml, "LIN-SLAVE-CONDITIONAL", "LIN-SLAVE-CONDITIONAL");
				}
			sbXml.AppendEndTag(sTag);
		}
		
		public static LIN_SLAVELIN_SLAVE_VARIANTS FromXml(string sXml)
		{
			Toolbox.Runtime.EnsureInitialized();
			using(global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "LIN-SLAVE-VARIANTS", false))
				return ReadXml(sr, out bool bScanEndTag);
		}
		internal static unsafe LIN_SLAVELIN_SLAVE_VARIANTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			LIN_SLAVELIN_SLAVE_VARIANTS x = new LIN_SLAVELIN_SLAVE_VARIANTS();
			// When SkipAttributesUntilTagEnd returns false, no children are read and the caller is
			// told not to look for an end tag.
			bScanEndTag = true;
			if (s.Buffer[s.Position] == '>')     
				++s.Position;
			else
				bScanEndTag = s.SkipAttributesUntilTagEnd(); 
			if (bScanEndTag) 
			{
				// Depth is raised with the child name pushed for the loop and lowered after it, so
				// the stack is balanced on exit.
				++s.Depth; s.TagStack[s.Depth] = "LIN-SLAVE-CONDITIONAL";
				for(;;)
				{
					s.SkipWhitespace();
					// The 23 chars are the 22 of "<LIN-SLAVE-CONDITIONAL" plus one more, so
					// IsNameEnd(22u) can inspect the following char.
					s.Reserve(23);
					if (!Matches(s.Buffer + s.Position, "<LIN-SLAVE-CONDITIONAL") || !s.IsNameEnd(22u))
						break;
					s.Position += 22u;
					// The list is created lazily, so it stays null when no child element is
					// present.
					if (x.m_LIN_SLAVE_CONDITIONAL == null)
						x.m_LIN_SLAVE_CONDITIONAL = new List<LIN_SLAVE_CONDITIONAL>();
					x.m_LIN_SLAVE_CONDITIONAL.Add(ValreRex.ASLL.LIN_SLAVE_CONDITIONAL.ReadXml(s, out bool bSubScanEndTag));
					if (bSubScanEndTag)
					{
						// The 24 chars cover "</LIN-SLAVE-CONDITIONAL" (23) plus the next char,
						// which is either '>' or is handed to SkipToTagClose.
						s.Reserve(24);
						if (!Matches(s.Buffer + s.Position, "</LIN-SLAVE-CONDITIONAL"))
							s.ThrowEndTagMismatch("LIN-SLAVE-CONDITIONAL");
						s.Position += 23u;
						if (s.Buffer[s.Position] == '>')
							++s.Position;
						else 
							s.SkipToTagClose(); 
					}
				}
				if (x.m_LIN_SLAVE_CONDITIONAL != null)
					x.m_LIN_SLAVE_CONDITIONAL.TrimExcess();
				--s.Depth; s.SkipWhitespace();
			}
			else 
				s.SkipWhitespace();
			return x;
		}
		private static unsafe bool Matches(char* p, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
				if (p[i] != sText[i])
					return false;
			return true;
		}
		public LIN_SLAVELIN_SLAVE_VARIANTS() { }
	}
}

/*
 * Writes and reads a SHORT-NAME-FRAGMENTS wrapper that holds a list of SHORT-NAME-FRAGMENT
 * children and has no attributes. Writing emits each non-null list item through the child's ToXml,
 * between a plain start tag and end tag. Reading collects consecutive child elements by passing
 * the scanner to SHORT_NAME_FRAGMENT.FromXml until some other text appears.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// A null list and an empty list both produce an empty element, and reading an element with
		/// no children leaves this field null.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XStatic.IopBegin();
			ToXmlInner(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			// No xsi:type or attributes are written, so the reserve only covers the brackets, the
			// tag and the line break.
			int nLenStartTag = 5 + sTag.Length;
			sbXml.EnsureLength((uint)nLenStartTag);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>',  '\r', '\n');
			
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are left out of the output, so reading the XML back gives a
					// shorter list.
					if (obj != null)
					{
						obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AddEndTag(sTag);
		}
		
		public static DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			XStatic.IopBegin();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag = false;
				return FromXml(s, out bScanEndTag);
			}
		}
		
		internal static DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			unsafe
			{
				DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS a = new DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS();


				// There is no attribute loop, so the cursor must already be at the end of the
				// start tag; '>' means children follow, otherwise Interrupt2 decides.
				bScanEndTag = true;
				if (s.pch[s.p] == '>')
				{
					s.p++;
				}
				else
				{
					bScanEndTag = s.Interrupt2();
				}
				if (bScanEndTag)
				{
					// The tag-stack entry is pushed once and is shared by every repetition of the
					// child.
					s.nTagDepth++;
					s.asTagStack[s.nTagDepth] = "SHORT-NAME-FRAGMENT";
					
					while (true)
					{
						// Content tag
						s.SkipWhitespace();
						s.EnsureLength(21);
						// The packed-constant test is zero only when the whole child start tag
						// matches; a mismatch ends the loop without an error.
						if (s.pch[s.p] == '<'
							&& s.pch[s.p + 1] == 'S'
							&& (*(long*)(s.pch + s.p + 1) - 23081287397408851L
								| *(long*)(s.pch + s.p + 5) - 18296208496590932L
								| *(long*)(s.pch + s.p + 9) - 19703441647796301L
								| *(long*)(s.pch + s.p + 13) - 21673878153658450L
								| (long)(*(uint*)(s.pch + s.p + 17) - 5111877u)
								| (long)(uint)(s.pch[s.p + 19] - 84)) == 0L
							&& s.Fast2(20))
						{
							s.p += 20;
							// The list is only created when the first matching child is found.
							if (a.m_SHORT_NAME_FRAGMENT == null)
							{
								a.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
							}
							bool __scanEndTag;
							a.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out __scanEndTag));
							// After an open child, its end tag must follow exactly, or BadTag or
							// UnexpectedTag is raised.
							if (__scanEndTag)
							{
								s.EnsureLength(22);
								if (((long)(*(uint*)(s.pch + s.p) - 3080252u)
									| *(long*)(s.pch + s.p + 2) - 23081287397408851L
									| *(long*)(s.pch + s.p + 6) - 18296208496590932L
									| *(long*)(s.pch + s.p + 10) - 19703441647796301L
									| *(long*)(s.pch + s.p + 14) - 21673878153658450L
									| (long)(*(uint*)(s.pch + s.p + 18) - 5111877u)
									| (long)(uint)(s.pch[s.p + 20] - 84)) != 0L)
								{
									s.BadTag("SHORT-NAME-FRAGMENT");
								}
								s.p += 21;
								if (s.pch[s.p] == '>')
								{
									s.p++;
								}
								else
								{
									s.UnexpectedTag();
								}
							}
							continue;
						}
						break;
					}
					if (a.m_SHORT_NAME_FRAGMENT != null)
					{
						// Releases spare capacity left over from the list growing during Add.
						a.m_SHORT_NAME_FRAGMENT.TrimExcess();
					}
					s.nTagDepth--;
					s.SkipWhitespace();
				}
				else
				{
					s.SkipWhitespace();
				}
				
				return a;
			}
		}
	}
}

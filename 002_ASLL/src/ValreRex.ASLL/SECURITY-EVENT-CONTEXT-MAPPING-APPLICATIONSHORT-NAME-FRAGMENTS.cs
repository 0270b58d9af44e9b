/*
 * Reads and writes a wrapper element with no attributes of its own, holding a list of
 * SHORT_NAME_FRAGMENT children. ToXmlPart2 writes the start tag, each non-null fragment through
 * SHORT_NAME_FRAGMENT.ToXml, then the end tag. FromXmlPart2 consumes the end of the start tag and
 * reads fragments while the next element matches, passing the shared scanner to
 * SHORT_NAME_FRAGMENT.FromXmlPart2 for each one. FromXml builds that scanner from a string for
 * standalone use.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null when no fragment was read or assigned. Entries that are null are skipped when
		/// writing.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.RuntimeGuard.Check();
			this.ToXmlPart2(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlPart2(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// For example, a tag of "SHORT-NAME-FRAGMENTS" (20 characters) reserves 5+20 = 25.
			// Each fragment handles its own output.
			int length = 5 + sTag.Length;
			sbXml.EnsureExtraBufferLength((uint)length);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT fragment in this.m_SHORT_NAME_FRAGMENT)
				{
					if (fragment != null)
					{
						fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.RuntimeGuard.Check();
			// The scanner is opened with the root name "SHORT-NAME-FRAGMENTS", not the class name.
			using (global::Native.XmlStreamScanner sourceString = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool scanEndTag;
				return global::ValreRex.ASLL.SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS.FromXmlPart2(sourceString, out scanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner just after the element name. Passes bScanEndTag back so the caller
		/// knows whether to check this element's closing tag.
		/// </summary>
		internal unsafe static SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS FromXmlPart2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS result = new SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			char* p = (char*)(void*)s.LiteralBufferPtr + s.CurrPos;
			if (p[0] == 62)
			{
				s.CurrPos += 1U;
			}
			else
			{
				bScanEndTag = s.ScanWhitespaceThenCloseAngleBracket();
			}
			if (bScanEndTag)
			{
				s.NestDepth += 1U;
				s.ElementNames[s.NestDepth] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.SkipWhitespace();
					s.RequireExtraCharsInBuffer(21U);
					p = (char*)(void*)s.LiteralBufferPtr + s.CurrPos;
					// A failed comparison or a false result from Advance(20) ends the loop and
					// leaves the cursor on that element.
					if (p[0] != 60 || p[1] != 83 || *(long*)(p + 1) != 23081287397408851L || *(long*)(p + 5) != 18296208496590932L || *(long*)(p + 9) != 19703441647796301L || *(long*)(p + 13) != 21673878153658450L || *(uint*)(p + 17) != 5111877U || p[19] != 84 || !s.Advance(20U))
					{
						break;
					}
					s.CurrPos += 20U;
					// Created lazily, so a wrapper with no fragments keeps the field null.
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool scanEndTag;
					result.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlPart2(s, out scanEndTag));
					if (scanEndTag)
					{
						s.RequireExtraCharsInBuffer(22U);
						p = (char*)(void*)s.LiteralBufferPtr + s.CurrPos;
						// Each fragment's closing tag must match here, or ThrowTagMismatchError
						// stops the parse. After a match the cursor moves 21 characters.
						if (*(uint*)p != 3080252U || *(long*)(p + 2) != 23081287397408851L || *(long*)(p + 6) != 18296208496590932L || *(long*)(p + 10) != 19703441647796301L || *(long*)(p + 14) != 21673878153658450L || *(uint*)(p + 18) != 5111877U || p[20] != 84)
						{
							s.ThrowTagMismatchError("SHORT-NAME-FRAGMENT");
						}
						s.CurrPos += 21U;
						p = (char*)(void*)s.LiteralBufferPtr + s.CurrPos;
						if (p[0] == 62)
						{
							s.CurrPos += 1U;
						}
						else
						{
							s.ScanElementEndTag();
						}
					}
				}
				// Shrinks the list's capacity to its count after the last fragment.
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.NestDepth -= 1U;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}

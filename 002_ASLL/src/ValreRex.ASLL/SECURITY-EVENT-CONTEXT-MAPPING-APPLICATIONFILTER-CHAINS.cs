/*
 * Reads and writes a wrapper element with no attributes of its own, holding a list of
 * SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL children. Writing emits the start tag, each non-null
 * entry through its own ToXml, then the end tag. Reading loops in FromXmlPart2 while the next
 * element matches the child tag, and hands each child to that type's FromXmlPart2 on the same
 * scanner. FromXml is the standalone entry that builds the scanner from a string.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONFILTER_CHAINS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONFILTER_CHAINS
	{
		/// <summary>
		/// Null when nothing was parsed or assigned. An empty list and null both write only the
		/// start and end tags.
		/// </summary>
		protected List<SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL> m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL;

		public List<SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL> SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL
		{
			get
			{
				return this.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL;
			}
			set
			{
				this.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL = value;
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
			// Only the start tag is reserved here, and the children are written afterwards by
			// their own ToXml calls. For example, a tag of "FILTER-CHAINS" (13 characters)
			// reserves 5+13 = 18.
			int length = 5 + sTag.Length;
			sbXml.EnsureExtraBufferLength((uint)length);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (this.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL != null)
			{
				foreach (SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL chainRef in this.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL)
				{
					// Null entries are skipped, so a list containing nulls reads back shorter than
					// it was written.
					if (chainRef != null)
					{
						chainRef.ToXml(sbXml, "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL", "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONFILTER_CHAINS FromXml(string sXml)
		{
			global::ValreRex.ASLL.RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner sourceString = new global::Native.XmlStreamScanner(sXml, "FILTER-CHAINS", false))
			{
				bool scanEndTag;
				return global::ValreRex.ASLL.SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONFILTER_CHAINS.FromXmlPart2(sourceString, out scanEndTag);
			}
		}

		/// <summary>
		/// No attributes are read. Whatever lies between the element name and the end of the start
		/// tag is handled by ScanWhitespaceThenCloseAngleBracket, whose result becomes bScanEndTag.
		/// </summary>
		internal unsafe static SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONFILTER_CHAINS FromXmlPart2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONFILTER_CHAINS result = new SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONFILTER_CHAINS();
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
				// The recorded name at this nesting level is what scan errors for the children
				// refer to.
				s.ElementNames[s.NestDepth] = "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL";
				for (;;)
				{
					s.SkipWhitespace();
					// Makes sure 45 characters are buffered so the fixed-length comparison below
					// can read them.
					s.RequireExtraCharsInBuffer(45U);
					p = (char*)(void*)s.LiteralBufferPtr + s.CurrPos;
					// The loop stops at the first element that fails the comparison, or when
					// Advance(44) fails. That element is not consumed and is left for the caller.
					if (p[0] != 60 || p[1] != 83 || *(long*)(p + 1) != 23925660787736659L || *(long*)(p + 5) != 25051633709285458L || *(long*)(p + 9) != 19422142764744749L || *(long*)(p + 13) != 19703441648779342L || *(long*)(p + 17) != 19422134175268937L || *(long*)(p + 21) != 20266486088925266L || *(long*)(p + 25) != 12666708964212801L || *(long*)(p + 29) != 12666674604212306L || *(long*)(p + 33) != 19140633428951107L || *(long*)(p + 37) != 22236836698259529L || *(uint*)(p + 41) != 4259918U || p[43] != 76 || !s.Advance(44U))
					{
						break;
					}
					s.CurrPos += 44U;
					// The list is created only when the first child appears, so an element with no
					// children leaves it null.
					if (result.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL == null)
					{
						result.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL = new List<SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL>();
					}
					bool scanEndTag;
					result.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL.Add(global::ValreRex.ASLL.SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL.FromXmlPart2(s, out scanEndTag));
					if (scanEndTag)
					{
						// The closing tag comparison is one character longer than the opening one.
						// After a match the cursor moves 45 characters, then the single-character
						// check or ScanElementEndTag finishes the tag.
						s.RequireExtraCharsInBuffer(46U);
						p = (char*)(void*)s.LiteralBufferPtr + s.CurrPos;
						if (*(uint*)p != 3080252U || *(long*)(p + 2) != 23925660787736659L || *(long*)(p + 6) != 25051633709285458L || *(long*)(p + 10) != 19422142764744749L || *(long*)(p + 14) != 19703441648779342L || *(long*)(p + 18) != 19422134175268937L || *(long*)(p + 22) != 20266486088925266L || *(long*)(p + 26) != 12666708964212801L || *(long*)(p + 30) != 12666674604212306L || *(long*)(p + 34) != 19140633428951107L || *(long*)(p + 38) != 22236836698259529L || *(uint*)(p + 42) != 4259918U || p[44] != 76)
						{
							s.ThrowTagMismatchError("SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL");
						}
						s.CurrPos += 45U;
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
				// Shrinks the list's capacity to its count once reading is complete.
				if (result.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL != null)
				{
					result.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL.TrimExcess();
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

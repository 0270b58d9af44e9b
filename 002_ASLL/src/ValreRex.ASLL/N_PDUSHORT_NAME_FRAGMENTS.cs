/*
 * Reads and writes an element with no attributes whose content is a repeated list of fragment
 * children. ToXml wraps ToXmlToken, which writes the open tag, each non-null list entry and the
 * close tag. FromXml scans with the given root name, and the internal parser adds matching
 * children until the next one does not match.
 */
using ValreRex.Xml.Dialects.File_N_PDUSHORT_NAME_FRAGMENTS;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
	using XmlHelper = ValreRex.Xml.Helper;
	using XmlSchema = ValreRex.ASLL;

	public partial class N_PDUSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// The list stays null when no fragment was read and may hold null entries set by callers.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		public void ToXml(XmlHelper.XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.L();
			ToXmlToken(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlToken(XmlHelper.XmlStreamWriter sbXml, string sTag)
		{
			// Only the tag is counted, e.g. a 20-character tag gives 25.
			int sz = 5 + sTag.Length;
			sbXml.Check((uint)sz);
			//begin tag
			sbXml.Write('<');
			sbXml.Write(sTag);
			//end tag
			sbXml.Write('>', '\r', '\n');
			//write elements
			// write multiple objects
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so writing and reading back drops them.
					if(o != null)
					{
						o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteCloseTag(sTag);
		}

		public static N_PDUSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.L();
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return _N_PDUSHORT_NAME_FRAGMENTS(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// There is no attribute loop, so any character other than '&gt;' after the name goes to
		/// ParseElementEnd.
		/// </summary>
		internal unsafe static N_PDUSHORT_NAME_FRAGMENTS _N_PDUSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			N_PDUSHORT_NAME_FRAGMENTS _N_PDUSHORT_NAME_FRAGMENTS = new N_PDUSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if(*(ushort*)(s.pcur + s.icur * 2) == (ushort)'>')
			{
				++s.icur;
			}
			else
			{
				bScanEndTag = s.ParseElementEnd();
			}
			if(bScanEndTag)
			{
				++s.tags;
				// One stack entry serves every repetition and is popped once after the loop.
				s.atags[s.tags] = "SHORT-NAME-FRAGMENT";
				for(;;)
				{
					s.AssertPositiveWhitespaceOnly();
					s.Check(21);
					// The loop stops at the first position that is not '<' plus the 19-character
					// name, 20 characters in all, so other elements end the list.
					if(*(ushort*)(s.pcur + s.icur * 2) != (ushort)'<' || *(ushort*)(s.pcur + (s.icur + 1) * 2) != (ushort)'S' || (*(long*)(s.pcur + (s.icur + 1) * 2) - 0x0052004F00480053L | *(long*)(s.pcur + (s.icur + 5) * 2) - 0x0041004E002D0054L | *(long*)(s.pcur + (s.icur + 9) * 2) - 0x0046002D0045004DL | *(long*)(s.pcur + (s.icur + 13) * 2) - 0x004D004700410052L | (long)(*(uint*)(s.pcur + (s.icur + 17) * 2) - 0x004E0045U) | (long)(uint)(*(ushort*)(s.pcur + (s.icur + 19) * 2) - 84)) != 0L || !s.IsTag(20))
					{
						break;
					}
					s.icur += 20;
					// The list is created on the first match, so it is null rather than empty when
					// nothing matches.
					if(_N_PDUSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
					{
						_N_PDUSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag_SHORTNAMEFRAGMENT;
					_N_PDUSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._SHORT_NAME_FRAGMENT(s, out bScanEndTag_SHORTNAMEFRAGMENT));
					if(bScanEndTag_SHORTNAMEFRAGMENT)
					{
						s.Check(22);
						// The close tag is 21 characters plus '>', checked the same way as the
						// open tag.
						if(((long)(*(uint*)(s.pcur + s.icur * 2) - 0x002F003CU) | *(long*)(s.pcur + (s.icur + 2) * 2) - 0x0052004F00480053L | *(long*)(s.pcur + (s.icur + 6) * 2) - 0x0041004E002D0054L | *(long*)(s.pcur + (s.icur + 10) * 2) - 0x0046002D0045004DL | *(long*)(s.pcur + (s.icur + 14) * 2) - 0x004D004700410052L | (long)(*(uint*)(s.pcur + (s.icur + 18) * 2) - 0x004E0045U) | (long)(uint)(*(ushort*)(s.pcur + (s.icur + 20) * 2) - 84)) != 0L)
						{
							s.CheckCloseFun("SHORT-NAME-FRAGMENT");
						}
						s.icur += 21;
						if(*(ushort*)(s.pcur + s.icur * 2) == (ushort)'>')
						{
							++s.icur;
						}
						else
						{
							s.ParseError();
						}
					}
				}
				if(_N_PDUSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				{
					// TrimExcess shrinks the list's capacity to its count.
					_N_PDUSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				--s.tags;
				s.AssertPositiveWhitespaceOnly();
			}
			else
			{
				// A self-closing element leaves the list null.
				s.AssertPositiveWhitespaceOnly();
			}
			return _N_PDUSHORT_NAME_FRAGMENTS;
		}
	}
}

/*
 * Writes and reads a wrapper element holding a list of SHORT_NAME_FRAGMENT children.
 * ToXml_Unsigned emits the opening tag, each non-null fragment, and the end tag. FromXml_Unsigned
 * scans a shared XmlStreamReader, delegating each matching child to
 * SHORT_NAME_FRAGMENT.FromXml_Unsigned and verifying its closing tag afterwards.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_PHYSICAL_CHANNELShortNameFragments;
using System.Collections.Generic;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until a fragment is parsed or the list is assigned; an empty or null list writes
		/// just the open and close tags.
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

		/// <summary>
		/// Calls Register.UseReference, writes the element, then appends the CRLF that
		/// ToXml_Unsigned leaves off.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Register.UseReference();
			ToXml_Unsigned(sbXml, sTag);
			sbXml.WriteChars('\r', '\n');
		}

		internal void ToXml_Unsigned(XmlStreamWriter sbXml, string sTag)
		{
			// Sized as tag length plus 5, which covers '<', '>', CRLF and one spare character.
			int num = 5 + sTag.Length;
			sbXml.EnsureBufferSize((uint)num);
			sbXml.WriteChars('<');
			sbXml.WriteChars(sTag);
			sbXml.WriteChars('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null fragments are skipped and are not written.
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.EndTag(sTag);
		}

		public static USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Register.UseReference();
			// The scanner is disposed on return or on an exception from parsing.
			using (XmlStreamReader sR = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml_Unsigned(sR, out bScanEndTag);
			}
		}

		/// <summary>
		/// Called with the scanner just past the element name; if ScanEndTag returns false no
		/// children are read and the list stays null.
		/// </summary>
		internal unsafe static USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml_Unsigned(XmlStreamReader sR, out bool bScanEndTag)
		{
			USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS uSER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS = new USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (sR.lpChars[sR._iLocation] == '>')
			{
				sR._iLocation++;
			}
			else
			{
				bScanEndTag = sR.ScanEndTag();
			}
			if (bScanEndTag)
			{
				sR._iLevel++;
				sR._sTags[sR._iLevel] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					sR.SkipWhiteSpace();
					// Buffers 21 characters for the 20-character match that follows.
					sR.EnsureBufferSize(21u);
					char* lpCur = sR.lpChars + sR._iLocation;
					// Checks '<', then compares characters up to offset 19 against fixed
					// constants; any mismatch, including a '</' closing tag, stops the loop.
					if (*lpCur != '<' || lpCur[1] != 'S' || *(long*)(lpCur + 1) - 23081287397408851L != 0 || *(long*)(lpCur + 5) - 18296208496590932L != 0 || *(long*)(lpCur + 9) - 19703441647796301L != 0 || *(long*)(lpCur + 13) - 21673878153658450L != 0 || (long)(*(uint*)(lpCur + 17) - 5111877u) != 0L || (long)(*(ushort*)(lpCur + 19) - 84) != 0L || !sR.IsEnlargableBuffer(20u))
					{
						break;
					}
					// Moves past the 20 matched characters before the child parses.
					sR._iLocation += 20u;
					if (uSER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
					{
						uSER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag2;
					uSER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Unsigned(sR, out bScanEndTag2));
					// For a child with a body, verifies 21 characters of its closing tag (22
					// buffered) and reports TagError on mismatch.
					if (bScanEndTag2)
					{
						sR.EnsureBufferSize(22u);
						lpCur = sR.lpChars + sR._iLocation;
						if ((long)(*(uint*)lpCur - 3080252u) != 0L || *(long*)(lpCur + 2) - 23081287397408851L != 0 || *(long*)(lpCur + 6) - 18296208496590932L != 0 || *(long*)(lpCur + 10) - 19703441647796301L != 0 || *(long*)(lpCur + 14) - 21673878153658450L != 0 || (long)(*(uint*)(lpCur + 18) - 5111877u) != 0L || (long)(*(ushort*)(lpCur + 20) - 84) != 0L)
						{
							sR.TagError("SHORT-NAME-FRAGMENT");
						}
						sR._iLocation += 21u;
						// Consumes a '>' directly; otherwise ScanEndTag2 handles the rest of the
						// end tag.
						if (sR.lpChars[sR._iLocation] == '>')
						{
							sR._iLocation++;
						}
						else
						{
							sR.ScanEndTag2();
						}
					}
				}
				if (uSER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				{
					uSER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Pops the level pushed before the loop, so the caller's tag stack is restored.
				sR._iLevel--;
				sR.SkipWhiteSpace();
			}
			else
			{
				sR.SkipWhiteSpace();
			}
			return uSER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS;
		}
	}
}

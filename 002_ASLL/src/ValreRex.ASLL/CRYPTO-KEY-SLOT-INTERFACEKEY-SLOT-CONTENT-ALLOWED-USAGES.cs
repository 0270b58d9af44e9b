/*
 * Writes and reads one XML element that wraps a list of child allowed-usage entries. ToXml and dai
 * write the start tag, then each non-null child under a fixed child tag, then the end tag. FromXml
 * opens a scanner on a string and hands it to daj. daj walks the scanner's shared buffer position,
 * depth and tag stack, adding a child each time the next characters match fixed constants and
 * stopping at the first mismatch.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CRYPTO_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES
	{
		/// <summary>
		/// Stays null until a child is parsed or the property is set, so readers must allow for a
		/// null list.
		/// </summary>
		protected List<CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE> m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE;

		public List<CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE> CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE
		{
			get
			{
				return this.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE;
			}
			set
			{
				this.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The CRLF after the element is added only here, not inside dai.
			this.dai(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void dai(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag written next; for example, a 10-character tag
			// reserves 15.
			int num = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list still yields a start tag and an end tag with nothing between them.
			bool flag = this.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE != null;
			if (flag)
			{
				foreach (CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE crypto_KEY_SLOT_CONTENT_ALLOWED_USAGE in this.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE)
				{
					bool flag2 = crypto_KEY_SLOT_CONTENT_ALLOWED_USAGE != null;
					if (flag2)
					{
						crypto_KEY_SLOT_CONTENT_ALLOWED_USAGE.ToXml(sbXml, "CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE", "CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE");
					}
				}
			}
			sbXml.EndTag(sTag);
		}

		public static CRYPTO_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES FromXml(string sXml)
		{
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "KEY-SLOT-CONTENT-ALLOWED-USAGES", false))
			{
				bool flag;
				// The end-tag flag is not needed here and is dropped.
				return CRYPTO_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES.daj(xmlScanner, out flag);
			}
		}

		internal unsafe static CRYPTO_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES daj(XmlScanner s, out bool bScanEndTag)
		{
			CRYPTO_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES crypto_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES = new CRYPTO_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES();
			bScanEndTag = true;
			// If the current character is 62, it is consumed directly. Otherwise ScanStartTagEnd
			// decides whether there is content to scan.
			bool flag = *(ushort*)((byte*)s.m_pBuffer + s.m_pos * 2UL) == 62;
			if (flag)
			{
				s.m_pos += 1U;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			bool flag2 = bScanEndTag;
			if (flag2)
			{
				// The child tag name is pushed at the new depth, and the depth is restored after
				// the loop.
				s.m_depth += 1U;
				s.m_strTags[(int)s.m_depth] = "CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE";
				for (;;)
				{
					s.ScanXmlText();
					// Ensures at least 39 characters are buffered before the raw pointer reads
					// below.
					s.EnsureAvailable(39);
					// The loop ends as soon as any of the 38 characters at the position differs
					// from the constants, or Check(38) fails.
					bool flag3 = *(ushort*)((byte*)s.m_pBuffer + s.m_pos * 2UL) != 60 || *(ushort*)((byte*)s.m_pBuffer + (s.m_pos + 1U) * 2UL) != 67 || *(long*)((byte*)s.m_pBuffer + (s.m_pos + 1U) * 2UL) - 22518380394315843L != 0L || *(long*)((byte*)s.m_pBuffer + (s.m_pos + 5U) * 2UL) - 21110816532004948L != 0L || *(long*)((byte*)s.m_pBuffer + (s.m_pos + 9U) * 2UL) - 23362616346345541L != 0L || *(long*)((byte*)s.m_pBuffer + (s.m_pos + 13U) * 2UL) - 12666734734409804L != 0L || *(long*)((byte*)s.m_pBuffer + (s.m_pos + 17U) * 2UL) - 23644233056321603L != 0L || *(long*)((byte*)s.m_pBuffer + (s.m_pos + 21U) * 2UL) - 12666734734344261L != 0L || *(long*)((byte*)s.m_pBuffer + (s.m_pos + 25U) * 2UL) - 22236849582637121L != 0L || *(long*)((byte*)s.m_pBuffer + (s.m_pos + 29U) * 2UL) - 12666666014277719L != 0L || *(long*)((byte*)s.m_pBuffer + (s.m_pos + 33U) * 2UL) - 19985002524770389L != 0L || (long)((ulong)(uint)(*(ushort*)((byte*)s.m_pBuffer + (s.m_pos + 37U) * 2UL) - 69)) != 0L || !s.Check(38U);
					if (flag3)
					{
						break;
					}
					// Skips the matched 38 characters so FromScanner starts right after them.
					s.m_pos += 38U;
					bool flag4 = crypto_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE == null;
					if (flag4)
					{
						crypto_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE = new List<CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE>();
					}
					bool flag5;
					// The child parser reports through flag5 whether a following tag must still be
					// matched here.
					crypto_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE.Add(ValreRex.ASLL.CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE.FromScanner(s, out flag5));
					bool flag6 = flag5;
					if (flag6)
					{
						s.EnsureAvailable(40);
						// Differences for 39 characters are OR-ed, so any single mismatch makes
						// the result nonzero and triggers Error.
						bool flag7 = ((long)(ulong)(*(uint*)((byte*)s.m_pBuffer + s.m_pos * 2UL) - 3080252U) | *(long*)((byte*)s.m_pBuffer + (s.m_pos + 2U) * 2UL) - 22518380394315843L | *(long*)((byte*)s.m_pBuffer + (s.m_pos + 6U) * 2UL) - 21110816532004948L | *(long*)((byte*)s.m_pBuffer + (s.m_pos + 10U) * 2UL) - 23362616346345541L | *(long*)((byte*)s.m_pBuffer + (s.m_pos + 14U) * 2UL) - 12666734734409804L | *(long*)((byte*)s.m_pBuffer + (s.m_pos + 18U) * 2UL) - 23644233056321603L | *(long*)((byte*)s.m_pBuffer + (s.m_pos + 22U) * 2UL) - 12666734734344261L | *(long*)((byte*)s.m_pBuffer + (s.m_pos + 26U) * 2UL) - 22236849582637121L | *(long*)((byte*)s.m_pBuffer + (s.m_pos + 30U) * 2UL) - 12666666014277719L | *(long*)((byte*)s.m_pBuffer + (s.m_pos + 34U) * 2UL) - 19985002524770389L | (long)((ulong)(uint)(*(ushort*)((byte*)s.m_pBuffer + (s.m_pos + 38U) * 2UL) - 69))) != 0L;
						if (flag7)
						{
							s.Error("CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE");
						}
						s.m_pos += 39U;
						// After the 39 characters, a 62 is consumed directly, and anything else
						// goes to ScanStartTagEnd2.
						bool flag8 = *(ushort*)((byte*)s.m_pBuffer + s.m_pos * 2UL) == 62;
						if (flag8)
						{
							s.m_pos += 1U;
						}
						else
						{
							s.ScanStartTagEnd2();
						}
					}
				}
				bool flag9 = crypto_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE != null;
				if (flag9)
				{
					// Drops spare list capacity once no more children follow.
					crypto_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE.TrimExcess();
				}
				s.m_depth -= 1U;
				s.ScanXmlText();
			}
			else
			{
				// Even with no content, the text after the tag is still scanned so the caller sees
				// the same position handling.
				s.ScanXmlText();
			}
			return crypto_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES;
		}
	}
}

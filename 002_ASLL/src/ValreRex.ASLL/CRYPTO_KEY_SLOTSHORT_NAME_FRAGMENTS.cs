/*
 * Two list wrappers convert to and from XML: one holds SHORT_NAME_FRAGMENT children, the other
 * CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE children. ToXml writes a start tag, asks each non-null
 * child to write itself, and closes the element. FromXml wraps a string in a
 * Native.XmlStreamScanner, and FromXmlInternal then reads repeated child elements by comparing raw
 * characters at the scan position. The child parsers share the same scanner, so its scan position
 * and tag stack carry state between them. After each child returns, the parent consumes that
 * child's end tag.
 */
using ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class CRYPTO_KEY_SLOTSHORT_NAME_FRAGMENTS
	{
		#region attributes


		#region member variables


		/// <summary>
		/// Stays null until the first child element is parsed, so an element with no children reads
		/// back with a null list rather than an empty one.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		#endregion


		#region property SHORT_NAME_FRAGMENT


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
		#endregion

		#endregion


		/// <summary>
		/// Public entry point; unlike ToXmlInternal it ends the element with a CR LF.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInternal(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}


		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{

			// Reserves room for the start tag before it is written; the children and end tag
			// manage their own capacity.
			int i32ElseLength = 5 + sTag.Length;

			sbXml.AssureCapacity((uint)i32ElseLength);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			// A null list still produces an empty start/end pair, and null entries in the list are
			// skipped silently.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if (SHORT_NAME_FRAGMENT != null)
					{
						SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AddEndTag(sTag);
		}


		/// <summary>
		/// The scanner is disposed when parsing ends; whether an end tag was scanned is discarded
		/// here.
		/// </summary>
		public static CRYPTO_KEY_SLOTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner oScan = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXmlInternal(oScan, out _);
			}
		}


		/// <summary>
		/// Expects the scanner to sit just after this element's name, so it first finishes the
		/// start tag itself.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Globalization", "CA1303:Do not pass literals as localized parameters")]
		internal static unsafe CRYPTO_KEY_SLOTSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner oScan, out bool bScanEndTag)
		{
			CRYPTO_KEY_SLOTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS = new CRYPTO_KEY_SLOTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A plain '>' is consumed directly; anything else, such as attributes, goes to
			// ScanEndOfTag, whose false result skips child parsing and returns an empty object.
			if (*(oScan.psInputData + oScan.u32ScanPos) == '>')
			{
				oScan.u32ScanPos += 1;
			}
			else
			{
				bScanEndTag = oScan.ScanEndOfTag();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child name for the loop's duration; the decrement after the
				// loop must stay paired with it.
				oScan.u32CurrentTagStackPos += 1;
				oScan.asCurrentTagStack[oScan.u32CurrentTagStackPos] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					oScan.MayBeSkipCrLf1();
					// The check below reads 20 characters and the length check one more, so at
					// least 21 must be present.
					oScan.AssureBytesAvailable(21);
					// Each subtraction is zero only on an exact match, so OR-ing them gives zero
					// only when all 20 characters match; any other element, or too little input,
					// ends the loop.
					if (!(*(oScan.psInputData + oScan.u32ScanPos) == '<' && *(oScan.psInputData + oScan.u32ScanPos + 1) == 'S' && ((*(long*)(oScan.psInputData + oScan.u32ScanPos + 1) - 0x0052004F00480053) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 5) - 0x0041004E002D0054) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 9) - 0x0046002D0045004D) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 13) - 0x004D004700410052) | (long)(*(uint*)(oScan.psInputData + oScan.u32ScanPos + 17) - 0x004E0045u) | (*(ushort*)(oScan.psInputData + oScan.u32ScanPos + 19) - 0x0054)) == 0 && oScan.IsAvailable(20)))
					{
						break;
					}
					// Moves past the 20 matched characters, so the child parser starts where this
					// method itself starts, at '>' or the rest of the start tag.
					oScan.u32ScanPos += 20;
					if (SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
					{
						SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new  List<SHORT_NAME_FRAGMENT>();
					}
					// The child parser reports through bScanEndTag2 whether it read a body, in
					// which case this loop must consume the child's closing tag.
					SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(oScan, out bool bScanEndTag2));
					if (bScanEndTag2)
					{
						oScan.AssureBytesAvailable(22);
						// Same chunked comparison, covering 21 characters from the end tag's
						// opening; any mismatch is raised through AssertFailedEndTag.
						if (((long)(*(uint*)(oScan.psInputData + oScan.u32ScanPos) - 0x002F003Cu) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 2) - 0x0052004F00480053) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 6) - 0x0041004E002D0054) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 10) - 0x0046002D0045004D) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 14) - 0x004D004700410052) | (long)(*(uint*)(oScan.psInputData + oScan.u32ScanPos + 18) - 0x004E0045u) | (*(ushort*)(oScan.psInputData + oScan.u32ScanPos + 20) - 0x0054)) != 0)
						{
							oScan.AssertFailedEndTag("SHORT-NAME-FRAGMENT");
						}
						oScan.u32ScanPos += 21;
						
						// After the end-tag name, a '>' is consumed directly, and anything else is
						// left to AssertOrScanEndOfTag.
						if (*(oScan.psInputData + oScan.u32ScanPos) == '>')
						{
							oScan.u32ScanPos += 1;
						}
						else
						{
							oScan.AssertOrScanEndOfTag();
						}
					}
				}
				// Shrinks the list capacity to its count once all children are read.
				if (SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				{
					SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Pops the child name pushed before the loop, restoring the stack for the caller.
				oScan.u32CurrentTagStackPos -= 1;
				oScan.MayBeSkipCrLf1();
			}
			else
			{
				oScan.MayBeSkipCrLf1();
			}
			
			return SHORT_NAME_FRAGMENTS;
		}
		#region constructors
		public CRYPTO_KEY_SLOTSHORT_NAME_FRAGMENTS() { }
		#endregion

	}


	public partial class CRYPTO_KEY_SLOTKEY_SLOT_CONTENT_ALLOWED_USAGES
	{
		#region attributes


		#region member variables


		/// <summary>
		/// Null until the first allowed-usage child is parsed, as with the fragment list.
		/// </summary>
		protected List<CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE> m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE;
		#endregion


		#region property CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE


		public List<CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE> CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE
		{
			get
			{
				return m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE;
			}
			set
			{
				m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE = value;
			}
		}
		#endregion

		#endregion


		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInternal(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}


		/// <summary>
		/// Same writing scheme as the fragment wrapper: a start tag line, each non-null child, then
		/// the end tag.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{

			int i32ElseLength = 5 + sTag.Length;

			sbXml.AssureCapacity((uint)i32ElseLength);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			if (m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE != null)
			{
				foreach (CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE in m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE)
				{
					if (CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE != null)
					{
						CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE.ToXml(sbXml, "CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE", "CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE");
					}
				}
			}
			sbXml.AddEndTag(sTag);
		}


		/// <summary>
		/// The root tag name given to the scanner is passed as shown; the result of the end-tag
		/// scan is discarded.
		/// </summary>
		public static CRYPTO_KEY_SLOTKEY_SLOT_CONTENT_ALLOWED_USAGES FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner oScan = new global::Native.XmlStreamScanner(sXml, "KEY-SLOT-CONTENT-ALLOWED-USAGES", false))
			{
				return FromXmlInternal(oScan, out _);
			}
		}


		/// <summary>
		/// Same parsing scheme as the fragment wrapper, but the matched child name is 38 characters
		/// long including '&lt;', and children are built by FromScanner.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Globalization", "CA1303:Do not pass literals as localized parameters")]
		internal static unsafe CRYPTO_KEY_SLOTKEY_SLOT_CONTENT_ALLOWED_USAGES FromXmlInternal(global::Native.XmlStreamScanner oScan, out bool bScanEndTag)
		{
			CRYPTO_KEY_SLOTKEY_SLOT_CONTENT_ALLOWED_USAGES KEY_SLOT_CONTENT_ALLOWED_USAGES = new CRYPTO_KEY_SLOTKEY_SLOT_CONTENT_ALLOWED_USAGES();
			bScanEndTag = true;
			if (*(oScan.psInputData + oScan.u32ScanPos) == '>')
			{
				oScan.u32ScanPos += 1;
			}
			else
			{
				bScanEndTag = oScan.ScanEndOfTag();
			}
			if (bScanEndTag)
			{
				oScan.u32CurrentTagStackPos += 1;
				oScan.asCurrentTagStack[oScan.u32CurrentTagStackPos] = "CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE";
				while (true)
				{
					oScan.MayBeSkipCrLf1();
					oScan.AssureBytesAvailable(39);
					// Zero only when all 38 compared characters match; a mismatch or too little
					// input ends the list.
					if (!(*(oScan.psInputData + oScan.u32ScanPos) == '<' && *(oScan.psInputData + oScan.u32ScanPos + 1) == 'C' && ((*(long*)(oScan.psInputData + oScan.u32ScanPos + 1) - 0x0050005900520043) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 5) - 0x004B002D004F0054) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 9) - 0x0053002D00590045) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 13) - 0x002D0054004F004C) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 17) - 0x0054004E004F0043) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 21) - 0x002D0054004E0045) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 25) - 0x004F004C004C0041) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 29) - 0x002D004400450057) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 33) - 0x0047004100530055) | (*(ushort*)(oScan.psInputData + oScan.u32ScanPos + 37) - 0x0045)) == 0 && oScan.IsAvailable(38)))
					{
						break;
					}
					oScan.u32ScanPos += 38;
					if (KEY_SLOT_CONTENT_ALLOWED_USAGES.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE == null)
					{
						KEY_SLOT_CONTENT_ALLOWED_USAGES.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE = new  List<CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE>();
					}
					// FromScanner reports through bScanEndTag2 whether the child's closing tag
					// still has to be consumed here.
					KEY_SLOT_CONTENT_ALLOWED_USAGES.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE.Add(global::ValreRex.ASLL.CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE.FromScanner(oScan, out bool bScanEndTag2));
					if (bScanEndTag2)
					{
						oScan.AssureBytesAvailable(40);
						// Checks 39 characters of the closing tag in chunks; any mismatch is
						// raised through AssertFailedEndTag.
						if (((long)(*(uint*)(oScan.psInputData + oScan.u32ScanPos) - 0x002F003Cu) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 2) - 0x0050005900520043) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 6) - 0x004B002D004F0054) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 10) - 0x0053002D00590045) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 14) - 0x002D0054004F004C) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 18) - 0x0054004E004F0043) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 22) - 0x002D0054004E0045) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 26) - 0x004F004C004C0041) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 30) - 0x002D004400450057) | (*(long*)(oScan.psInputData + oScan.u32ScanPos + 34) - 0x0047004100530055) | (*(ushort*)(oScan.psInputData + oScan.u32ScanPos + 38) - 0x0045)) != 0)
						{
							oScan.AssertFailedEndTag("CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE");
						}
						oScan.u32ScanPos += 39;
						
						if (*(oScan.psInputData + oScan.u32ScanPos) == '>')
						{
							oScan.u32ScanPos += 1;
						}
						else
						{
							oScan.AssertOrScanEndOfTag();
						}
					}
				}
				if (KEY_SLOT_CONTENT_ALLOWED_USAGES.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE != null)
				{
					KEY_SLOT_CONTENT_ALLOWED_USAGES.m_CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE.TrimExcess();
				}
				// Pops the child name pushed before the loop; an empty or unmatched body still
				// returns the new object with a null list.
				oScan.u32CurrentTagStackPos -= 1;
				oScan.MayBeSkipCrLf1();
			}
			else
			{
				oScan.MayBeSkipCrLf1();
			}
			
			return KEY_SLOT_CONTENT_ALLOWED_USAGES;
		}
		#region constructors
		public CRYPTO_KEY_SLOTKEY_SLOT_CONTENT_ALLOWED_USAGES() { }
		#endregion

	}

}

/*
 * Converts a wrapper element holding a list of SHORT-NAME-FRAGMENT children to and from XML. ToXml
 * writes the wrapper tag, then each non-null list item, then the end tag. ScanXml reads no
 * attributes; it closes the start tag and then reads child elements until the next input is not
 * that child's start tag. Each item is parsed by the item type's own ScanXml, which shares the
 * scanner's cursor and tag stack.
 */
using ScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null when no child was read, because ScanXml creates the list only at the first
		/// item. An empty wrapper therefore yields null, not an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ScanRuntime.InitScan();
			ToXmlInner(sbXml, sTag);
			sbXml.WriteChars('\r', '\n');
		}
		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the wrapper's own tag; each child reserves its own space when
			// written.
			int iCharCount = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iCharCount);
			sbXml.WriteChars('<');
			sbXml.WriteChars(sTag);
			sbXml.WriteChars('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var ixx in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so writing a list and reading it back drops them.
					if (ixx != null)
					{
						ixx.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		public static ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			ScanRuntime.InitScan();
			using (var s = new ScanHelper(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScannedEndTag;
				return ScanXml(s, out bScannedEndTag);
			}
		}
		/// <summary>
		/// Expects the cursor right after the wrapper's name. No attributes are scanned, and
		/// ScanWhiteCloseStart decides whether content follows.
		/// </summary>
		internal static unsafe ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS ScanXml(ScanHelper s, out bool bScanEndTag)
		{
			ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS _this = new ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS();
			{
				bScanEndTag = true;
				if (*(ushort*)&s.m_pc[s.m_iPos] == 0x003E /*>*/)
				{
					s.m_iPos++;
				}
				else
				{
					bScanEndTag = s.ScanWhiteCloseStart();
				}
				#region SHORT-NAME-FRAGMENT
				if (bScanEndTag)
				{
					++s.m_iTagDepth;
					s.m_tagStack[s.m_iTagDepth] = "SHORT-NAME-FRAGMENT";
					while (true)
					{
						s.ScanWhite();
						// 20 is '<' plus the 19 chars of SHORT-NAME-FRAGMENT. The 21 buffered
						// chars cover the widest read.
						s.EnsureLength(21);
						// Any mismatch ends the loop, including the wrapper's end tag or any other
						// element. The cursor stays there for the caller.
						if (*(ushort*)&s.m_pc[s.m_iPos] != 0x003C || *(ushort*)&s.m_pc[s.m_iPos + 1] != 0x0053 ||
							(*(long*)&s.m_pc[s.m_iPos + 1] ^ 0x0052_004F_0048_0053L |
							*(long*)&s.m_pc[s.m_iPos + 1 + 4] ^ 0x0041_004E_002D_0054L |
							*(long*)&s.m_pc[s.m_iPos + 1 + 8] ^ 0x0046_002D_0045_004DL |
							*(long*)&s.m_pc[s.m_iPos + 1 + 12] ^ 0x004D_0047_0041_0052L |
							(uint)(*(uint*)&s.m_pc[s.m_iPos + 1 + 16] ^ 0x004E_0045u) |
							(uint)(*(ushort*)&s.m_pc[s.m_iPos + 1 + 18] ^ 0x0054)) != 0 || !s.HasChars(20))
						{
							break;
						}
						s.m_iPos += 20;
						if (_this.m_SHORT_NAME_FRAGMENT == null)
						{
							_this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bScannedEndTag;
						// The item type is named in full because, inside this class, the plain
						// name SHORT_NAME_FRAGMENT would resolve to the property.
						_this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bScannedEndTag));
						if (bScannedEndTag)
						{
							// The close tag is "</" plus 19 = 21 chars. The 22 buffered chars also
							// cover the following '>'.
							s.EnsureLength(22);
							if ((*(uint*)&s.m_pc[s.m_iPos] ^ 0x002F_003C |
								*(long*)&s.m_pc[s.m_iPos + 1 + 1] ^ 0x0052_004F_0048_0053L |
								*(long*)&s.m_pc[s.m_iPos + 1 + 4 + 1] ^ 0x0041_004E_002D_0054L |
								*(long*)&s.m_pc[s.m_iPos + 1 + 8 + 1] ^ 0x0046_002D_0045_004DL |
								*(long*)&s.m_pc[s.m_iPos + 1 + 12 + 1] ^ 0x004D_0047_0041_0052L |
								(uint)(*(uint*)&s.m_pc[s.m_iPos + 1 + 16 + 1] ^ 0x004E_0045u) |
								(uint)(*(ushort*)&s.m_pc[s.m_iPos + 1 + 18 + 1] ^ 0x0054)) != 0)
							{
								s.ScanTagClose("SHORT-NAME-FRAGMENT");
							}
							s.m_iPos += 21;
							if (*(ushort*)&s.m_pc[s.m_iPos] == 0x003E /*>*/)
							{
								s.m_iPos++;
							}
							else
							{
								s.ScanCloseTagEnd();
							}
						}
					}
					if (_this.m_SHORT_NAME_FRAGMENT != null)
					{
						// Shrinks the list's capacity to its count once all children are read.
						_this.m_SHORT_NAME_FRAGMENT.TrimExcess();
					}
					--s.m_iTagDepth;
					s.ScanWhite();
				}
				#endregion
				else
				{
					s.ScanWhite();
				}
			}
			return _this;
		}
	}
}

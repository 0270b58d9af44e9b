/*
 * Reads and writes three list-holding XML wrappers: two hold client-server entries and one holds
 * variable data prototypes. Each ToXml writes an open tag, then each non-null item through the
 * item's own ToXml, then a closing tag. Each FromXml opens a scanner on the string and passes it
 * to a static reader. That reader loops over child elements and hands each one to the item type's
 * reader. The readers share the scanner's position i, its depth counter nest and its per-depth tag
 * table, and they compare tag names by reading raw 16-bit character units through XmlParserPeek
 * instead of building strings.
 */
using XmlParserHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTIONPROVIDED_ENTRYS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
    public partial class BSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS
    {
        /// <summary>
        /// Stays null until the reader meets the first child, so an element with no children yields
        /// a null list, not an empty one.
        /// </summary>
        protected List<BSW_MODULE_CLIENT_SERVER_ENTRY> m_BSW_MODULE_CLIENT_SERVER_ENTRY;
		public List<BSW_MODULE_CLIENT_SERVER_ENTRY> BSW_MODULE_CLIENT_SERVER_ENTRY
		{
			get
			{
				return m_BSW_MODULE_CLIENT_SERVER_ENTRY;
			}
			set
			{
				m_BSW_MODULE_CLIENT_SERVER_ENTRY = value;
			}
		}

        /// <summary>
        /// Writes the element through bld and then adds a trailing CR LF; bld on its own leaves the
        /// line break off.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Verify();
            bld(sbXml, sTag);
            sbXml.Append('\r','\n');
        }

		internal void bld(XmlStreamWriter sbXml,  string sTag)
		{
			// The value is one more than the 4 + tag length characters appended next ('<', tag,
			// '>', CR, LF); for a 14-character tag that is 19 against 18.
			int capacity = 5 + sTag.Length;
			sbXml._EnsureXmlStream((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			// A null list still produces an empty open/close pair, and null items are skipped, so
			// a list holding only nulls writes the same output as an empty one.
			if (m_BSW_MODULE_CLIENT_SERVER_ENTRY != null)
			{
				foreach (BSW_MODULE_CLIENT_SERVER_ENTRY item in m_BSW_MODULE_CLIENT_SERVER_ENTRY)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "BSW-MODULE-CLIENT-SERVER-ENTRY", "BSW-MODULE-CLIENT-SERVER-ENTRY");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

        public static BSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS FromXml(string sXml)
        {
			RuntimeGuard.Verify();
			// The root name goes to the scanner's constructor; the out flag from ble is discarded
			// here because no enclosing element needs closing.
			using (XmlParserHelper xmlParserHelper = new XmlParserHelper(sXml, "PROVIDED-CLIENT-SERVER-ENTRYS", false))
			{
				return ble(xmlParserHelper, out var bScanEndTag);
			}
        }

        /// <summary>
        /// Starts with the scanner just past the opening tag name and returns a new object even
        /// when the element has no body.
        /// </summary>
        internal unsafe static BSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS ble(XmlParserHelper s, out bool bScanEndTag)
		{
			BSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS bSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS = new BSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS();
			bScanEndTag = true;
			// A '>' right after the name means there are no attributes, so it is consumed
			// directly. Otherwise ScanAttributes decides whether a body follows, and a false
			// result goes straight to the else branch with the list left null.
			if (XmlParserPeek.CharAt(s, 0) == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				// The child tag name is stored at the new depth while the loop runs; nest is
				// decremented after the loop, so each increment here must stay matched.
				s.nest++;
				s.tag[s.nest] = "BSW-MODULE-CLIENT-SERVER-ENTRY";
				while (true)
				{
					s.Advance();
					s._EnsureXmlStream(32);
					// Each subtraction is zero only when the word read equals its constant, so
					// OR-ing them gives zero only on a full match and tests the whole span in one
					// branch. The 64-bit reads at offsets 1, 5, …, 25 cover four characters each,
					// and the final 32-bit read covers characters 29 and 30. IsNameEnd(31) then
					// rejects a longer name that shares this prefix. Any mismatch ends the loop
					// and leaves the current element to the caller.
					if (XmlParserPeek.CharAt(s, 0) != '<' || XmlParserPeek.CharAt(s, 1) != 'B'
						|| ((XmlParserPeek.Int64At(s, 1) - 12666747619573826L)
							| (XmlParserPeek.Int64At(s, 5) - 23925665083359309L)
							| (XmlParserPeek.Int64At(s, 9) - 18859016717664332L)
							| (XmlParserPeek.Int64At(s, 13) - 21955344540958796L)
							| (XmlParserPeek.Int64At(s, 17) - 19422129878270036L)
							| (XmlParserPeek.Int64At(s, 21) - 23081244448653394L)
							| (XmlParserPeek.Int64At(s, 25) - 23644233055666221L)
							| (long)(XmlParserPeek.UInt32At(s, 29) - 5832786u)) != 0L
						|| !s.IsNameEnd(31))
					{
						break;
					}
					// Skips the '<' and the 30 name characters checked above.
					s.i += 31;
					if (bSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS.m_BSW_MODULE_CLIENT_SERVER_ENTRY == null)
					{
						bSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS.m_BSW_MODULE_CLIENT_SERVER_ENTRY = new List<BSW_MODULE_CLIENT_SERVER_ENTRY>();
					}
					bool bScanEndTag2;
					bSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS.m_BSW_MODULE_CLIENT_SERVER_ENTRY.Add(global::ValreRex.ASLL.BSW_MODULE_CLIENT_SERVER_ENTRY.bjt(s, out bScanEndTag2));
					// When the child reader reports no end tag to scan, no closing tag is expected
					// and the loop moves on to the next sibling.
					if (!bScanEndTag2)
					{
						continue;
					}
					s._EnsureXmlStream(33);
					// The closing tag has one extra leading character, so the same constants
					// reappear one position later, after the 32-bit read at offset 0 has covered
					// its first two characters. A mismatch goes to PreCheckENDTAG, and the
					// position still advances by 32 afterwards.
					if (((long)(XmlParserPeek.UInt32At(s, 0) - 3080252u)
						| (XmlParserPeek.Int64At(s, 2) - 12666747619573826L)
						| (XmlParserPeek.Int64At(s, 6) - 23925665083359309L)
						| (XmlParserPeek.Int64At(s, 10) - 18859016717664332L)
						| (XmlParserPeek.Int64At(s, 14) - 21955344540958796L)
						| (XmlParserPeek.Int64At(s, 18) - 19422129878270036L)
						| (XmlParserPeek.Int64At(s, 22) - 23081244448653394L)
						| (XmlParserPeek.Int64At(s, 26) - 23644233055666221L)
						| (long)(XmlParserPeek.UInt32At(s, 30) - 5832786u)) != 0L)
					{
						s.PreCheckENDTAG("BSW-MODULE-CLIENT-SERVER-ENTRY");
					}
					s.i += 32;
					// A '>' directly after the closing name is consumed here; anything else is
					// left to QueryUnderTagENDTAG.
					if (XmlParserPeek.CharAt(s, 0) == '>')
					{
						s.i++;
					}
					else
					{
						s.QueryUnderTagENDTAG();
					}
				}
				if (bSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS.m_BSW_MODULE_CLIENT_SERVER_ENTRY != null)
				{
					// Releases spare capacity once the child count is final.
					bSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS.m_BSW_MODULE_CLIENT_SERVER_ENTRY.TrimExcess();
				}
				s.nest--;
				s.Advance();
			}
			else
			{
				s.Advance();
			}
			return bSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS;
		}
    }


    public partial class BSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS
    {
        /// <summary>
        /// Follows the same rule as the provided-entries list: it stays null until the first child
        /// is read.
        /// </summary>
        protected List<BSW_MODULE_CLIENT_SERVER_ENTRY> m_BSW_MODULE_CLIENT_SERVER_ENTRY;
		public List<BSW_MODULE_CLIENT_SERVER_ENTRY> BSW_MODULE_CLIENT_SERVER_ENTRY
		{
			get
			{
				return m_BSW_MODULE_CLIENT_SERVER_ENTRY;
			}
			set
			{
				m_BSW_MODULE_CLIENT_SERVER_ENTRY = value;
			}
		}

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Verify();
            blf(sbXml, sTag);
            sbXml.Append('\r','\n');
        }

		/// <summary>
		/// Same layout as bld; only the wrapper tag passed in differs.
		/// </summary>
		internal void blf(XmlStreamWriter sbXml,  string sTag)
		{
			int capacity = 5 + sTag.Length;
			sbXml._EnsureXmlStream((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			if (m_BSW_MODULE_CLIENT_SERVER_ENTRY != null)
			{
				foreach (BSW_MODULE_CLIENT_SERVER_ENTRY item in m_BSW_MODULE_CLIENT_SERVER_ENTRY)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "BSW-MODULE-CLIENT-SERVER-ENTRY", "BSW-MODULE-CLIENT-SERVER-ENTRY");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

        public static BSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS FromXml(string sXml)
        {
			RuntimeGuard.Verify();
			// Differs from the provided-entries reader only in the root name given to the scanner.
			using (XmlParserHelper xmlParserHelper = new XmlParserHelper(sXml, "REQUIRED-CLIENT-SERVER-ENTRYS", false))
			{
				return blg(xmlParserHelper, out var bScanEndTag);
			}
        }

        internal unsafe static BSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS blg(XmlParserHelper s, out bool bScanEndTag)
		{
			BSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS bSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS = new BSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS();
			bScanEndTag = true;
			if (XmlParserPeek.CharAt(s, 0) == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				s.nest++;
				s.tag[s.nest] = "BSW-MODULE-CLIENT-SERVER-ENTRY";
				while (true)
				{
					s.Advance();
					s._EnsureXmlStream(32);
					// Uses the same test as the provided-entries loop, because both lists hold the
					// same child element type, read through bjt.
					if (XmlParserPeek.CharAt(s, 0) != '<' || XmlParserPeek.CharAt(s, 1) != 'B'
						|| ((XmlParserPeek.Int64At(s, 1) - 12666747619573826L)
							| (XmlParserPeek.Int64At(s, 5) - 23925665083359309L)
							| (XmlParserPeek.Int64At(s, 9) - 18859016717664332L)
							| (XmlParserPeek.Int64At(s, 13) - 21955344540958796L)
							| (XmlParserPeek.Int64At(s, 17) - 19422129878270036L)
							| (XmlParserPeek.Int64At(s, 21) - 23081244448653394L)
							| (XmlParserPeek.Int64At(s, 25) - 23644233055666221L)
							| (long)(XmlParserPeek.UInt32At(s, 29) - 5832786u)) != 0L
						|| !s.IsNameEnd(31))
					{
						break;
					}
					s.i += 31;
					if (bSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS.m_BSW_MODULE_CLIENT_SERVER_ENTRY == null)
					{
						bSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS.m_BSW_MODULE_CLIENT_SERVER_ENTRY = new List<BSW_MODULE_CLIENT_SERVER_ENTRY>();
					}
					bool bScanEndTag2;
					bSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS.m_BSW_MODULE_CLIENT_SERVER_ENTRY.Add(global::ValreRex.ASLL.BSW_MODULE_CLIENT_SERVER_ENTRY.bjt(s, out bScanEndTag2));
					if (!bScanEndTag2)
					{
						continue;
					}
					s._EnsureXmlStream(33);
					if (((long)(XmlParserPeek.UInt32At(s, 0) - 3080252u)
						| (XmlParserPeek.Int64At(s, 2) - 12666747619573826L)
						| (XmlParserPeek.Int64At(s, 6) - 23925665083359309L)
						| (XmlParserPeek.Int64At(s, 10) - 18859016717664332L)
						| (XmlParserPeek.Int64At(s, 14) - 21955344540958796L)
						| (XmlParserPeek.Int64At(s, 18) - 19422129878270036L)
						| (XmlParserPeek.Int64At(s, 22) - 23081244448653394L)
						| (XmlParserPeek.Int64At(s, 26) - 23644233055666221L)
						| (long)(XmlParserPeek.UInt32At(s, 30) - 5832786u)) != 0L)
					{
						s.PreCheckENDTAG("BSW-MODULE-CLIENT-SERVER-ENTRY");
					}
					s.i += 32;
					if (XmlParserPeek.CharAt(s, 0) == '>')
					{
						s.i++;
					}
					else
					{
						s.QueryUnderTagENDTAG();
					}
				}
				if (bSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS.m_BSW_MODULE_CLIENT_SERVER_ENTRY != null)
				{
					bSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS.m_BSW_MODULE_CLIENT_SERVER_ENTRY.TrimExcess();
				}
				s.nest--;
				s.Advance();
			}
			else
			{
				s.Advance();
			}
			return bSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS;
		}
    }


    public partial class BSW_MODULE_DESCRIPTIONPROVIDED_DATAS
    {
        /// <summary>
        /// Holds prototypes parsed by nqj and stays null until the first matching child appears.
        /// </summary>
        protected List<VARIABLE_DATA_PROTOTYPE> m_VARIABLE_DATA_PROTOTYPE;
		public List<VARIABLE_DATA_PROTOTYPE> VARIABLE_DATA_PROTOTYPE
		{
			get
			{
				return m_VARIABLE_DATA_PROTOTYPE;
			}
			set
			{
				m_VARIABLE_DATA_PROTOTYPE = value;
			}
		}

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Verify();
            blh(sbXml, sTag);
            sbXml.Append('\r','\n');
        }

		internal void blh(XmlStreamWriter sbXml,  string sTag)
		{
			int capacity = 5 + sTag.Length;
			sbXml._EnsureXmlStream((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			if (m_VARIABLE_DATA_PROTOTYPE != null)
			{
				foreach (VARIABLE_DATA_PROTOTYPE item in m_VARIABLE_DATA_PROTOTYPE)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "VARIABLE-DATA-PROTOTYPE", "VARIABLE-DATA-PROTOTYPE");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

        public static BSW_MODULE_DESCRIPTIONPROVIDED_DATAS FromXml(string sXml)
        {
			RuntimeGuard.Verify();
			using (XmlParserHelper xmlParserHelper = new XmlParserHelper(sXml, "PROVIDED-DATAS", false))
			{
				return bli(xmlParserHelper, out var bScanEndTag);
			}
        }

        internal unsafe static BSW_MODULE_DESCRIPTIONPROVIDED_DATAS bli(XmlParserHelper s, out bool bScanEndTag)
		{
			BSW_MODULE_DESCRIPTIONPROVIDED_DATAS bSW_MODULE_DESCRIPTIONPROVIDED_DATAS = new BSW_MODULE_DESCRIPTIONPROVIDED_DATAS();
			bScanEndTag = true;
			if (XmlParserPeek.CharAt(s, 0) == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				s.nest++;
				s.tag[s.nest] = "VARIABLE-DATA-PROTOTYPE";
				while (true)
				{
					s.Advance();
					s._EnsureXmlStream(25);
					// The name here is shorter than in the entry lists. The 64-bit reads at 1
					// through 17, the 32-bit read at 21 and the single character at 23 together
					// span characters 1 to 23, so the name ends at offset 24 and 24 characters are
					// skipped.
					if (XmlParserPeek.CharAt(s, 0) != '<' || XmlParserPeek.CharAt(s, 1) != 'V'
						|| ((XmlParserPeek.Int64At(s, 1) - 20548025491456086L)
							| (XmlParserPeek.Int64At(s, 5) - 19422099814875201L)
							| (XmlParserPeek.Int64At(s, 9) - 23644177221025837L)
							| (XmlParserPeek.Int64At(s, 13) - 23081291690606657L)
							| (XmlParserPeek.Int64At(s, 17) - 23644237351616591L)
							| (long)(XmlParserPeek.UInt32At(s, 21) - 5242969u)
							| (long)(uint)(XmlParserPeek.CharAt(s, 23) - 69)) != 0L
						|| !s.IsNameEnd(24))
					{
						break;
					}
					s.i += 24;
					if (bSW_MODULE_DESCRIPTIONPROVIDED_DATAS.m_VARIABLE_DATA_PROTOTYPE == null)
					{
						bSW_MODULE_DESCRIPTIONPROVIDED_DATAS.m_VARIABLE_DATA_PROTOTYPE = new List<VARIABLE_DATA_PROTOTYPE>();
					}
					bool bScanEndTag2;
					bSW_MODULE_DESCRIPTIONPROVIDED_DATAS.m_VARIABLE_DATA_PROTOTYPE.Add(global::ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE.nqj(s, out bScanEndTag2));
					if (!bScanEndTag2)
					{
						continue;
					}
					s._EnsureXmlStream(26);
					// The closing-tag check is shifted by one, as in the entry lists, and ends
					// with the single character at offset 24; 25 characters are then skipped.
					if (((long)(XmlParserPeek.UInt32At(s, 0) - 3080252u)
						| (XmlParserPeek.Int64At(s, 2) - 20548025491456086L)
						| (XmlParserPeek.Int64At(s, 6) - 19422099814875201L)
						| (XmlParserPeek.Int64At(s, 10) - 23644177221025837L)
						| (XmlParserPeek.Int64At(s, 14) - 23081291690606657L)
						| (XmlParserPeek.Int64At(s, 18) - 23644237351616591L)
						| (long)(XmlParserPeek.UInt32At(s, 22) - 5242969u)
						| (long)(uint)(XmlParserPeek.CharAt(s, 24) - 69)) != 0L)
					{
						s.PreCheckENDTAG("VARIABLE-DATA-PROTOTYPE");
					}
					s.i += 25;
					if (XmlParserPeek.CharAt(s, 0) == '>')
					{
						s.i++;
					}
					else
					{
						s.QueryUnderTagENDTAG();
					}
				}
				if (bSW_MODULE_DESCRIPTIONPROVIDED_DATAS.m_VARIABLE_DATA_PROTOTYPE != null)
				{
					bSW_MODULE_DESCRIPTIONPROVIDED_DATAS.m_VARIABLE_DATA_PROTOTYPE.TrimExcess();
				}
				s.nest--;
				s.Advance();
			}
			else
			{
				s.Advance();
			}
			return bSW_MODULE_DESCRIPTIONPROVIDED_DATAS;
		}
    }


    /// <summary>
    /// Reads fixed-size values straight from the scanner's buffer p at position i plus offset,
    /// multiplying by 2 because each character is a 16-bit unit. Nothing here checks bounds, so
    /// each caller first calls _EnsureXmlStream with a count that reaches past the farthest offset
    /// it peeks: 32 for reads up to offset 31, and 33 when the character after the skipped closing
    /// name is read.
    /// </summary>
    internal static class XmlParserPeek
    {
        internal unsafe static ushort CharAt(XmlParserHelper s, ulong offset)
        {
            return *(ushort*)((byte*)s.p + (s.i + offset) * 2);
        }

        internal unsafe static uint UInt32At(XmlParserHelper s, ulong offset)
        {
            // A 32-bit read spans two consecutive characters, so one comparison checks two
            // characters.
            return *(uint*)((byte*)s.p + (s.i + offset) * 2);
        }

        internal unsafe static long Int64At(XmlParserHelper s, ulong offset)
        {
            // A 64-bit read spans four consecutive characters, which lets a 30-character name be
            // checked with eight comparisons.
            return *(long*)((byte*)s.p + (s.i + offset) * 2);
        }
    }


}

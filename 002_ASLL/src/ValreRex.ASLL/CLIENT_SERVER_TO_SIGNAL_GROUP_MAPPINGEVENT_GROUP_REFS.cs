/*
 * Writes and reads XML for two list containers and for the entry type of one of them. The entry
 * type has a required DEST enum attribute, optional string attributes and text content. To write,
 * ToXml calls WriteXml on an XmlStreamWriter, and each container calls ToXml on its non-null
 * children in list order. To read, FromXml builds an XmlStreamScanner over the string and calls
 * TagScan. Every TagScan advances that one scanner's cursor (dwCur), depth and tag stack. A
 * container's TagScan calls the child TagScan for each matching opening tag, then consumes that
 * child's closing tag itself when the child reports one is pending.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS;
namespace ValreRex.ASLL
{
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS
	{
		/// <summary>
		/// Stays null until a child is parsed or the setter assigns a list; WriteXml then writes
		/// the element with no children.
		/// </summary>
		protected List<CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF> m_EVENT_GROUP_REF;

		public List<CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF> EVENT_GROUP_REF
		{
			get {
				return this.m_EVENT_GROUP_REF;
			}
			set {
				this.m_EVENT_GROUP_REF = value;
			}
		}

		/// <summary>
		/// Writes the element, then a CRLF after it; WriteXml alone leaves the line break out.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			this.WriteXml(sbXml, sTag);
			sbXml.Write(new char[2] { '\r', '\n' });
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves writer capacity for the opening tag and its line break before the unchecked
			// writes that follow.
			uint n = 5U + (uint)(sTag.Length);
			sbXml.CheckAdd(n);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write(new char[3] { '>', '\r', '\n' });
			if (this.m_EVENT_GROUP_REF != null)
			{
				foreach (CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF in this.m_EVENT_GROUP_REF)
				{
					// Null entries are skipped, so the list count can be larger than the number of
					// elements written.
					if (cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF != null)
					{
						cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF.ToXml(sbXml, "EVENT-GROUP-REF", "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF");
					}
				}
			}
			sbXml.End(sTag);
		}

		public static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS FromXml(string sXml)
		{
			// The scanner is disposed when parsing ends, including when parsing throws; the
			// pending-end-tag flag is discarded because there is no enclosing element to close.
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "EVENT-GROUP-REFS", false))
			{
				bool bScanEndTag;
				return CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS.TagScan(xmlScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor to sit just after the opening tag name, and returns a fresh object
		/// even when no children follow. bScanEndTag tells the caller whether it still has to
		/// consume this element's closing tag.
		/// </summary>
		internal unsafe static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS TagScan(XmlScanner s, out bool bScanEndTag)
		{
			CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS = new CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS();
			bScanEndTag = true;
			// If the current UTF-16 unit equals 62, the cursor steps past it and children are
			// scanned; otherwise MoreTags decides whether a body follows.
			if (*(ushort*)(s.pb + s.dwCur * 2u) == 62)
			{
				s.dwCur++;
			}
			else
			{
				bScanEndTag = s.MoreTags();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child tag name onto the scanner's tag stack at the new
				// depth; the stack is popped again after the loop.
				s.dwDepth++;
				s.Tag[s.dwDepth] = "EVENT-GROUP-REF";
				while (true)
				{
					s.SkipWhiteSpace();
					// CheckAdd(17) is called before the fixed-offset reads that follow.
					s.CheckAdd(17u);
					// Each 64-bit read compares four UTF-16 units at once; the differences are
					// ORed, so the result is zero only when every chunk matches its constant. The
					// single-unit tests before it reject most non-matches cheaply, and any
					// non-match ends the loop.
					if (*(ushort*)(s.pb + s.dwCur * 2u) == 60 && *(ushort*)(s.pb + (s.dwCur + 1) * 2u) == 69 && ((*(long*)(s.pb + (s.dwCur + 1) * 2u) - 21955344541810757L) | (*(long*)(s.pb + (s.dwCur + 5) * 2u) - 23081253035901012L) | (*(long*)(s.pb + (s.dwCur + 9) * 2u) - 12666717554933839L) | (long)((ulong)(*(uint*)(s.pb + (s.dwCur + 13) * 2u) - 4522066u)) | (long)((ulong)(*(ushort*)(s.pb + (s.dwCur + 15) * 2u) - 70))) == 0L && s.TryScanEndTag(16u))
					{
						// Skips 16 units: one lead unit plus the 15 characters of EVENT-GROUP-REF.
						s.dwCur += 16u;
						if (cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS.m_EVENT_GROUP_REF == null)
						{
							cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS.m_EVENT_GROUP_REF = new List<CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF>();
						}
						bool bScanEndTag2;
						// The child scan advances the shared cursor past the child's attributes
						// and content.
						cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS.m_EVENT_GROUP_REF.Add(CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF.TagScan(s, out bScanEndTag2));
						// A pending closing tag must match the same name exactly; the skip of 17
						// units is two lead units plus the 15-character name.
						if (bScanEndTag2)
						{
							s.CheckAdd(18u);
							if ((long)((long)(*(uint*)(s.pb + s.dwCur * 2u) - 3080252u) | (*(long*)(s.pb + (s.dwCur + 2) * 2u) - 21955344541810757L) | (*(long*)(s.pb + (s.dwCur + 6) * 2u) - 23081253035901012L) | (*(long*)(s.pb + (s.dwCur + 10) * 2u) - 12666717554933839L) | (long)((ulong)(*(uint*)(s.pb + (s.dwCur + 14) * 2u) - 4522066u)) | (long)((ulong)(*(ushort*)(s.pb + (s.dwCur + 16) * 2u) - 70))) != 0L)
							{
								s.ErrorExpectedTag("EVENT-GROUP-REF");
							}
							s.dwCur += 17u;
							// After the name, either the expected unit is consumed directly or
							// ScanEndTag handles the remainder of the closing tag.
							if (*(ushort*)(s.pb + s.dwCur * 2u) == 62)
							{
								s.dwCur++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					else
					{
						break;
					}
				}
				// The list grows one Add at a time, so trimming releases unused capacity once the
				// children are read.
				if (cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS.m_EVENT_GROUP_REF != null)
				{
					cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS.m_EVENT_GROUP_REF.TrimExcess();
				}
				// Depth is restored before returning so the caller's own end-tag handling sees its
				// own level.
				s.dwDepth--;
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS;
		}
	}

	/// <summary>
	/// Represents one EVENT-HANDLER-REF element: DEST and the optional S, T, BASE, BLUEPRINT-VALUE
	/// and INDEX attributes, plus its text Value.
	/// </summary>
	public class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF : ARRefBase
	{
		/// <summary>
		/// TagScan throws when DEST is absent, so a parsed object always has it set.
		/// </summary>
		protected EVENT_HANDLER__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Holds the element text, with CDATA appended after the plain content when it is read.
		/// </summary>
		protected string m_Value;

		public EVENT_HANDLER__SUBTYPES_ENUM DEST
		{
			get {
				return this.m_DEST;
			}
			set {
				this.m_DEST = value;
			}
		}

		public string Value
		{
			get {
				return this.m_Value;
			}
			set {
				this.m_Value = value;
			}
		}

		/// <summary>
		/// Writes the element, then a CRLF after it.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Write(new char[2] { '\r', '\n' });
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves writer capacity in one call: fixed amounts for tag and attribute syntax,
			// plus eight units per character of each non-null string attribute, which leaves room
			// for escaping. Example: with only S set to 10 characters, S adds 80.
			uint n = 5U + (uint)sTag.Length + 8U + 13U + 5U + ((this.m_S != null) ? ((uint)(this.m_S.Length * 2) * 4U) : 0) + 5U + ((this.m_T != null) ? ((uint)(this.m_T.Length * 2) * 4U) : 0) + 8U + ((this.m_BASE != null) ? ((uint)(this.m_BASE.Length * 2) * 4U) : 0) + 19U + ((this.m_BLUEPRINT_VALUE != null) ? ((uint)(this.m_BLUEPRINT_VALUE.Length * 2) * 4U) : 0) + 9U + ((this.m_INDEX != null) ? ((uint)(this.m_INDEX.Length * 2) * 4U) : 0) + 72U + 12U;
			sbXml.CheckAdd(n);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is emitted only when the caller's expected type name differs from this
			// class's own name, so list containers that pass the exact name get plain elements.
			if (sType != "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF")
			{
				sbXml.Write(" xsi:type=\"CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF\"");
			}
			sbXml.Write(" DEST=\"");
			if ((int)this.m_DEST < 1)
			{
				sbXml.WriteRaw(EVENT_HANDLER__SUBTYPES_ENUM_Mtx.m_hash[(int)this.m_DEST]);
			}
			sbXml.Write('"');
			// Each optional attribute is written only when non-null and is XML-escaped. An empty
			// string still produces the attribute with an empty value.
			if (this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteXmlEscape(this.m_S);
				sbXml.Write('"');
			}
			if (this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteXmlEscape(this.m_T);
				sbXml.Write('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteXmlEscape(this.m_BASE);
				sbXml.Write('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteXmlEscape(this.m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteXmlEscape(this.m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value produces an empty element body.
			if (this.m_Value != null)
			{
				sbXml.WriteXmlEscape(this.m_Value);
			}
			sbXml.End(sTag);
		}

		public static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF FromXml(string sXml)
		{
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "EVENT-HANDLER-REF", false))
			{
				bool bScanEndTag;
				return CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.TagScan(xmlScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Scans attributes in a loop until the opening tag ends, then reads the text body if there
		/// is one. The cursor is expected at the first attribute.
		/// </summary>
		internal unsafe static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF TagScan(XmlScanner s, out bool bScanEndTag)
		{
			CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF = new CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF();
			// One seen-flag per attribute, in order: DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. A
			// second occurrence throws DUPLICATE_ATTRIBUTE with the current line number.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				s.SkipWhiteSpace();
				// CheckAdd(16) is called before the fixed-offset reads, including the longest
				// candidate.
				s.CheckAdd(16u);
				// Before each candidate test, ncScanAttributeTmp on the scanner is set to that
				// candidate's attribute name.
				s.ncScanAttributeTmp = "DEST";
				// Matches in the same way as the tag tests, with chunked 64-bit reads whose
				// differences are ORed and must all be zero. The skip of 5 units is the four name
				// characters plus one more unit.
				if (*(ushort*)(s.pb + (s.dwCur + 1) * 2u) == 69 && ((*(long*)(s.pb + s.dwCur * 2u) - 23644254530502724L) | (long)((ulong)(*(ushort*)(s.pb + (s.dwCur + 4) * 2u) - 61))) == 0L)
				{
					s.dwCur += 5u;
					if (flag)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.ncLine);
					}
					// ScanEnum resolves the value against the same hash table that WriteXml uses
					// to write it.
					cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.m_DEST = (EVENT_HANDLER__SUBTYPES_ENUM)s.ScanEnum(EVENT_HANDLER__SUBTYPES_ENUM_Mtx.m_hash);
					flag = true;
					continue;
				}
				s.ncScanAttributeTmp = "S";
				// A single 32-bit read covers the one-letter name and the unit after it, so the
				// skip is 2.
				if (*(uint*)(s.pb + s.dwCur * 2u) == 3997779)
				{
					s.dwCur += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.ncLine);
					}
					cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.m_S = s.ScanString();
					flag2 = true;
					continue;
				}
				s.ncScanAttributeTmp = "T";
				if (*(uint*)(s.pb + s.dwCur * 2u) == 3997780)
				{
					s.dwCur += 2u;
					if (flag3)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.ncLine);
					}
					cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.m_T = s.ScanString();
					flag3 = true;
					continue;
				}
				s.ncScanAttributeTmp = "BASE";
				if (*(ushort*)(s.pb + (s.dwCur + 1) * 2u) == 65 && ((*(long*)(s.pb + s.dwCur * 2u) - 19422129879580738L) | (long)((ulong)(*(ushort*)(s.pb + (s.dwCur + 4) * 2u) - 61))) == 0L)
				{
					s.dwCur += 5u;
					if (flag4)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.ncLine);
					}
					cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.m_BASE = s.ScanString();
					flag4 = true;
					continue;
				}
				s.ncScanAttributeTmp = "BLUEPRINT-VALUE";
				if (*(ushort*)(s.pb + (s.dwCur + 1) * 2u) == 76 && ((*(long*)(s.pb + s.dwCur * 2u) - 19422138470236226L) | (*(long*)(s.pb + (s.dwCur + 4) * 2u) - 21955361721417808L) | (*(long*)(s.pb + (s.dwCur + 8) * 2u) - 18296242856329300L) | (*(long*)(s.pb + (s.dwCur + 12) * 2u) - 17170269937664076L)) == 0L)
				{
					// Skips 16 units: the 15-character name plus one unit.
					s.dwCur += 16u;
					if (flag5)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.ncLine);
					}
					cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.m_BLUEPRINT_VALUE = s.ScanString();
					flag5 = true;
					continue;
				}
				s.ncScanAttributeTmp = "INDEX";
				if (*(ushort*)(s.pb + (s.dwCur + 1) * 2u) == 78 && ((*(long*)(s.pb + s.dwCur * 2u) - 19422065455923273L) | (long)((ulong)(*(uint*)(s.pb + (s.dwCur + 4) * 2u) - 3997784u))) == 0L)
				{
					// Skips 6 units: the 5-character name plus one unit.
					s.dwCur += 6u;
					if (flag6)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.ncLine);
					}
					cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.m_INDEX = s.ScanString();
					flag6 = true;
					continue;
				}
				// The loop stops at the end of the opening tag, whether the element has a body or
				// is self-closing.
				if (*(ushort*)(s.pb + s.dwCur * 2u) == 62 || (*(ushort*)(s.pb + s.dwCur * 2u) == 47 && *(ushort*)(s.pb + (s.dwCur + 1) * 2u) == 62))
				{
					break;
				}
				// Anything that matches no known attribute and does not end the tag goes to
				// ScanAttributeEnd, and then the loop repeats.
				s.ScanAttributeEnd();
			}
			s.ncScanAttributeTmp = null;
			// Only DEST is required; every other attribute may be missing and stays null.
			if (!flag)
			{
				throw new XmlScanException(Error.MISSING_ATTRIBUTE, "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF", s.ncLine);
			}
			bScanEndTag = true;
			// A body follows when the current unit equals 62; otherwise ScanTagEnd reports whether
			// one does.
			if (*(ushort*)(s.pb + s.dwCur * 2u) == 62)
			{
				s.dwCur++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				string text = s.ScanContent();
				// Text content and any CDATA are concatenated into a single Value.
				cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.m_Value = text + s.ScanCData();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF;
		}
	}

	public partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS
	{
		/// <summary>
		/// Stays null until a child is parsed or the setter assigns a list.
		/// </summary>
		protected List<CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF> m_EVENT_HANDLER_REF;

		public List<CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF> EVENT_HANDLER_REF
		{
			get {
				return this.m_EVENT_HANDLER_REF;
			}
			set {
				this.m_EVENT_HANDLER_REF = value;
			}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			this.WriteXml(sbXml, sTag);
			sbXml.Write(new char[2] { '\r', '\n' });
		}

		/// <summary>
		/// Follows the same steps as the other container's WriteXml, but writes EVENT-HANDLER-REF
		/// children; passing the child's own type name suppresses xsi:type on each child.
		/// </summary>
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			uint n = 5U + (uint)(sTag.Length);
			sbXml.CheckAdd(n);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write(new char[3] { '>', '\r', '\n' });
			if (this.m_EVENT_HANDLER_REF != null)
			{
				foreach (CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF in this.m_EVENT_HANDLER_REF)
				{
					if (cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF != null)
					{
						cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.ToXml(sbXml, "EVENT-HANDLER-REF", "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF");
					}
				}
			}
			sbXml.End(sTag);
		}

		public static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS FromXml(string sXml)
		{
			// The scanner is disposed when parsing ends, including when parsing throws.
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "EVENT-HANDLER-REFS", false))
			{
				bool bScanEndTag;
				return CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS.TagScan(xmlScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Follows the same steps as the other container's TagScan, with offsets for the
		/// 17-character name EVENT-HANDLER-REF.
		/// </summary>
		internal unsafe static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS TagScan(XmlScanner s, out bool bScanEndTag)
		{
			CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS = new CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS();
			bScanEndTag = true;
			if (*(ushort*)(s.pb + s.dwCur * 2u) == 62)
			{
				s.dwCur++;
			}
			else
			{
				bScanEndTag = s.MoreTags();
			}
			if (bScanEndTag)
			{
				s.dwDepth++;
				s.Tag[s.dwDepth] = "EVENT-HANDLER-REF";
				while (true)
				{
					s.SkipWhiteSpace();
					// CheckAdd(19) is called before the fixed-offset reads that follow.
					s.CheckAdd(19u);
					if (*(ushort*)(s.pb + s.dwCur * 2u) == 60 && *(ushort*)(s.pb + (s.dwCur + 1) * 2u) == 69 && ((*(long*)(s.pb + (s.dwCur + 1) * 2u) - 21955344541810757L) | (*(long*)(s.pb + (s.dwCur + 5) * 2u) - 18296182726787156L) | (*(long*)(s.pb + (s.dwCur + 9) * 2u) - 19422099815006286L) | (*(long*)(s.pb + (s.dwCur + 13) * 2u) - 19422125583302738L) | (long)((ulong)(*(ushort*)(s.pb + (s.dwCur + 17) * 2u) - 70))) == 0L && s.TryScanEndTag(18u))
					{
						// Skips 18 units: one lead unit plus the 17-character name.
						s.dwCur += 18u;
						if (cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS.m_EVENT_HANDLER_REF == null)
						{
							cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS.m_EVENT_HANDLER_REF = new List<CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF>();
						}
						bool bScanEndTag2;
						cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS.m_EVENT_HANDLER_REF.Add(CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.TagScan(s, out bScanEndTag2));
						// The pending closing tag is checked the same way; the skip of 19 units is
						// two lead units plus the name.
						if (bScanEndTag2)
						{
							s.CheckAdd(20u);
							if ((long)((long)(*(uint*)(s.pb + s.dwCur * 2u) - 3080252u) | (*(long*)(s.pb + (s.dwCur + 2) * 2u) - 21955344541810757L) | (*(long*)(s.pb + (s.dwCur + 6) * 2u) - 18296182726787156L) | (*(long*)(s.pb + (s.dwCur + 10) * 2u) - 19422099815006286L) | (*(long*)(s.pb + (s.dwCur + 14) * 2u) - 19422125583302738L) | (long)((ulong)(*(ushort*)(s.pb + (s.dwCur + 18) * 2u) - 70))) != 0L)
							{
								s.ErrorExpectedTag("EVENT-HANDLER-REF");
							}
							s.dwCur += 19u;
							if (*(ushort*)(s.pb + s.dwCur * 2u) == 62)
							{
								s.dwCur++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					else
					{
						break;
					}
				}
				// Trims the list only when at least one child was read.
				if (cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS.m_EVENT_HANDLER_REF != null)
				{
					cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS.m_EVENT_HANDLER_REF.TrimExcess();
				}
				// Pops the tag stack level pushed before the loop.
				s.dwDepth--;
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return cLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS;
		}
	}
}

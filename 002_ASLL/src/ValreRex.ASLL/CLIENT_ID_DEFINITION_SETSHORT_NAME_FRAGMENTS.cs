/*
 * Two list wrappers read and write XML: one holds SHORT-NAME-FRAGMENT children, the other holds
 * CLIENT-ID-DEFINITION children. ToXml writes the wrapper's start tag, has each non-null child
 * write itself, then closes the wrapper. FromXml opens an XmlParser over the whole string and
 * hands it to the matching __ScanXml method. That method reads consecutive child start tags and
 * delegates each child's body to the child type's own scanner. It moves the parser's shared
 * cursor, depth and tag stack as it goes.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the scanner finds a first child, so a wrapper with no children keeps a
		/// null list rather than an empty one.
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
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ASLLUtils.EnsureInitialized();
			this.__Generate_CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void __Generate_CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the '<', the tag, '>' and the line break written next, e.g. 25
			// chars for the 20-char tag "SHORT-NAME-FRAGMENTS".
			int num = 5 + sTag.Length;
			sbXml.__EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT current in this.m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they leave no trace in the output.
					if (current != null)
					{
						current.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.__AppendEndTag(sTag);
		}
		public static CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			ASLLUtils.EnsureInitialized();
			CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS result;
			using (XmlParser xmlParser = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool flag;
				// The end-tag flag is not used here; only the scanned object is returned.
				CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS result2 = CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS.__ScanXml_CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS(xmlParser, out flag);
				result = result2;
			}
			return result;
		}
		internal static unsafe CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS __ScanXml_CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS(XmlParser s, out bool bScanEndTag)
		{
			CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS cLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS = new CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// The cursor sits just after the wrapper's name: a '>' is stepped over, anything else
			// is treated as attributes; if that skip returns false, no children are read.
			if (s.m_pEnd[s.m_pCur] == '>')
			{
				s.m_pCur += 1u;
			}
			else
			{
				bScanEndTag = s.SkipAttributesUntilTagEnd();
			}
			if (bScanEndTag)
			{
				s.m_Depth += 1;
				// Depth goes up by one for the children and is restored after the loop, keeping
				// the parser's tag stack level with the nesting.
				s.m_TagStack[(int)s.m_Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					// 21 chars are needed because the check below reads indices 0 through 20: '<',
					// the 19-char name and one delimiter.
					s.__EnsureCapacity(21);
					// "<SHORT-NAME-FRAGMENT" followed by a tag name delimiter
					char* p = s.m_pEnd + s.m_pCur;
					// Each block of chars is XOR-ed with a packed constant and the results OR-ed,
					// so the whole test is zero only on an exact match; any other content,
					// including the wrapper's own end tag, ends the loop.
					if (p[0] != '<' || p[1] != 'S'
						|| ((*(long*)(p + 1) ^ 0x0052004F00480053L)
							| (*(long*)(p + 5) ^ 0x0041004E002D0054L)
							| (*(long*)(p + 9) ^ 0x0046002D0045004DL)
							| (*(long*)(p + 13) ^ 0x004D004700410052L)
							| (*(uint*)(p + 17) ^ 0x004E0045u)
							| (long)(p[19] ^ 'T')) != 0L
						|| !s.__InputIsWhitespace(20u))
					{
						break;
					}
					// Steps over '<' plus the 19-char name, leaving the cursor on the delimiter so
					// the child scanner can see '>' or attributes.
					s.m_pCur += 20u;
					if (cLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
					{
						cLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool item;
					cLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__ScanXml_SHORT_NAME_FRAGMENT(s, out item));
					// A true flag from the child scan means the child's closing tag is still ahead
					// and is consumed here.
					if (item)
					{
						// 22 chars cover the 21-char "</" plus name and the char checked for '>'
						// afterwards.
						s.__EnsureCapacity(22);
						// "</SHORT-NAME-FRAGMENT"
						p = s.m_pEnd + s.m_pCur;
						if (((*(uint*)p ^ 0x002F003Cu)
							| (*(long*)(p + 2) ^ 0x0052004F00480053L)
							| (*(long*)(p + 6) ^ 0x0041004E002D0054L)
							| (*(long*)(p + 10) ^ 0x0046002D0045004DL)
							| (*(long*)(p + 14) ^ 0x004D004700410052L)
							| (*(uint*)(p + 18) ^ 0x004E0045u)
							| (long)(p[20] ^ 'T')) != 0L)
						{
							// A mismatched closing tag is handed to ExpectTag rather than consumed
							// here.
							s.ExpectTag("SHORT-NAME-FRAGMENT");
						}
						s.m_pCur += 21u;
						if (s.m_pEnd[s.m_pCur] == '>')
						{
							s.m_pCur += 1u;
						}
						else
						{
							// Anything but '>' after the name is passed over up to the end of the
							// tag.
							s.SkipToEndTag();
						}
					}
				}
				if (cLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops spare list capacity left by repeated Add calls.
					cLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.m_Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return cLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS;
		}
	}
	public partial class CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS
	{
		/// <summary>
		/// Same lazy rule as the fragment list: null until a first CLIENT-ID-DEFINITION child is
		/// scanned.
		/// </summary>
		protected List<CLIENT_ID_DEFINITION> m_CLIENT_ID_DEFINITION;
		public List<CLIENT_ID_DEFINITION> CLIENT_ID_DEFINITION
		{
			get
			{
				return this.m_CLIENT_ID_DEFINITION;
			}
			set
			{
				this.m_CLIENT_ID_DEFINITION = value;
			}
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ASLLUtils.EnsureInitialized();
			this.__Generate_CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void __Generate_CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS(XmlStreamWriter sbXml, string sTag)
		{
			// For the tag "CLIENT-ID-DEFINITIONS" (21 chars) this reserves 26 chars.
			int num = 5 + sTag.Length;
			sbXml.__EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_CLIENT_ID_DEFINITION != null)
			{
				foreach (CLIENT_ID_DEFINITION current in this.m_CLIENT_ID_DEFINITION)
				{
					if (current != null)
					{
						current.ToXml(sbXml, "CLIENT-ID-DEFINITION", "CLIENT-ID-DEFINITION");
					}
				}
			}
			sbXml.__AppendEndTag(sTag);
		}
		public static CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS FromXml(string sXml)
		{
			ASLLUtils.EnsureInitialized();
			CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS result;
			using (XmlParser xmlParser = new XmlParser(sXml, "CLIENT-ID-DEFINITIONS", false))
			{
				bool flag;
				CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS result2 = CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS.__ScanXml_CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS(xmlParser, out flag);
				result = result2;
			}
			return result;
		}
		internal static unsafe CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS __ScanXml_CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS(XmlParser s, out bool bScanEndTag)
		{
			CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS cLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS = new CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS();
			bScanEndTag = true;
			// Same opening step as the fragment scanner: '>' is skipped, otherwise attributes are
			// skipped and may stop the scan.
			if (s.m_pEnd[s.m_pCur] == '>')
			{
				s.m_pCur += 1u;
			}
			else
			{
				bScanEndTag = s.SkipAttributesUntilTagEnd();
			}
			if (bScanEndTag)
			{
				s.m_Depth += 1;
				s.m_TagStack[(int)s.m_Depth] = "CLIENT-ID-DEFINITION";
				while (true)
				{
					s.SkipWhitespace();
					// "CLIENT-ID-DEFINITION" is 20 chars, so the check reads indices 0 through 21.
					s.__EnsureCapacity(22);
					// "<CLIENT-ID-DEFINITION" followed by a tag name delimiter
					char* p = s.m_pEnd + s.m_pCur;
					if (p[0] != '<' || p[1] != 'C'
						|| ((*(long*)(p + 1) ^ 0x00450049004C0043L)
							| (*(long*)(p + 5) ^ 0x0049002D0054004EL)
							| (*(long*)(p + 9) ^ 0x00450044002D0044L)
							| (*(long*)(p + 13) ^ 0x0049004E00490046L)
							| (*(long*)(p + 17) ^ 0x004E004F00490054L)) != 0L
						|| !s.__InputIsWhitespace(21u))
					{
						break;
					}
					// Steps over '<' plus the 20-char name onto the delimiter.
					s.m_pCur += 21u;
					if (cLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS.m_CLIENT_ID_DEFINITION == null)
					{
						cLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS.m_CLIENT_ID_DEFINITION = new List<CLIENT_ID_DEFINITION>();
					}
					bool item;
					cLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS.m_CLIENT_ID_DEFINITION.Add(ValreRex.ASLL.CLIENT_ID_DEFINITION.__ScanXml_CLIENT_ID_DEFINITION(s, out item));
					if (item)
					{
						// 23 chars cover "</" plus the 20-char name and the following char.
						s.__EnsureCapacity(23);
						// "</CLIENT-ID-DEFINITION"
						p = s.m_pEnd + s.m_pCur;
						if (((*(uint*)p ^ 0x002F003Cu)
							| (*(long*)(p + 2) ^ 0x00450049004C0043L)
							| (*(long*)(p + 6) ^ 0x0049002D0054004EL)
							| (*(long*)(p + 10) ^ 0x00450044002D0044L)
							| (*(long*)(p + 14) ^ 0x0049004E00490046L)
							| (*(long*)(p + 18) ^ 0x004E004F00490054L)) != 0L)
						{
							s.ExpectTag("CLIENT-ID-DEFINITION");
						}
						// Skips the 22-char "</CLIENT-ID-DEFINITION", then expects '>' or skips to
						// the tag end.
						s.m_pCur += 22u;
						if (s.m_pEnd[s.m_pCur] == '>')
						{
							s.m_pCur += 1u;
						}
						else
						{
							s.SkipToEndTag();
						}
					}
				}
				if (cLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS.m_CLIENT_ID_DEFINITION != null)
				{
					cLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS.m_CLIENT_ID_DEFINITION.TrimExcess();
				}
				// Restores the depth raised before the loop, so the caller's tag-stack position is
				// unchanged.
				s.m_Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return cLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS;
		}
	}
}

/*
 * Serializes three element types to XML text and parses them back with a hand-written,
 * pointer-based scanner. The two list wrappers write an opening tag, then each non-null
 * BUILD-ACTION-IO-ELEMENT child, then the closing tag. When parsing, they match the child tag name
 * directly in the scanner's UTF-16 buffer and hand each match to the child's own FromXmlIntern.
 * The reference type writes its attributes and text value, and reads them back attribute by
 * attribute, requiring DEST. Public ToXml/FromXml call VersionCheck.CheckHash first, then delegate
 * to the internal methods, which nested parsers also call with a shared scanner positioned just
 * after a tag name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTIONINPUT_DATAS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BUILD_ACTIONINPUT_DATAS
	{
		/// <summary>
		/// Stays null when the parsed element had no children, so an empty list and a missing list
		/// serialize the same way: open and close tags with nothing between.
		/// </summary>
		protected System.Collections.Generic.List<BUILD_ACTION_IO_ELEMENT> m_BUILD_ACTION_IO_ELEMENT = null;
		public System.Collections.Generic.List<BUILD_ACTION_IO_ELEMENT> BUILD_ACTION_IO_ELEMENT { get { return m_BUILD_ACTION_IO_ELEMENT; } set { m_BUILD_ACTION_IO_ELEMENT = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			VersionCheck.CheckHash();
			ToXmlIntern(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag's fixed characters plus the tag name, e.g. sTag
			// "INPUT-DATAS" (11 chars) gives 16.
			int iCapacity = 5
			 + sTag.Length;
			sbXml.Reserve((uint)iCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>');
			sbXml.Append("\r\n");
			if (null != m_BUILD_ACTION_IO_ELEMENT)
			{
				foreach (var i in m_BUILD_ACTION_IO_ELEMENT)
				{
					// Null entries are silently skipped, so the written child count can be lower
					// than the list's Count.
					if (null != i)
						i.ToXml(sbXml, "BUILD-ACTION-IO-ELEMENT", "BUILD-ACTION-IO-ELEMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}


		public static BUILD_ACTIONINPUT_DATAS FromXml(string sXml)
		{
			VersionCheck.CheckHash();
			// The scanner is disposed when parsing ends, including when a scan exception
			// propagates out of FromXmlIntern.
			using (XmlScanner scanner = new XmlScanner(sXml, "INPUT-DATAS", false))
			{
				return FromXmlIntern(scanner, out bool bScanEndTagDummy);
			}
		}

		/// <summary>
		/// Expects the scanner to sit just after this element's tag name; bScanEndTag reports
		/// whether content followed, so the caller knows whether it must still consume a closing
		/// tag.
		/// </summary>
		internal static unsafe BUILD_ACTIONINPUT_DATAS FromXmlIntern(XmlScanner s, out bool bScanEndTag)
		{
			var ret = new BUILD_ACTIONINPUT_DATAS();
			System.Collections.Generic.List<BUILD_ACTION_IO_ELEMENT> tmp__BUILD_ACTION_IO_ELEMENT = null;

			bScanEndTag = true;
			// A '>' here means the start tag is closed and children may follow; otherwise
			// ScanEndTag decides, and a false result skips child parsing entirely.
			if (((char*)s.pBuffer)[s.i] == '>') s.i++; else bScanEndTag = s.ScanEndTag();
			if (bScanEndTag)
			{
				// Pushes the child tag name onto the scanner's tag stack for the duration of the
				// loop; it is popped again after the loop.
				s.iCurrentScanTagsStackIndex++;
				s.sCurrentScanTagsStack[s.iCurrentScanTagsStackIndex] = "BUILD-ACTION-IO-ELEMENT";
				for (; ; )
				{
					// Skips whitespace, then reserves 25 characters so indices 0 through 24 can be
					// read below, including the end-of-name check at index 24.
					s.Skip(); s.Reserve(0x19);
					char* p = (char*)s.pBuffer + s.i;
					// Matches '<' plus the 23-character child name in wide chunks and requires the
					// name to end at index 24, so a longer tag sharing this prefix ends the loop
					// instead of being parsed as a child.
					if (p[0] != '<'
					|| p[1] != 'B'
					|| *(long*)(p + 1) != 0x004C004900550042L //BUIL
					|| *(long*)(p + 5) != 0x00430041002D0044L //D-AC
					|| *(long*)(p + 9) != 0x004E004F00490054L //TION
					|| *(long*)(p + 13) != 0x002D004F0049002DL //-IO-
					|| *(long*)(p + 17) != 0x004D0045004C0045L //ELEM
					|| *(uint*)(p + 21) != 0x004E0045u //EN
					|| p[23] != 'T'
					|| s.IsEndOfTagName(24) != true
					)
						break;
					// Moves past '<' and the 23-character name, leaving the child parser at its
					// first attribute or tag end.
					s.i += 24;
					// The list is created lazily on the first match, so zero children leave the
					// property null.
					if (null == tmp__BUILD_ACTION_IO_ELEMENT)
						tmp__BUILD_ACTION_IO_ELEMENT = new System.Collections.Generic.List<BUILD_ACTION_IO_ELEMENT>();
					bool bScanEndTag_BUILD_ACTION_IO_ELEMENT;
					tmp__BUILD_ACTION_IO_ELEMENT.Add(ValreRex.ASLL.BUILD_ACTION_IO_ELEMENT.FromXmlIntern(s, out bScanEndTag_BUILD_ACTION_IO_ELEMENT));
					// Only a child that had content still has a closing tag to consume here; a
					// child without content needs nothing more.
					if (bScanEndTag_BUILD_ACTION_IO_ELEMENT == true)
					{
						// Reserves 26 characters: "</" plus the 23-character name is 25, and index
						// 25 is read right after.
						s.Reserve(0x1a);
						char* pEnd = (char*)s.pBuffer + s.i;
						// Any mismatch against the expected closing tag raises a scan exception
						// naming the child tag.
						if (*(uint*)pEnd != 0x002F003Cu //</
						|| *(long*)(pEnd + 2) != 0x004C004900550042L //BUIL
						|| *(long*)(pEnd + 6) != 0x00430041002D0044L //D-AC
						|| *(long*)(pEnd + 10) != 0x004E004F00490054L //TION
						|| *(long*)(pEnd + 14) != 0x002D004F0049002DL //-IO-
						|| *(long*)(pEnd + 18) != 0x004D0045004C0045L //ELEM
						|| *(uint*)(pEnd + 22) != 0x004E0045u //EN
						|| pEnd[24] != 'T'
						)
							s.ScanExceptionEndTag("BUILD-ACTION-IO-ELEMENT");
						s.i += 25;
						// Accepts '>' directly; any other character is left to ScanCloseTagEnd.
						if (((char*)s.pBuffer)[s.i] == '>') s.i++; else s.ScanCloseTagEnd();
					}
				}
				// Trims spare list capacity once the final child count is known.
				if (null != tmp__BUILD_ACTION_IO_ELEMENT)
					tmp__BUILD_ACTION_IO_ELEMENT.TrimExcess();
				s.iCurrentScanTagsStackIndex--;
				// Assigned only after the whole loop, so the field is never left holding a partly
				// built list from this method.
				ret.m_BUILD_ACTION_IO_ELEMENT = tmp__BUILD_ACTION_IO_ELEMENT;
				s.Skip();
			}
			else
			{
				// No content to read; only trailing whitespace is skipped.
				s.Skip();
			}
			return ret;
		}
	}
	public partial class BUILD_ACTIONMODIFIED_DATAS
	{
		/// <summary>
		/// Same layout and behaviour as the input list above, used for the modified-data element;
		/// the two classes must be kept in step.
		/// </summary>
		protected System.Collections.Generic.List<BUILD_ACTION_IO_ELEMENT> m_BUILD_ACTION_IO_ELEMENT = null;
		public System.Collections.Generic.List<BUILD_ACTION_IO_ELEMENT> BUILD_ACTION_IO_ELEMENT { get { return m_BUILD_ACTION_IO_ELEMENT; } set { m_BUILD_ACTION_IO_ELEMENT = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			VersionCheck.CheckHash();
			ToXmlIntern(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag)
		{
			int iCapacity = 5
			 + sTag.Length;
			sbXml.Reserve((uint)iCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>');
			sbXml.Append("\r\n");
			if (null != m_BUILD_ACTION_IO_ELEMENT)
			{
				foreach (var i in m_BUILD_ACTION_IO_ELEMENT)
				{
					if (null != i)
						i.ToXml(sbXml, "BUILD-ACTION-IO-ELEMENT", "BUILD-ACTION-IO-ELEMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}


		public static BUILD_ACTIONMODIFIED_DATAS FromXml(string sXml)
		{
			VersionCheck.CheckHash();
			// Only the scanner's tag name differs from the input variant.
			using (XmlScanner scanner = new XmlScanner(sXml, "MODIFIED-DATAS", false))
			{
				return FromXmlIntern(scanner, out bool bScanEndTagDummy);
			}
		}

		internal static unsafe BUILD_ACTIONMODIFIED_DATAS FromXmlIntern(XmlScanner s, out bool bScanEndTag)
		{
			var ret = new BUILD_ACTIONMODIFIED_DATAS();
			System.Collections.Generic.List<BUILD_ACTION_IO_ELEMENT> tmp__BUILD_ACTION_IO_ELEMENT = null;

			bScanEndTag = true;
			if (((char*)s.pBuffer)[s.i] == '>') s.i++; else bScanEndTag = s.ScanEndTag();
			if (bScanEndTag)
			{
				s.iCurrentScanTagsStackIndex++;
				s.sCurrentScanTagsStack[s.iCurrentScanTagsStackIndex] = "BUILD-ACTION-IO-ELEMENT";
				for (; ; )
				{
					s.Skip(); s.Reserve(0x19);
					char* p = (char*)s.pBuffer + s.i;
					if (p[0] != '<'
					|| p[1] != 'B'
					|| *(long*)(p + 1) != 0x004C004900550042L //BUIL
					|| *(long*)(p + 5) != 0x00430041002D0044L //D-AC
					|| *(long*)(p + 9) != 0x004E004F00490054L //TION
					|| *(long*)(p + 13) != 0x002D004F0049002DL //-IO-
					|| *(long*)(p + 17) != 0x004D0045004C0045L //ELEM
					|| *(uint*)(p + 21) != 0x004E0045u //EN
					|| p[23] != 'T'
					|| s.IsEndOfTagName(24) != true
					)
						break;
					s.i += 24;
					if (null == tmp__BUILD_ACTION_IO_ELEMENT)
						tmp__BUILD_ACTION_IO_ELEMENT = new System.Collections.Generic.List<BUILD_ACTION_IO_ELEMENT>();
					bool bScanEndTag_BUILD_ACTION_IO_ELEMENT;
					tmp__BUILD_ACTION_IO_ELEMENT.Add(ValreRex.ASLL.BUILD_ACTION_IO_ELEMENT.FromXmlIntern(s, out bScanEndTag_BUILD_ACTION_IO_ELEMENT));
					if (bScanEndTag_BUILD_ACTION_IO_ELEMENT == true)
					{
						s.Reserve(0x1a);
						char* pEnd = (char*)s.pBuffer + s.i;
						if (*(uint*)pEnd != 0x002F003Cu //</
						|| *(long*)(pEnd + 2) != 0x004C004900550042L //BUIL
						|| *(long*)(pEnd + 6) != 0x00430041002D0044L //D-AC
						|| *(long*)(pEnd + 10) != 0x004E004F00490054L //TION
						|| *(long*)(pEnd + 14) != 0x002D004F0049002DL //-IO-
						|| *(long*)(pEnd + 18) != 0x004D0045004C0045L //ELEM
						|| *(uint*)(pEnd + 22) != 0x004E0045u //EN
						|| pEnd[24] != 'T'
						)
							s.ScanExceptionEndTag("BUILD-ACTION-IO-ELEMENT");
						s.i += 25;
						if (((char*)s.pBuffer)[s.i] == '>') s.i++; else s.ScanCloseTagEnd();
					}
				}
				// As above, no children leave the property null rather than an empty list.
				if (null != tmp__BUILD_ACTION_IO_ELEMENT)
					tmp__BUILD_ACTION_IO_ELEMENT.TrimExcess();
				s.iCurrentScanTagsStackIndex--;
				ret.m_BUILD_ACTION_IO_ELEMENT = tmp__BUILD_ACTION_IO_ELEMENT;
				s.Skip();
			}
			else
			{
				s.Skip();
			}
			return ret;
		}
	}
	public partial class BUILD_ACTIONREQUIRED_ENVIRONMENT_REF : ARRefBase
	{
		/// <summary>
		/// Required when parsing; it is always written, so the default value is emitted when it was
		/// never set.
		/// </summary>
		protected BUILD_ACTION_ENVIRONMENT__SUBTYPES_ENUM m_DEST = default;
		protected string m_Value = null;
		public BUILD_ACTION_ENVIRONMENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			VersionCheck.CheckHash();
			ToXmlIntern(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}
		internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space for every attribute name and quote pair plus eight characters per
			// value character. For example, sTag of 24 chars with only S="ab" set gives
			// 5+24+32+21+16+66+12+36-41 = 171.
			int iCapacity = 5
			 + sTag.Length
			 + 8 + 24
			 + 5 + (null != m_S ? m_S.Length * 8 : 0)
			 + 5 + (null != m_T ? m_T.Length * 8 : 0)
			 + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0)
			 + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0)
			 + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0)
			 + 36 + 12;
			sbXml.Reserve((uint)iCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this class's own name.
			if (sType != "BUILD-ACTIONREQUIRED-ENVIRONMENT-REF")
				sbXml.Append(" xsi:type=\"BUILD-ACTIONREQUIRED-ENVIRONMENT-REF\"");
				sbXml.Append(" DEST=\"");
					if((int)m_DEST < 1) sbXml.Append_Const(Const_BUILD_ACTION_ENVIRONMENT_SUBTYPES_Strings.ConstStrings[(int)m_DEST]);
				sbXml.Append('\"');
				// Each optional attribute is omitted when null and XML-escaped otherwise; an empty
				// string is still written.
				if (null != m_S)
				{
					sbXml.Append(" S=\"");
					sbXml.Append_EscapeXml(m_S);
					sbXml.Append('\"');
				}
				if (null != m_T)
				{
					sbXml.Append(" T=\"");
					sbXml.Append_EscapeXml(m_T);
					sbXml.Append('\"');
				}
				if (null != m_BASE)
				{
					sbXml.Append(" BASE=\"");
					sbXml.Append_EscapeXml(m_BASE);
					sbXml.Append('\"');
				}
				if (null != m_BLUEPRINT_VALUE)
				{
					sbXml.Append(" BLUEPRINT-VALUE=\"");
					sbXml.Append_EscapeXml(m_BLUEPRINT_VALUE);
					sbXml.Append('\"');
				}
				if (null != m_INDEX)
				{
					sbXml.Append(" INDEX=\"");
					sbXml.Append_EscapeXml(m_INDEX);
					sbXml.Append('\"');
				}
			sbXml.Append('>');
			// A null value yields an empty element body between the tags.
			if (null != m_Value)
				sbXml.Append_EscapeXml(m_Value);
			sbXml.AppendEndTag(sTag);
		}


		public static BUILD_ACTIONREQUIRED_ENVIRONMENT_REF FromXml(string sXml)
		{
			VersionCheck.CheckHash();
			using (XmlScanner scanner = new XmlScanner(sXml, "REQUIRED-ENVIRONMENT-REF", false))
			{
				return FromXmlIntern(scanner, out bool bScanEndTagDummy);
			}
		}

		internal static unsafe BUILD_ACTIONREQUIRED_ENVIRONMENT_REF FromXmlIntern(XmlScanner s, out bool bScanEndTag)
		{
			// Each r* flag records that an attribute was read, to reject duplicates and, for DEST,
			// to enforce presence.
			var ret = new BUILD_ACTIONREQUIRED_ENVIRONMENT_REF();
			bool rDEST = false;
			bool rS = false;
			bool rT = false;
			bool rBASE = false;
			bool rBLUEPRINT_VALUE = false;
			bool rINDEX = false;

			for (; ; )
			{
				s.Skip();
				// Sixteen characters cover the longest attribute pattern tested below,
				// "BLUEPRINT-VALUE=".
				s.Reserve(0x10);
				char* p = (char*)s.pBuffer + s.i;
				// tagid names the attribute currently being tried and is cleared once the
				// attribute loop ends.
				s.tagid = "DEST";
				// Every pattern includes the '=', so names that merely start with a known name,
				// such as "DESTX=", fall through to the skip branch.
				if (p[1] == 'E' && *(long*)p == 0x0054005300450044L && p[4] == '=') //DEST=
				{
					s.i += 5;
					if (rDEST == true)
						throw new XmlScanException(Error.RepeatValue, "DEST", s.Position);
					// Converts the attribute text into an enum index using the same string table
					// that ToXmlIntern writes from.
					ret.m_DEST = (BUILD_ACTION_ENVIRONMENT__SUBTYPES_ENUM)s.ScanEnumPrefixedValue(Const_BUILD_ACTION_ENVIRONMENT_SUBTYPES_Strings.ConstStrings);
					rDEST = true;
				}
				else
				{
				s.tagid = "S";
				if (*(uint*)p == 0x003D0053u) //S=
				{
					s.i += 2;
					if (rS == true)
						throw new XmlScanException(Error.RepeatValue, "S", s.Position);
					ret.m_S = s.ScanAttributeName();
					rS = true;
				}
				else
				{
				s.tagid = "T";
				if (*(uint*)p == 0x003D0054u) //T=
				{
					s.i += 2;
					if (rT == true)
						throw new XmlScanException(Error.RepeatValue, "T", s.Position);
					ret.m_T = s.ScanAttributeName();
					rT = true;
				}
				else
				{
				s.tagid = "BASE";
				if (p[1] == 'A' && *(long*)p == 0x0045005300410042L && p[4] == '=') //BASE=
				{
					s.i += 5;
					if (rBASE == true)
						throw new XmlScanException(Error.RepeatValue, "BASE", s.Position);
					ret.m_BASE = s.ScanAttributeName();
					rBASE = true;
				}
				else
				{
				s.tagid = "BLUEPRINT-VALUE";
				if (p[1] == 'L' && *(long*)p == 0x00450055004C0042L && *(long*)(p + 4) == 0x004E004900520050L && *(long*)(p + 8) == 0x00410056002D0054L && *(long*)(p + 12) == 0x003D00450055004CL) //BLUEPRINT-VALUE=
				{
					s.i += 16;
					if (rBLUEPRINT_VALUE == true)
						throw new XmlScanException(Error.RepeatValue, "BLUEPRINT-VALUE", s.Position);
					ret.m_BLUEPRINT_VALUE = s.ScanAttributeName();
					rBLUEPRINT_VALUE = true;
				}
				else
				{
				s.tagid = "INDEX";
				if (p[1] == 'N' && *(long*)p == 0x00450044004E0049L && *(uint*)(p + 4) == 0x003D0058u) //INDEX=
				{
					s.i += 6;
					if (rINDEX == true)
						throw new XmlScanException(Error.RepeatValue, "INDEX", s.Position);
					ret.m_INDEX = s.ScanAttributeName();
					rINDEX = true;
				}
				else
				{
				// Both '>' and "/>" end the attribute list; any other unrecognised attribute is
				// consumed and ignored.
				if (p[0] == '>' || p[0] == '/' && p[1] == '>')
				{
					break;
				}
				else
					s.ScanSkipAttribute();
				}
				}
				}
				}
				}
				}
			}
			s.tagid = null;
			// DEST is the only attribute whose absence is an error; the others stay null.
			if (rDEST == false)
				throw new XmlScanException(Error.MissingAttribute, "BUILD-ACTIONREQUIRED-ENVIRONMENT-REF", s.Position);
			bScanEndTag = true;
			// '>' means text content follows; otherwise ScanEndTagWithContent decides, and false
			// leaves Value null.
			if (((char*)s.pBuffer)[s.i] == '>') s.i++; else bScanEndTag = s.ScanEndTagWithContent();
			if (bScanEndTag)
			{
				string tmp_Value = s.GetString_EnvVars();
				// Value is built by joining the string returned by GetString_EnvVars with the
				// result of the following content scan.
				ret.m_Value = tmp_Value + s.ScanUnknownTagContent_and_StoreNextCharPtrToTemporary();
				s.Skip();
			}
			else
			{
				s.Skip();
			}
			return ret;
		}
	}
}

/*
 * Serializes and parses two AUTOSAR-style XML element classes using a hand-written scanner and
 * writer: a list of short-name fragments and an executable-entity reference with attributes and
 * text. ToXml calls WriteContent and then ends the line; FromXml opens a scanner on the root tag
 * and hands it to Parse. Each Parse starts just after the element name and reports through
 * bScanEndTag whether the caller still has to consume the end tag. Tag and attribute names are
 * matched by comparing several characters at once through wide pointer reads.
 */
using ValreRex.Xml.Dialects.File_WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
#region class WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS
	public partial class WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS { 
#region Members of class WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS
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
		/// Adds a line break after the element that WriteContent writes, so nested writers can call
		/// WriteContent without it.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
			Startup.Checks.Guard.Ensure();
			WriteContent(sbXml, sTag);
			sbXml.Write('\r', '\n');
        }
		/// <summary>
		/// A null list and an empty list both give an element with only its opening and closing
		/// tags. Null entries in the list are skipped.
		/// </summary>
		internal void WriteContent(XmlStreamWriter sbXml, string sTag)
        {
			int size = 5 + sTag.Length;
			// Reserves room for the opening line, which is the tag name plus a few fixed
			// characters.
			sbXml.Reserve((uint)size);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
				{
					if (fragment != null)
					{
						fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AddClosingTag(sTag);
		}

		public static WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Startup.Checks.Guard.Ensure();
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", overloadSwitch: false))
			{
				bool bScanEndTag;
				return Parse(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner just past the element name. The outer end tag is left for the caller
		/// whenever bScanEndTag is true, the same way this method handles each child.
		/// </summary>
		internal unsafe static WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS result = new WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (((char*)s.Buffer)[s.Pos] == '>')
			{
				s.Pos++;
			}
			else
			{
				// When this returns false, the body and end tag are not read and the result keeps
				// a null list.
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				// Raises the depth and records the expected child tag so the scanner knows the
				// nesting while children are parsed; depth is restored after the loop.
				s.Depth++;
				s.ExpectedTags[s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					// Reserves 21 characters before the raw pointer read: 20 for the tag text and
					// one for IsNameEnd.
					s.Reserve(21u);
					char* p = (char*)s.Buffer + s.Pos;
					// "<SHORT-NAME-FRAGMENT"
					if (p[0] != '<' || p[1] != 'S' || ((*(long*)(p + 1) - 23081287397408851L) | (*(long*)(p + 5) - 18296208496590932L) | (*(long*)(p + 9) - 19703441647796301L) | (*(long*)(p + 13) - 21673878153658450L) | (long)(*(uint*)(p + 17) - 5111877u) | (long)(p[19] - 'T')) != 0L || !s.IsNameEnd(20u))
					{
						// Any other content ends the list. IsNameEnd stops a longer name that
						// starts with the same 20 characters from matching.
						break;
					}
					s.Pos += 20u;
					// The list is created only when a first child is found, so an element with no
					// children yields a null list, not an empty one.
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bFragmentEndTag;
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out bFragmentEndTag));
					// The child reports whether its own end tag still has to be consumed here.
					if (bFragmentEndTag)
					{
						// Reserves 22 characters: 21 for the closing tag text and one for the '>'
						// check.
						s.Reserve(22u);
						p = (char*)s.Buffer + s.Pos;
						// "</SHORT-NAME-FRAGMENT"
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 23081287397408851L) | (*(long*)(p + 6) - 18296208496590932L) | (*(long*)(p + 10) - 19703441647796301L) | (*(long*)(p + 14) - 21673878153658450L) | (long)(*(uint*)(p + 18) - 5111877u) | (long)(p[20] - 'T')) != 0L)
						{
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
						}
						s.Pos += 21u;
						if (((char*)s.Buffer)[s.Pos] == '>')
						{
							s.Pos++;
						}
						else
						{
							// Handles whatever comes between the name and '>' when '>' does not
							// follow directly.
							s.SkipEndTagRest();
						}
					}
				}
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks the list's capacity to its count once parsing is done.
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
#endregion
	}
#endregion
#region class WORST_CASE_STACK_USAGEEXECUTABLE_ENTITY_REF
	public partial class WORST_CASE_STACK_USAGEEXECUTABLE_ENTITY_REF : ARRefBase { 
#region Members of class WORST_CASE_STACK_USAGEEXECUTABLE_ENTITY_REF
		protected EXECUTABLE_ENTITY__SUBTYPES_ENUM m_DEST;
		protected string m_Value;


		public EXECUTABLE_ENTITY__SUBTYPES_ENUM DEST
		{
		    get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}

		public string Value
		{
		    get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			Startup.Checks.Guard.Ensure();
			WriteContent(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
        }
		internal void WriteContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
			// Estimates the buffer to reserve: fixed parts plus 8 per character of each optional
			// attribute. For example, a null S adds 0 and a 3-character S adds 24.
			int size = 5 + sTag.Length + 8 + 22 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 43 + 12;
			sbXml.Reserve((uint)size);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The type attribute is written only when the caller expects a different type name, so
			// a reader can tell which class was stored.
			if (sType != "WORST-CASE-STACK-USAGEEXECUTABLE-ENTITY-REF")
			{
				sbXml.Write(" xsi:type=\"WORST-CASE-STACK-USAGEEXECUTABLE-ENTITY-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// Only indexes below 6 are looked up in the name table; any other value writes DEST as
			// an empty string.
			if ((int)m_DEST < 6)
			{
				sbXml.WriteRaw(EnumTables.Names.ExecutableEntitySubtypes[(int)m_DEST]);
			}
			sbXml.Write('"');
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAndEncode(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAndEncode(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteAndEncode(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteAndEncode(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteAndEncode(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if (m_Value != null)
			{
				sbXml.WriteAndEncode(m_Value);
			}
			sbXml.AddClosingTag(sTag);
		}

		public static WORST_CASE_STACK_USAGEEXECUTABLE_ENTITY_REF FromXml(string sXml)
		{
			Startup.Checks.Guard.Ensure();
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "EXECUTABLE-ENTITY-REF", overloadSwitch: false))
			{
				bool bScanEndTag;
				return Parse(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Attributes may come in any order. Each one may appear at most once, unknown ones are
		/// skipped, and DEST is required.
		/// </summary>
		internal unsafe static WORST_CASE_STACK_USAGEEXECUTABLE_ENTITY_REF Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			WORST_CASE_STACK_USAGEEXECUTABLE_ENTITY_REF result = new WORST_CASE_STACK_USAGEEXECUTABLE_ENTITY_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				s.SkipWhitespace();
				// Reserves 16 characters, the length of the longest name tested,
				// "BLUEPRINT-VALUE=".
				s.Reserve(16u);
				char* p = (char*)s.Buffer + s.Pos;
				// Set before each test so that the scanner names the attribute being tried.
				s.CurrentAttribute = "DEST";
				// "DEST="
				if (p[1] == 'E' && ((*(long*)p - 23644254530502724L) | (long)(p[4] - '=')) == 0L)
				{
					s.Pos += 5u;
					if (hasDest)
					{
						// A repeated attribute is an error rather than letting the later value
						// win.
						throw new XmlScanException(Error.DoubleAttribute, "DEST", s.Location);
					}
					result.m_DEST = (EXECUTABLE_ENTITY__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumTables.Names.ExecutableEntitySubtypes);
					hasDest = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					// "S="
					if (*(uint*)p == 3997779u)
					{
						s.Pos += 2u;
						if (hasS)
						{
							throw new XmlScanException(Error.DoubleAttribute, "S", s.Location);
						}
						result.m_S = s.ReadAttributeValue();
						hasS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						// "T="
						if (*(uint*)p == 3997780u)
						{
							s.Pos += 2u;
							if (hasT)
							{
								throw new XmlScanException(Error.DoubleAttribute, "T", s.Location);
							}
							result.m_T = s.ReadAttributeValue();
							hasT = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							// "BASE="
							if (p[1] == 'A' && ((*(long*)p - 19422129879580738L) | (long)(p[4] - '=')) == 0L)
							{
								s.Pos += 5u;
								if (hasBase)
								{
									throw new XmlScanException(Error.DoubleAttribute, "BASE", s.Location);
								}
								result.m_BASE = s.ReadAttributeValue();
								hasBase = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								// "BLUEPRINT-VALUE="
								if (p[1] == 'L' && ((*(long*)p - 19422138470236226L) | (*(long*)(p + 4) - 21955361721417808L) | (*(long*)(p + 8) - 18296242856329300L) | (*(long*)(p + 12) - 17170269937664076L)) == 0L)
								{
									s.Pos += 16u;
									if (hasBlueprintValue)
									{
										throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", s.Location);
									}
									result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									hasBlueprintValue = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									// "INDEX="
									if (p[1] == 'N' && ((*(long*)p - 19422065455923273L) | (long)(*(uint*)(p + 4) - 3997784u)) == 0L)
									{
										s.Pos += 6u;
										if (hasIndex)
										{
											throw new XmlScanException(Error.DoubleAttribute, "INDEX", s.Location);
										}
										result.m_INDEX = s.ReadAttributeValue();
										hasIndex = true;
									}
									else
									{
										// The attribute list ends at '>' or "/>". Anything else is
										// treated as an unknown attribute and skipped.
										if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
										{
											break;
										}
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			if (!hasDest)
			{
				// DEST has no default, so an element without it is rejected.
				throw new XmlScanException(Error.MissingAttribute, "WORST-CASE-STACK-USAGEEXECUTABLE-ENTITY-REF", s.Location);
			}
			bScanEndTag = true;
			if (((char*)s.Buffer)[s.Pos] == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.FinishStartTag();
			}
			if (bScanEndTag)
			{
				// The text is read in two calls and joined. If there is no content, Value stays
				// null.
				string text = s.ReadText();
				result.m_Value = text + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
#endregion
	}
#endregion
}

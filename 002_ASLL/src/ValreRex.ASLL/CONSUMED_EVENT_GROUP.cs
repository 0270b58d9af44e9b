/*
 * Reads one CONSUMED-EVENT-GROUP XML element from a character-buffer scanner into a new object,
 * and exposes the parsed children as plain get/set properties. Parse first reads the S, T and UUID
 * attributes until the start tag closes. It then reads the child elements in one fixed order, each
 * through EnterElement, the child type's own Parse, and LeaveElement. Those helpers share the
 * scanner's Position, Depth, ElementPath and CurrentAttribute, and they peek at characters through
 * unsafe pointers only after Reserve has been called. FromXml wraps a string in a scanner and
 * calls Parse.
 */
using ValreRex.Xml.Dialects.File_CONSUMED_EVENT_GROUP;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class CONSUMED_EVENT_GROUP : ARIdentifiable
	{
		/// <summary>
		/// Each field holds one parsed child element, stays null when that element is absent from
		/// the input, and is skipped by WriteElement when null.
		/// </summary>
		protected CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF m_APPLICATION_ENDPOINT_REF;
		protected BOOLEAN m_AUTO_REQUIRE;
		protected POSITIVE_INTEGER m_EVENT_GROUP_IDENTIFIER;
		protected CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS m_EVENT_MULTICAST_ADDRESSS;
		protected POSITIVE_INTEGER m_INSTANCE_IDENTIFIER;
		protected CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS m_PDU_ACTIVATION_ROUTING_GROUPS;
		protected POSITIVE_INTEGER m_PRIORITY;
		protected CONSUMED_EVENT_GROUPROUTING_GROUP_REFS m_ROUTING_GROUP_REFS;
		protected SD_CLIENT_CONFIG m_SD_CLIENT_CONFIG;
		protected CONSUMED_EVENT_GROUPSD_CLIENT_TIMER_CONFIGS m_SD_CLIENT_TIMER_CONFIGS;
		protected VARIATION_POINT m_VARIATION_POINT;

		public CONSUMED_EVENT_GROUP()
		{
		}

		public CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF APPLICATION_ENDPOINT_REF
		{
			get { return m_APPLICATION_ENDPOINT_REF; }
			set { m_APPLICATION_ENDPOINT_REF = value; }
		}

		public BOOLEAN AUTO_REQUIRE
		{
			get { return m_AUTO_REQUIRE; }
			set { m_AUTO_REQUIRE = value; }
		}

		public POSITIVE_INTEGER EVENT_GROUP_IDENTIFIER
		{
			get { return m_EVENT_GROUP_IDENTIFIER; }
			set { m_EVENT_GROUP_IDENTIFIER = value; }
		}

		public CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS EVENT_MULTICAST_ADDRESSS
		{
			get { return m_EVENT_MULTICAST_ADDRESSS; }
			set { m_EVENT_MULTICAST_ADDRESSS = value; }
		}

		public POSITIVE_INTEGER INSTANCE_IDENTIFIER
		{
			get { return m_INSTANCE_IDENTIFIER; }
			set { m_INSTANCE_IDENTIFIER = value; }
		}

		public CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS PDU_ACTIVATION_ROUTING_GROUPS
		{
			get { return m_PDU_ACTIVATION_ROUTING_GROUPS; }
			set { m_PDU_ACTIVATION_ROUTING_GROUPS = value; }
		}

		public POSITIVE_INTEGER PRIORITY
		{
			get { return m_PRIORITY; }
			set { m_PRIORITY = value; }
		}

		public CONSUMED_EVENT_GROUPROUTING_GROUP_REFS ROUTING_GROUP_REFS
		{
			get { return m_ROUTING_GROUP_REFS; }
			set { m_ROUTING_GROUP_REFS = value; }
		}

		public SD_CLIENT_CONFIG SD_CLIENT_CONFIG
		{
			get { return m_SD_CLIENT_CONFIG; }
			set { m_SD_CLIENT_CONFIG = value; }
		}

		public CONSUMED_EVENT_GROUPSD_CLIENT_TIMER_CONFIGS SD_CLIENT_TIMER_CONFIGS
		{
			get { return m_SD_CLIENT_TIMER_CONFIGS; }
			set { m_SD_CLIENT_TIMER_CONFIGS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Builds a scanner over the whole string for a CONSUMED-EVENT-GROUP root, parses it, and
		/// disposes the scanner on return or on a thrown XmlScanException; whether an end tag
		/// follows is discarded.
		/// </summary>
		public static CONSUMED_EVENT_GROUP FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "CONSUMED-EVENT-GROUP", false))
			{
				bool bScanEndTag;
				return Parse(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Consumes the start tag and the children but not this element's own end tag: bScanEndTag
		/// tells the caller whether one follows, and the caller's LeaveElement reads it.
		/// </summary>
		internal static CONSUMED_EVENT_GROUP Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			CONSUMED_EVENT_GROUP result = new CONSUMED_EVENT_GROUP();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			while (true)
			{
				s.SkipWhitespace();
				// Five characters cover the longest name tested, "UUID=", because IsAttribute
				// reads the name plus the '=' after it.
				s.Reserve(5);
				if (IsAttribute(s, "S"))
				{
					// Steps past the name and its '=' ("S=" is 2 characters, "UUID=" is 5), so
					// ReadAttributeValue starts at the opening quote.
					s.Position += 2u;
					// A repeated attribute is an error rather than a silent overwrite of the first
					// value.
					if (bHasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					bHasS = true;
				}
				else if (IsAttribute(s, "T"))
				{
					s.Position += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					bHasT = true;
				}
				else if (IsAttribute(s, "UUID"))
				{
					s.Position += 5u;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
					}
					result.m_UUID = s.ReadAttributeValue();
					bHasUUID = true;
				}
				else if (IsStartTagEnd(s))
				{
					break;
				}
				else
				{
					// Any other attribute, such as the xsi:type that WriteElement may emit, is
					// passed over without being stored.
					s.SkipAttribute();
				}
			}
			// IsAttribute sets CurrentAttribute on every attempt, including failed ones, so it is
			// cleared once the attribute list ends.
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain '>' means children and an end tag follow. Otherwise ReadStartTagEnd decides,
			// and its result controls whether any children are read below.
			if (CurrentChar(s) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadStartTagEnd();
			}
			if (bScanEndTag)
			{
				bool bEnd;

				// SHORT-NAME is the only required child; without it parsing stops with
				// MissingElement.
				if (EnterElement(s, "SHORT-NAME"))
				{
					result.m_SHORT_NAME = IDENTIFIER.Parse(s, out bEnd);
					LeaveElement(s, "SHORT-NAME", bEnd);
				}
				else
				{
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
				}
				// Undoes the Depth++ that EnterElement makes even when the element does not match,
				// so Depth returns to this element's level after every lookup.
				s.Depth--;

				// Each optional child is looked for once, in this order, at the current position.
				// A child that appears before one listed earlier here is not matched and is left
				// unread.
				if (EnterElement(s, "SHORT-NAME-FRAGMENTS"))
				{
					result.m_SHORT_NAME_FRAGMENTS = CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS.Parse(s, out bEnd);
					LeaveElement(s, "SHORT-NAME-FRAGMENTS", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "LONG-NAME"))
				{
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Parse(s, out bEnd);
					LeaveElement(s, "LONG-NAME", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "DESC"))
				{
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(s, out bEnd);
					LeaveElement(s, "DESC", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "CATEGORY"))
				{
					result.m_CATEGORY = CATEGORY_STRING.Parse(s, out bEnd);
					LeaveElement(s, "CATEGORY", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "ADMIN-DATA"))
				{
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Parse(s, out bEnd);
					LeaveElement(s, "ADMIN-DATA", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "INTRODUCTION"))
				{
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Parse(s, out bEnd);
					LeaveElement(s, "INTRODUCTION", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "ANNOTATIONS"))
				{
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Parse(s, out bEnd);
					LeaveElement(s, "ANNOTATIONS", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "APPLICATION-ENDPOINT-REF"))
				{
					result.m_APPLICATION_ENDPOINT_REF = CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF.Parse(s, out bEnd);
					LeaveElement(s, "APPLICATION-ENDPOINT-REF", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "AUTO-REQUIRE"))
				{
					result.m_AUTO_REQUIRE = BOOLEAN.Parse(s, out bEnd);
					LeaveElement(s, "AUTO-REQUIRE", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "EVENT-GROUP-IDENTIFIER"))
				{
					result.m_EVENT_GROUP_IDENTIFIER = POSITIVE_INTEGER.Parse(s, out bEnd);
					LeaveElement(s, "EVENT-GROUP-IDENTIFIER", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "EVENT-MULTICAST-ADDRESSS"))
				{
					result.m_EVENT_MULTICAST_ADDRESSS = CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS.Parse(s, out bEnd);
					LeaveElement(s, "EVENT-MULTICAST-ADDRESSS", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "INSTANCE-IDENTIFIER"))
				{
					result.m_INSTANCE_IDENTIFIER = POSITIVE_INTEGER.Parse(s, out bEnd);
					LeaveElement(s, "INSTANCE-IDENTIFIER", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "PDU-ACTIVATION-ROUTING-GROUPS"))
				{
					result.m_PDU_ACTIVATION_ROUTING_GROUPS = CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS.Parse(s, out bEnd);
					LeaveElement(s, "PDU-ACTIVATION-ROUTING-GROUPS", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "PRIORITY"))
				{
					result.m_PRIORITY = POSITIVE_INTEGER.Parse(s, out bEnd);
					LeaveElement(s, "PRIORITY", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "ROUTING-GROUP-REFS"))
				{
					result.m_ROUTING_GROUP_REFS = CONSUMED_EVENT_GROUPROUTING_GROUP_REFS.Parse(s, out bEnd);
					LeaveElement(s, "ROUTING-GROUP-REFS", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "SD-CLIENT-CONFIG"))
				{
					result.m_SD_CLIENT_CONFIG = ValreRex.ASLL.SD_CLIENT_CONFIG.Parse(s, out bEnd);
					LeaveElement(s, "SD-CLIENT-CONFIG", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "SD-CLIENT-TIMER-CONFIGS"))
				{
					result.m_SD_CLIENT_TIMER_CONFIGS = CONSUMED_EVENT_GROUPSD_CLIENT_TIMER_CONFIGS.Parse(s, out bEnd);
					LeaveElement(s, "SD-CLIENT-TIMER-CONFIGS", bEnd);
				}
				s.Depth--;

				if (EnterElement(s, "VARIATION-POINT"))
				{
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Parse(s, out bEnd);
					LeaveElement(s, "VARIATION-POINT", bEnd);
				}
				s.Depth--;
			}
			// Skips trailing whitespace so the caller's next check starts at a tag.
			s.SkipWhitespace();
			return result;
		}

		/// <summary>
		/// Reads the buffer as UTF-16 characters at Position with no bounds check, so enough
		/// characters must already have been reserved.
		/// </summary>
		private static unsafe char CurrentChar(global::Native.XmlStreamScanner s)
		{
			return ((char*)s.Buffer)[s.Position];
		}

		/// <summary>
		/// Matches only when the name is followed directly by '=', so "S" does not match "SX=" or
		/// "S =". As a side effect it records the tried name in CurrentAttribute.
		/// </summary>
		private static unsafe bool IsAttribute(global::Native.XmlStreamScanner s, string sName)
		{
			s.CurrentAttribute = sName;
			char* p = (char*)s.Buffer + s.Position;
			for (int i = 0; i < sName.Length; i++)
			{
				if (p[i] != sName[i])
				{
					return false;
				}
			}
			return p[sName.Length] == '=';
		}

		/// <summary>
		/// True for '&gt;' and for "/&gt;", so self-closing tags also end the attribute loop.
		/// </summary>
		private static unsafe bool IsStartTagEnd(global::Native.XmlStreamScanner s)
		{
			char* p = (char*)s.Buffer + s.Position;
			return p[0] == '>' || (p[0] == '/' && p[1] == '>');
		}

		/// <summary>
		/// Comparing characters alone would accept "&lt;SHORT-NAME-FRAGMENTS" as SHORT-NAME, so the
		/// result also depends on IsNameEnd for the character just after the name, at offset
		/// length+1.
		/// </summary>
		private static unsafe bool IsStartTag(global::Native.XmlStreamScanner s, string sName)
		{
			char* p = (char*)s.Buffer + s.Position;
			if (p[0] != '<')
			{
				return false;
			}
			for (int i = 0; i < sName.Length; i++)
			{
				if (p[i + 1] != sName[i])
				{
					return false;
				}
			}
			return s.IsNameEnd((uint)sName.Length + 1u);
		}

		/// <summary>
		/// Checks only "&lt;/" and the name, not what follows it; LeaveElement then requires '&gt;'
		/// or hands the rest to ReadEndTagClose.
		/// </summary>
		private static unsafe bool IsEndTag(global::Native.XmlStreamScanner s, string sName)
		{
			char* p = (char*)s.Buffer + s.Position;
			if (p[0] != '<' || p[1] != '/')
			{
				return false;
			}
			for (int i = 0; i < sName.Length; i++)
			{
				if (p[i + 2] != sName[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// For "PRIORITY" (8 characters) this reserves 10 ('&lt;', the name, and one character for
		/// the name-end check) and, on a match, advances 9. That leaves Position at the child's
		/// attributes, which the child's Parse reads.
		/// </summary>
		private static bool EnterElement(global::Native.XmlStreamScanner s, string sName)
		{
			s.SkipWhitespace();
			s.Depth++;
			s.ElementPath[s.Depth] = sName;
			s.Reserve((uint)sName.Length + 2u);
			if (!IsStartTag(s, sName))
			{
				return false;
			}
			s.Position += (uint)sName.Length + 1u;
			return true;
		}

		/// <summary>
		/// Does nothing when the child reported no end tag, as with a self-closing element. For
		/// "&lt;/DESC&gt;" (name length 4) it reserves 7, advances 6 past "&lt;/DESC", then
		/// consumes the '&gt;'.
		/// </summary>
		private static void LeaveElement(global::Native.XmlStreamScanner s, string sName, bool bScanEndTag)
		{
			if (!bScanEndTag)
			{
				return;
			}
			s.Reserve((uint)sName.Length + 3u);
			if (!IsEndTag(s, sName))
			{
				s.ThrowEndTagMismatch(sName);
			}
			s.Position += (uint)sName.Length + 2u;
			if (CurrentChar(s) == '>')
			{
				s.Position++;
			}
			else
			{
				s.ReadEndTagClose();
			}
		}
	}
}

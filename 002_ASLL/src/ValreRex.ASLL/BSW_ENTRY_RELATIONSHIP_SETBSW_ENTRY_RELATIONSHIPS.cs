/*
 * Reads and writes an XML element holding a repeated list of BSW-ENTRY-RELATIONSHIP children,
 * delegating each child to the BSW_ENTRY_RELATIONSHIP type. WriteXml writes the start tag, each
 * non-null item, then the end tag; ToXml adds a line break. FromXml wraps a string in a scanner
 * for ReadXml, which reads children until the next start tag is not BSW-ENTRY-RELATIONSHIP. The
 * private scanning helpers match this file's other copy of them.
 */
using ValreRex.Xml.Dialects.File_BSW_ENTRY_RELATIONSHIP_SETBSW_ENTRY_RELATIONSHIPS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_ENTRY_RELATIONSHIP_SETBSW_ENTRY_RELATIONSHIPS
	{
		#region Fields
		/// <summary>
		/// Null when the element had no children; it is created only when the first child tag
		/// matches.
		/// </summary>
		protected List<BSW_ENTRY_RELATIONSHIP> m_BSW_ENTRY_RELATIONSHIP;
		#endregion
		#region Properties
		public List<BSW_ENTRY_RELATIONSHIP> BSW_ENTRY_RELATIONSHIP
		{
			get { return m_BSW_ENTRY_RELATIONSHIP; }
			set { m_BSW_ENTRY_RELATIONSHIP = value; }
		}
		#endregion
		#region Xml
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves '<', tag, '>' and CR LF; a 23-char tag such as "BSW-ENTRY-RELATIONSHIPS"
			// reserves 28.
			int length = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)length);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_BSW_ENTRY_RELATIONSHIP != null)
			{
				foreach (BSW_ENTRY_RELATIONSHIP item in m_BSW_ENTRY_RELATIONSHIP)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "BSW-ENTRY-RELATIONSHIP", "BSW-ENTRY-RELATIONSHIP");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static BSW_ENTRY_RELATIONSHIP_SETBSW_ENTRY_RELATIONSHIPS FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "BSW-ENTRY-RELATIONSHIPS", false))
			{
				bool scanEndTag;
				return ReadXml(scanner, out scanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner just past the start tag name. The out flag tells the caller whether
		/// to scan this element's end tag.
		/// </summary>
		internal static BSW_ENTRY_RELATIONSHIP_SETBSW_ENTRY_RELATIONSHIPS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			BSW_ENTRY_RELATIONSHIP_SETBSW_ENTRY_RELATIONSHIPS result = new BSW_ENTRY_RELATIONSHIP_SETBSW_ENTRY_RELATIONSHIPS();
			bScanEndTag = true;
			if (IsAt(s, ">"))
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				// The child tag name is pushed once for the whole loop, since only one child kind
				// can appear here. It is popped after the loop.
				s.Depth++;
				s.TagStack[s.Depth] = "BSW-ENTRY-RELATIONSHIP";
				while (true)
				{
					s.SkipWhitespace();
					// Any other tag, text or this element's own end tag stops the loop without
					// consuming input.
					if (!ScanStartTag(s, "BSW-ENTRY-RELATIONSHIP"))
					{
						break;
					}
					if (result.m_BSW_ENTRY_RELATIONSHIP == null)
					{
						result.m_BSW_ENTRY_RELATIONSHIP = new List<BSW_ENTRY_RELATIONSHIP>();
					}
					bool endTag;
					result.m_BSW_ENTRY_RELATIONSHIP.Add(ValreRex.ASLL.BSW_ENTRY_RELATIONSHIP.ReadXml(s, out endTag));
					// Each child's end tag is scanned here only when the child reports that one
					// follows.
					if (endTag)
					{
						ScanEndTag(s, "BSW-ENTRY-RELATIONSHIP");
					}
				}
				if (result.m_BSW_ENTRY_RELATIONSHIP != null)
				{
					result.m_BSW_ENTRY_RELATIONSHIP.TrimExcess();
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

		/// <summary>
		/// The extra available char lets IsTagEnd look past the name, so a longer tag name sharing
		/// this prefix does not match.
		/// </summary>
		private static bool ScanStartTag(global::Native.XmlStreamScanner s, string name)
		{
			uint length = (uint)name.Length + 1;
			s.EnsureAvailable(length + 1);
			if (!IsAt(s, "<" + name) || !s.IsTagEnd(length))
			{
				return false;
			}
			s.Position += length;
			return true;
		}

		/// <summary>
		/// Throws if "&lt;/name" is absent; otherwise it moves past '&gt;', or skips to the tag
		/// close.
		/// </summary>
		private static void ScanEndTag(global::Native.XmlStreamScanner s, string name)
		{
			s.EnsureAvailable((uint)name.Length + 3);
			if (!IsAt(s, "</" + name))
			{
				s.ThrowEndTagExpected(name);
			}
			s.Position += (uint)name.Length + 2;
			if (IsAt(s, ">"))
			{
				s.Position++;
			}
			else
			{
				s.SkipToTagClose();
			}
		}

		/// <summary>
		/// Compares raw chars at the position without advancing it. Bounds rely on the
		/// EnsureAvailable calls made by the scan helpers.
		/// </summary>
		private static unsafe bool IsAt(global::Native.XmlStreamScanner s, string text)
		{
			char* current = (char*)s.Buffer + s.Position;
			for (int i = 0; i < text.Length; i++)
			{
				if (current[i] != text[i])
				{
					return false;
				}
			}
			return true;
		}
		#endregion
	}
}

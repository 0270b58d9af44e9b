/*
 * Reads and writes an XML element whose children are a repeated choice among three blueprint
 * policy element kinds, kept together in one ARObjectBase list in document order. WriteXml writes
 * the start tag, then each item under the tag matching its runtime type, then the end tag; ToXml
 * adds a trailing line break. FromXml wraps a string in a scanner and hands it to ReadXml. ReadXml
 * loops, trying the three child tags in a fixed order, until none matches.
 */
using ValreRex.Xml.Dialects.File_BSW_ENTRY_RELATIONSHIP_SETBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_ENTRY_RELATIONSHIP_SETBLUEPRINT_POLICYS
	{
		#region Fields
		/// <summary>
		/// Stays null when no child was read; ReadXml never leaves an empty list here.
		/// </summary>
		protected List<ARObjectBase> m_Choice;
		#endregion
		#region Properties
		public List<ARObjectBase> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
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
			// Reserves room for '<', the tag, '>' and CR LF; for "BLUEPRINT-POLICYS" (17 chars)
			// that is 22.
			int length = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)length);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_Choice != null)
			{
				// Items that are null or of none of the three types write nothing.
				foreach (ARObjectBase item in m_Choice)
				{
					BLUEPRINT_POLICY_LIST list = item as BLUEPRINT_POLICY_LIST;
					if (list != null)
					{
						list.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					}
					BLUEPRINT_POLICY_NOT_MODIFIABLE notModifiable = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
					if (notModifiable != null)
					{
						notModifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					BLUEPRINT_POLICY_SINGLE single = item as BLUEPRINT_POLICY_SINGLE;
					if (single != null)
					{
						single.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static BSW_ENTRY_RELATIONSHIP_SETBLUEPRINT_POLICYS FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
			{
				bool scanEndTag;
				return ReadXml(scanner, out scanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner just past the start tag name. The out flag tells the caller whether
		/// a matching end tag must still be scanned.
		/// </summary>
		internal static BSW_ENTRY_RELATIONSHIP_SETBLUEPRINT_POLICYS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			BSW_ENTRY_RELATIONSHIP_SETBLUEPRINT_POLICYS result = new BSW_ENTRY_RELATIONSHIP_SETBLUEPRINT_POLICYS();
			bScanEndTag = true;
			if (IsAt(s, ">"))
			{
				s.Position++;
			}
			else
			{
				// When this returns false, no children are read and bScanEndTag reports that no
				// end tag follows.
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				while (true)
				{
					s.SkipWhitespace();
					ARObjectBase choice = null;

					// The candidate tag is recorded one level deeper and popped whether or not it
					// matched, so the depth is unchanged after each attempt.
					s.Depth++;
					s.TagStack[s.Depth] = "BLUEPRINT-POLICY-LIST";
					if (ScanStartTag(s, "BLUEPRINT-POLICY-LIST"))
					{
						bool endTag;
						choice = BLUEPRINT_POLICY_LIST.ReadXml(s, out endTag);
						if (endTag)
						{
							ScanEndTag(s, "BLUEPRINT-POLICY-LIST");
						}
					}
					s.Depth--;

					// Each later kind is tried only if the earlier ones failed. An element that
					// matches none of the three ends the loop and is left for the caller.
					if (choice == null)
					{
						s.Depth++;
						s.TagStack[s.Depth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						if (ScanStartTag(s, "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
						{
							bool endTag;
							choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.ReadXml(s, out endTag);
							if (endTag)
							{
								ScanEndTag(s, "BLUEPRINT-POLICY-NOT-MODIFIABLE");
							}
						}
						s.Depth--;
					}

					if (choice == null)
					{
						s.Depth++;
						s.TagStack[s.Depth] = "BLUEPRINT-POLICY-SINGLE";
						if (ScanStartTag(s, "BLUEPRINT-POLICY-SINGLE"))
						{
							bool endTag;
							choice = BLUEPRINT_POLICY_SINGLE.ReadXml(s, out endTag);
							if (endTag)
							{
								ScanEndTag(s, "BLUEPRINT-POLICY-SINGLE");
							}
						}
						s.Depth--;
					}

					if (choice == null)
					{
						break;
					}
					if (result.m_Choice == null)
					{
						result.m_Choice = new List<ARObjectBase>();
					}
					result.m_Choice.Add(choice);
				}
				if (result.m_Choice != null)
				{
					// Shrinks the list to its final count, since no more items are added after the
					// loop.
					result.m_Choice.TrimExcess();
				}
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}

		/// <summary>
		/// Matches "&lt;name" followed by a tag end. For "BLUEPRINT-POLICY-SINGLE" (23 chars),
		/// length is 24 and 25 chars are made available. The extra char lets IsTagEnd check the
		/// character after the name, so a longer tag name with the same prefix is not taken. On
		/// success the position sits just after the name.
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
		/// Requires "&lt;/name" or throws. Then it consumes '&gt;' directly, or skips ahead to the
		/// tag close if something else follows the name.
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
		/// Compares raw buffer chars at the current position without moving it or checking bounds.
		/// ScanStartTag and ScanEndTag call EnsureAvailable before using it.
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

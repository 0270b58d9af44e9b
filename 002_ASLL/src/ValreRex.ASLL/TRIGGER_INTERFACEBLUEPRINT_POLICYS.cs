/*
 * Writes and reads an XML element whose content is a mixed sequence of three kinds of blueprint
 * policy child elements, kept together in one list of ARObjectBase. WriteXml writes the opening
 * tag, then each list entry through its own ToXml chosen by runtime type, then passes the tag to
 * UnMapArdObject; ToXml adds a trailing CR LF. The scanner-based FromXml starts just after the
 * element name and tries each child name in turn until none matches, appending each parsed child.
 * MatchesAt and ScanEndTag compare UTF-16 characters straight from the scanner buffer at its
 * current offset.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_INTERFACEBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using System.Runtime;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TRIGGER_INTERFACEBLUEPRINT_POLICYS
	{
		// TRIGGER_INTERFACE_blueprint_policys

		protected List<ARObjectBase> m_Choice = null;

		public List<ARObjectBase> Choice
		{
			set { m_Choice = value; }
			get { return m_Choice; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Guard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Room for '<', the tag, '>' and CR LF plus one spare character, e.g. 22 for the
			// 17-character "BLUEPRINT-POLICYS".
			int header = (5 + sTag.Length);

			sbXml.FlushBuffer((uint)header);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if(null != m_Choice)
			{
				foreach(ARObjectBase obj in m_Choice)
				{
					// The type tests are separate ifs, and an entry that is null or of any other
					// type matches none of them and is written as nothing.
					if( obj is BLUEPRINT_POLICY_LIST)
					{
						((BLUEPRINT_POLICY_LIST)obj).ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					}
					if( obj is BLUEPRINT_POLICY_NOT_MODIFIABLE)
					{
						((BLUEPRINT_POLICY_NOT_MODIFIABLE)obj).ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					if( obj is BLUEPRINT_POLICY_SINGLE)
					{
						((BLUEPRINT_POLICY_SINGLE)obj).ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
					}
				}
			}

			sbXml.UnMapArdObject(sTag);
		}

		public static TRIGGER_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
		{
			Guard.Check();
			using (XmlScanner scanner = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
			{
				TRIGGER_INTERFACEBLUEPRINT_POLICYS rm = FromXml(scanner, out bool xml_scan_trailing_end_tag);
				return rm;
			}
		}

		internal static unsafe TRIGGER_INTERFACEBLUEPRINT_POLICYS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			TRIGGER_INTERFACEBLUEPRINT_POLICYS Result = new TRIGGER_INTERFACEBLUEPRINT_POLICYS();
			bScanEndTag = true;

			// A '>' here closes the start tag at once; otherwise ScanAttributes decides, and a
			// false result skips the content and tells the caller not to scan an end tag.
			if (*((ushort*)s.Buffer + s.Offset) == '>')
			{
				++s.Offset;
			}
			else
			{
				// XmlScanError
				bScanEndTag = s.ScanAttributes();
			}

			if(bScanEndTag == true)
			{
				while (true)
				{
					s.SkipWhitespace();
					ARObjectBase ch_1 = null;

					// The candidate name is pushed before the match attempt and popped after it,
					// so the stack depth is unchanged whether or not it matches.
					s.TagDepth += 1; s.TagStack[s.TagDepth] = "BLUEPRINT-POLICY-LIST";
					// 23 covers the 22 characters of "<BLUEPRINT-POLICY-LIST" plus the one that
					// IsTagNameEnd(22) inspects.
					s.FlushBuffer(23);
					// IsTagNameEnd stops a longer name that shares this prefix from matching.
					if (MatchesAt(s, "<BLUEPRINT-POLICY-LIST") && s.IsTagNameEnd(22u))
					{
						s.Offset += 22;
						ch_1 = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.FromXml(s, out bool bScanTrailingEndTag_ch_1);
						if(bScanTrailingEndTag_ch_1)
						{
							ScanEndTag(s, "BLUEPRINT-POLICY-LIST");
						}
					}
					s.TagDepth -= 1;

					// The names are tried in a fixed order and the first match wins for this
					// iteration.
					if(ch_1 == null)
					{
						s.TagDepth += 1; s.TagStack[s.TagDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						s.FlushBuffer(33);
						if (MatchesAt(s, "<BLUEPRINT-POLICY-NOT-MODIFIABLE") && s.IsTagNameEnd(32u))
						{
							s.Offset += 32;
							ch_1 = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(s, out bool bScanTrailingEndTag_ch_1);
							if(bScanTrailingEndTag_ch_1)
							{
								ScanEndTag(s, "BLUEPRINT-POLICY-NOT-MODIFIABLE");
							}
						}
						s.TagDepth -= 1;
					}
					if(ch_1 == null)
					{
						s.TagDepth += 1; s.TagStack[s.TagDepth] = "BLUEPRINT-POLICY-SINGLE";
						s.FlushBuffer(25);
						if (MatchesAt(s, "<BLUEPRINT-POLICY-SINGLE") && s.IsTagNameEnd(24u))
						{
							s.Offset += 24;
							ch_1 = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.FromXml(s, out bool bScanTrailingEndTag_ch_1);
							if(bScanTrailingEndTag_ch_1)
							{
								ScanEndTag(s, "BLUEPRINT-POLICY-SINGLE");
							}
						}
						s.TagDepth -= 1;
					}
					// No known child name here, so the loop ends and the remaining content is left
					// for ScanEndTag in the caller.
					if( ch_1 == null)
					{
						break;
					}
					// The list is created only on the first child, so an element with no children
					// leaves Choice null.
					if (Result.m_Choice == null)
					{
						Result.m_Choice = new List<ARObjectBase>();
					}
					Result.m_Choice.Add(ch_1);
				}
				if (Result.m_Choice != null)
				{
					Result.m_Choice.TrimExcess();
				}
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			return Result;
		}

		/// <summary>
		/// Reads text.Length characters from the buffer at the offset, so each caller flushes at
		/// least that many first.
		/// </summary>
		private static unsafe bool MatchesAt(XmlScanner s, string text)
		{
			ushort* p = (ushort*)s.Buffer + s.Offset;
			for (int i = 0; i < text.Length; i++)
			{
				if (p[i] != text[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// For "BLUEPRINT-POLICY-LIST" the literal is "&lt;/BLUEPRINT-POLICY-LIST" (23 characters)
		/// and 24 are flushed to include the closing '&gt;'.
		/// </summary>
		private static unsafe void ScanEndTag(XmlScanner s, string sTag)
		{
			string endTag = "</" + sTag;
			s.FlushBuffer((uint)(endTag.Length + 1));
			if (!MatchesAt(s, endTag))
			{
				s.HandleEndTagMismatch(sTag);
			}
			// The offset advances past the literal even after HandleEndTagMismatch has been
			// called.
			s.Offset += (uint)endTag.Length;
			if (*((ushort*)s.Buffer + s.Offset) == '>')
			{
				++s.Offset;
			}
			else
			{
				// XmlScanError
				s.HandleEndTagError();
			}
		}
	}

}

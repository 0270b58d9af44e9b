/*
 * Reads and writes a wrapper element whose only content is a sequence of
 * DETERMINISTIC-CLIENT-RESOURCE-NEEDS children, held in one list. ToXml and WriteContent emit an
 * attribute-free start tag, each non-null item through its own ToXml, then the end tag. FromXml
 * wraps the string in a scanner, and FromScanner walks the element, passing each child to
 * DETERMINISTIC_CLIENT_RESOURCE_NEEDS.FromScanner and checking that child's end tag itself. The
 * scanner's Position, Depth and ExpectedTags are state shared with every nested FromScanner, which
 * each advance or restore in turn.
 */
using XmlScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_DESIGNDETERMINISTIC_CLIENT_RESOURCE_NEEDSS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class PROCESS_DESIGNDETERMINISTIC_CLIENT_RESOURCE_NEEDSS
	{
		/// <summary>
		/// Stays null when parsing finds no child; WriteContent treats null as empty, and null
		/// items in the list are skipped rather than written.
		/// </summary>
		protected List<DETERMINISTIC_CLIENT_RESOURCE_NEEDS> m_DETERMINISTIC_CLIENT_RESOURCE_NEEDS;
		public List<DETERMINISTIC_CLIENT_RESOURCE_NEEDS> DETERMINISTIC_CLIENT_RESOURCE_NEEDS
		{
			get { return m_DETERMINISTIC_CLIENT_RESOURCE_NEEDS;}
			set { m_DETERMINISTIC_CLIENT_RESOURCE_NEEDS = value;}
		}

		///<summary>Writes the object to an XmlStreamWriter.</summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			
			WriteContent(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		/// <summary>Writes the content of this object to an XmlStreamWriter.</summary>
		internal void WriteContent(XmlStreamWriter sbXml, string sTag)
		{
			// Covers '<', the tag, '>' and the line break (4 + sTag.Length) with one to spare;
			// each item reserves its own space when written.
			int len = 5 + sTag.Length; // <DETERMINISTIC-CLIENT-RESOURCE-NEEDSS 
			sbXml.EnsureCapacity((uint)len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_DETERMINISTIC_CLIENT_RESOURCE_NEEDS != null)
				foreach (var i in m_DETERMINISTIC_CLIENT_RESOURCE_NEEDS)
					if (i != null)
						i.ToXml(sbXml, "DETERMINISTIC-CLIENT-RESOURCE-NEEDS", "DETERMINISTIC-CLIENT-RESOURCE-NEEDS");
			sbXml.AppendEndTag(sTag);
		}
		///<summary>Creates an instance of PROCESS_DESIGNDETERMINISTIC_CLIENT_RESOURCE_NEEDSS from an XML string.</summary>
		public static PROCESS_DESIGNDETERMINISTIC_CLIENT_RESOURCE_NEEDSS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner2 s = new XmlScanner2(sXml, "DETERMINISTIC-CLIENT-RESOURCE-NEEDSS", false))
			{
				bool bScanEndTag;
				return FromScanner(s, out bScanEndTag);
			}
		}
		/// <summary>Creates an instance of PROCESS_DESIGNDETERMINISTIC_CLIENT_RESOURCE_NEEDSS from a scanner.</summary>
		internal static unsafe PROCESS_DESIGNDETERMINISTIC_CLIENT_RESOURCE_NEEDSS FromScanner(XmlScanner2 s, out bool bScanEndTag)
		{
			PROCESS_DESIGNDETERMINISTIC_CLIENT_RESOURCE_NEEDSS obj = new PROCESS_DESIGNDETERMINISTIC_CLIENT_RESOURCE_NEEDSS();
			// Expects the scanner to sit just past the element name; this element reads no
			// attributes, so the next character should close the start tag.
			bScanEndTag = true;
			// If we have a tag end, step 1 char
			if (((char*)s.Buffer)[s.Position] == '>')
			{
				s.Position += 1;
			}
			// With a slash we have a empty element tag
			else
			{
				// A self-closing tag gives false, so no content or end tag is read and the list
				// stays null.
				bScanEndTag = s.ScanEmptyTagEnd();
			}
			// If its not a empty element process the content
			if (bScanEndTag)
			{
				// Depth and ExpectedTags are raised before the loop and lowered after it, so the
				// child parser and any error report see the tag expected at this level.
				s.Depth++;
				s.ExpectedTags[s.Depth] = "DETERMINISTIC-CLIENT-RESOURCE-NEEDS";
				while (true)
				{
					// Process the content of the element
					s.SkipWhitespace();
					// 36 positions for '<' and the name plus the one IsTagNameEnd looks at.
					s.EnsureCapacity(37);
					// Matches '<' and the 35-character child name; IsTagNameEnd(36) rejects a
					// longer name sharing this prefix. Anything else, such as the parent's end
					// tag, ends the loop and is left for the caller to consume.
					if (*(ushort*)(s.Buffer + s.Position) != 60/*<*/
						|| *(ulong*)(s.Buffer + s.Position + 1) != 19422134174810180UL/*DETE*/
						|| *(ulong*)(s.Buffer + s.Position + 5) != 21955361721090130UL/*RMIN*/
						|| *(ulong*)(s.Buffer + s.Position + 9) != 20548034082570313UL/*ISTI*/
						|| *(ulong*)(s.Buffer + s.Position + 13) != 21392385995767875UL/*C-CL*/
						|| *(ulong*)(s.Buffer + s.Position + 17) != 23644233055666249UL/*IENT*/
						|| *(ulong*)(s.Buffer + s.Position + 21) != 23362719425101869UL/*-RES*/
						|| *(ulong*)(s.Buffer + s.Position + 25) != 18859175632502863UL/*OURC*/
						|| *(ulong*)(s.Buffer + s.Position + 29) != 19422108403433541UL/*E-NE*/
						|| (*(uint*)(s.Buffer + s.Position + 33) - 4456517U | (uint)(ushort)(*(ushort*)(s.Buffer + s.Position + 35) - 83)) != 0
						|| !s.IsTagNameEnd(36)) { break; }
					// Skips '<' and the name (1 + 35 = 36) so the child parser starts at its
					// attributes.
					s.Position += 36;
					if (obj.m_DETERMINISTIC_CLIENT_RESOURCE_NEEDS == null)
						obj.m_DETERMINISTIC_CLIENT_RESOURCE_NEEDS = new List<DETERMINISTIC_CLIENT_RESOURCE_NEEDS>();
					bool bMyScanEndTag;
					obj.m_DETERMINISTIC_CLIENT_RESOURCE_NEEDS.Add(ValreRex.ASLL.DETERMINISTIC_CLIENT_RESOURCE_NEEDS.FromScanner(s, out bMyScanEndTag));
					if (bMyScanEndTag)
					{
						// The closing tag is '</' plus the name, 2 + 35 = 37 positions, and one
						// more must end the tag, hence 38.
						s.EnsureCapacity(38);
						if (*(uint*)(s.Buffer + s.Position) != 0x2F003CU/*</*/
							|| *(ulong*)(s.Buffer + s.Position + 2) != 19422134174810180UL/*DETE*/
							|| *(ulong*)(s.Buffer + s.Position + 6) != 21955361721090130UL/*RMIN*/
							|| *(ulong*)(s.Buffer + s.Position + 10) != 20548034082570313UL/*ISTI*/
							|| *(ulong*)(s.Buffer + s.Position + 14) != 21392385995767875UL/*C-CL*/
							|| *(ulong*)(s.Buffer + s.Position + 18) != 23644233055666249UL/*IENT*/
							|| *(ulong*)(s.Buffer + s.Position + 22) != 23362719425101869UL/*-RES*/
							|| *(ulong*)(s.Buffer + s.Position + 26) != 18859175632502863UL/*OURC*/
							|| *(ulong*)(s.Buffer + s.Position + 30) != 19422108403433541UL/*E-NE*/
							|| (uint)(*(uint*)(s.Buffer + s.Position + 34) - 4456517U | (uint)(ushort)(*(ushort*)(s.Buffer + s.Position + 36) - 83)) != 0)
						{
							s.ThrowEndTagExpected("DETERMINISTIC-CLIENT-RESOURCE-NEEDS");
						}
						s.Position += 37;
						if (*(ushort*)(s.Buffer + s.Position) == 62) { s.Position++; } else s.ThrowTagEndExpected();
					}
				}
				// Shrinks the list's capacity to the number of children parsed.
				if (obj.m_DETERMINISTIC_CLIENT_RESOURCE_NEEDS != null)
					obj.m_DETERMINISTIC_CLIENT_RESOURCE_NEEDS.TrimExcess();
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return obj;
		}
	}
}

/*
 * Reads and writes a wrapper element holding a list of SHORT-NAME-FRAGMENT children and nothing
 * else. Writing emits an attribute-free start tag, each non-null fragment through its own ToXml,
 * and the end tag. Reading goes from FromXml to FromScanner, which loops over matching child tags,
 * hands each to SHORT_NAME_FRAGMENT.FromScanner and checks the child's end tag, all on the
 * scanner's shared Position, Depth and ExpectedTags.
 */
using XmlScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_DESIGNSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class PROCESS_DESIGNSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until the first child is parsed; a null list writes an empty element, and null
		/// entries are skipped.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT;}
			set { m_SHORT_NAME_FRAGMENT = value;}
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
			// Enough for '<', the tag, '>' and the line break (4 + sTag.Length) plus one.
			int len = 5 + sTag.Length; // <SHORT-NAME-FRAGMENTS 
			sbXml.EnsureCapacity((uint)len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (var i in m_SHORT_NAME_FRAGMENT)
					if (i != null)
						i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			sbXml.AppendEndTag(sTag);
		}
		///<summary>Creates an instance of PROCESS_DESIGNSHORT_NAME_FRAGMENTS from an XML string.</summary>
		public static PROCESS_DESIGNSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner2 s = new XmlScanner2(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromScanner(s, out bScanEndTag);
			}
		}
		/// <summary>Creates an instance of PROCESS_DESIGNSHORT_NAME_FRAGMENTS from a scanner.</summary>
		internal static unsafe PROCESS_DESIGNSHORT_NAME_FRAGMENTS FromScanner(XmlScanner2 s, out bool bScanEndTag)
		{
			PROCESS_DESIGNSHORT_NAME_FRAGMENTS obj = new PROCESS_DESIGNSHORT_NAME_FRAGMENTS();
			// No attributes are read here, so the character after the name should close the start
			// tag.
			bScanEndTag = true;
			// If we have a tag end, step 1 char
			if (((char*)s.Buffer)[s.Position] == '>')
			{
				s.Position += 1;
			}
			// With a slash we have a empty element tag
			else
			{
				// False for a self-closing tag: then no children or end tag are scanned.
				bScanEndTag = s.ScanEmptyTagEnd();
			}
			// If its not a empty element process the content
			if (bScanEndTag)
			{
				// Raised for the children and lowered after the loop, so the expected tag matches
				// this nesting level.
				s.Depth++;
				s.ExpectedTags[s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					// Process the content of the element
					s.SkipWhitespace();
					// 20 positions for '<' and the 19-character name plus one for IsTagNameEnd.
					s.EnsureCapacity(21);
					// Any other content, such as the parent's end tag, stops the loop without
					// being consumed; IsTagNameEnd(20) keeps a longer name with this prefix from
					// matching.
					if (*(ushort*)(s.Buffer + s.Position) != 60/*<*/
						|| *(ulong*)(s.Buffer + s.Position + 1) != 23081287397408851UL/*SHOR*/
						|| *(ulong*)(s.Buffer + s.Position + 5) != 18296208496590932UL/*T-NA*/
						|| *(ulong*)(s.Buffer + s.Position + 9) != 19703441647796301UL/*ME-F*/
						|| *(ulong*)(s.Buffer + s.Position + 13) != 21673878153658450UL/*RAGM*/
						|| *(uint*)(s.Buffer + s.Position + 17) != 5111877U/*EN*/
						|| (ushort)(*(ushort*)(s.Buffer + s.Position + 19) - 84) != 0
						|| !s.IsTagNameEnd(20)) { break; }
					// Skips '<' and the name (1 + 19 = 20).
					s.Position += 20;
					if (obj.m_SHORT_NAME_FRAGMENT == null)
						obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bMyScanEndTag;
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromScanner(s, out bMyScanEndTag));
					if (bMyScanEndTag)
					{
						// '</' plus the name is 2 + 19 = 21 positions, plus one that must close
						// the tag, so 22.
						s.EnsureCapacity(22);
						if (*(uint*)(s.Buffer + s.Position) != 0x2F003CU/*</*/
							|| *(ulong*)(s.Buffer + s.Position + 2) != 23081287397408851UL/*SHOR*/
							|| *(ulong*)(s.Buffer + s.Position + 6) != 18296208496590932UL/*T-NA*/
							|| *(ulong*)(s.Buffer + s.Position + 10) != 19703441647796301UL/*ME-F*/
							|| *(ulong*)(s.Buffer + s.Position + 14) != 21673878153658450UL/*RAGM*/
							|| *(uint*)(s.Buffer + s.Position + 18) != 5111877U/*EN*/
							|| (ushort)(*(ushort*)(s.Buffer + s.Position + 20) - 84) != 0)
						{
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
						}
						s.Position += 21;
						if (*(ushort*)(s.Buffer + s.Position) == 62) { s.Position++; } else s.ThrowTagEndExpected();
					}
				}
				// Shrinks capacity to the count of fragments read.
				if (obj.m_SHORT_NAME_FRAGMENT != null)
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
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

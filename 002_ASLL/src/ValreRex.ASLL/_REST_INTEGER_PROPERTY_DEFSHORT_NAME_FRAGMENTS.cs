/*
 * Writes and reads an XML element whose only content is a repeated list of SHORT-NAME-FRAGMENT
 * children. ToXml emits the wrapper tags and hands each non-null child to that child's own ToXml.
 * FromXml opens a scanner on the string, and FromXmlFragment walks the scanner's character buffer
 * by pointer, collecting consecutive child elements until some other tag appears. The scanner's
 * position and occurrence stack are shared with the child parsers.
 */
using UnionScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File__REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public partial class REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS
	{
		//elements
		/*Element 1*/
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		//xml dump, produces short seizable string
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.Check();
			ToXmlFragment(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		//partial xml dump, produces partial string representation
		internal void ToXmlFragment(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the tag plus delimiter characters, e.g. "SHORT-NAME-FRAGMENTS" (20
			// chars) gives 25.
			int iTagLen = 5 + sTag.Length;
			sbXml.EnsureFreeCapacity((uint)iTagLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			//elements
			/*Element 1*/
			if (m_SHORT_NAME_FRAGMENT != null) {
				// Null entries in the list are skipped, so they produce no output.
				foreach (SHORT_NAME_FRAGMENT aelt in m_SHORT_NAME_FRAGMENT) { if (aelt != null) { aelt.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); } }
			}
			sbXml.Write("</");
			sbXml.Write(sTag);
			sbXml.Write('>');
		}

		//xml read, reads short seizable string
		public static REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.Check();
			using (UnionScanner s = new UnionScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) { return FromXmlFragment(s, out _); }
		}

		//partial xml read, reads enclosed part of compound seizable string as long as it matches <tag ...>...</tag>
		internal static unsafe REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS FromXmlFragment(UnionScanner s, out bool bScanEndTag)
		{
			REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS iobj = new REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS(); bScanEndTag = true;
			char* pc = (char*)s.pcBuffer + s.iCharPos;
			// A '>' here closes the start tag directly; otherwise ScanStartTagRest decides whether
			// a body follows, and when it returns false no children are read.
			if (*pc == '>') { s.iCharPos++; } else { bScanEndTag = s.ScanStartTagRest(); }
			if (bScanEndTag)
			{
				//elements
				s.iOccurrence++;
				// Records the expected child name at the new depth, undone by the decrement after
				// the loop.
				s.asOccurrences[s.iOccurrence] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.AvoidLtBangCommentsAndWhitespace();
					/*Element 1*/
					s.EnsureAvailableCapacity(21);
					pc = (char*)s.pcBuffer + s.iCharPos;
					// 21 characters are needed: '<', the 19-character name, and one more for the
					// IsTagNameEnd check at offset 20.
					if (!(pc[0] == '<' && pc[1] == 'S'
						&& *(long*)(pc + 1) == 23081287397408851L /*SHOR*/
						&& *(long*)(pc + 5) == 18296208496590932L /*T-NA*/
						&& *(long*)(pc + 9) == 19703441647796301L /*ME-F*/
						&& *(long*)(pc + 13) == 21673878153658450L /*RAGM*/
						&& *(uint*)(pc + 17) == 5111877U /*EN*/
						&& *(ushort*)(pc + 19) == 84 /*T*/
						&& s.IsTagNameEnd(20u)))
					{
						break;
					}
					// Skips '<' plus the name; the list is created lazily, so it stays null when
					// no child is present.
					s.iCharPos += 20; if (iobj.m_SHORT_NAME_FRAGMENT == null) { iobj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
					iobj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlFragment(s, out bool bScanEndTag_elt));
					if (bScanEndTag_elt)
					{
						// The child left the scanner at its closing tag, which needs 22
						// characters: "</", the name and '>'.
						s.EnsureAvailableCapacity(22);
						pc = (char*)s.pcBuffer + s.iCharPos;
						if (*(uint*)pc != 3080252U /*</*/
							|| *(long*)(pc + 2) != 23081287397408851L /*SHOR*/
							|| *(long*)(pc + 6) != 18296208496590932L /*T-NA*/
							|| *(long*)(pc + 10) != 19703441647796301L /*ME-F*/
							|| *(long*)(pc + 14) != 21673878153658450L /*RAGM*/
							|| *(uint*)(pc + 18) != 5111877U /*EN*/
							|| *(ushort*)(pc + 20) != 84 /*T*/)
						{
							s.RequiredTagNotFoundException("SHORT-NAME-FRAGMENT");
						}
						// Skips "</" and the name, then requires '>' so the closing tag carries
						// nothing extra.
						s.iCharPos += 21; if (((char*)s.pcBuffer)[s.iCharPos] == '>') { s.iCharPos += 1; } else { s.UnexpectedAttributeOrMalformedException(); }
					}
				}
				if (iobj.m_SHORT_NAME_FRAGMENT != null) { iobj.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
				s.iOccurrence--; s.AvoidLtBangCommentsAndWhitespace();
			}
			else
			{
				s.AvoidLtBangCommentsAndWhitespace();
			}

			return iobj;
		}
	}
}

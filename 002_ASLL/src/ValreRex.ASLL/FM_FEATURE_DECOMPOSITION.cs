/*
 * Writes and reads two XML element types by hand. The first is FM_FEATURE_DECOMPOSITION, with
 * optional S and T attributes and optional CATEGORY, FEATURE-REFS, MAX and MIN children. The
 * second is FM_FEATURE_MAPSHORT_NAME_FRAGMENTS, which wraps a list of SHORT-NAME-FRAGMENT
 * children. Each ToXml writes the start tag, passes every non-null child to that child's own
 * ToXml, then closes the tag. Each FromXml builds an XmlStreamReader over the whole string and
 * hands it to an internal scan method; that method reads UTF-16 characters through pointers,
 * advances the scanner's position field past each matched tag, and reports through an out flag
 * whether a closing tag follows.
 */
using ValreRex.Xml.Dialects.File_FM_FEATURE_DECOMPOSITION;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
using XmlStreamReader = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	public partial class FM_FEATURE_DECOMPOSITION : ARObjectBase
	{
		// ATTRIBUTE
		protected CATEGORY_STRING m_CATEGORY;
		/// <summary>
		/// Null means the CATEGORY child is left out on write, and stays null after a parse that
		/// finds no CATEGORY element first among the children.
		/// </summary>
		public CATEGORY_STRING CATEGORY
		{
			get { return m_CATEGORY; }
			set { m_CATEGORY = value; }
		}

		// SEQUENCE
		protected FM_FEATURE_DECOMPOSITIONFEATURE_REFS m_FEATURE_REFS;
		public FM_FEATURE_DECOMPOSITIONFEATURE_REFS FEATURE_REFS
		{
			get { return m_FEATURE_REFS; }
			set { m_FEATURE_REFS = value; }
		}

		// ATTRIBUTE
		protected POSITIVE_INTEGER m_MAX;
		/// <summary>
		/// Written as a MAX child of type POSITIVE-INTEGER; gwy leaves it null unless a MAX element
		/// appears after any CATEGORY and FEATURE-REFS.
		/// </summary>
		public POSITIVE_INTEGER MAX
		{
			get { return m_MAX; }
			set { m_MAX = value; }
		}

		// ATTRIBUTE
		protected POSITIVE_INTEGER m_MIN;
		public POSITIVE_INTEGER MIN
		{
			get { return m_MIN; }
			set { m_MIN = value; }
		}

		/// <summary>
		/// Writes the element through __n2db1beb22c24b1d2b270bcc3 and then a CR LF pair, so the
		/// element ends its own line; sType is only compared with this type's name to decide on
		/// xsi:type.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType); sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
		}

		internal unsafe void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The size grows with the tag and with S and T at 8 per character; for a 10-character
			// tag, S null and a 3-character T it is 5+10+5+0+5+24+24+12 = 85, passed as a uint
			// before anything is written.
			int nSizeTotal = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 24 + 12;

			sbXml.__n25847212264bcb4a2fbc2383((uint)nSizeTotal);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

			// With sType "FM-FEATURE-DECOMPOSITION" no xsi:type is written; any other value, null
			// included, adds it.
			if (sType != "FM-FEATURE-DECOMPOSITION")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FM-FEATURE-DECOMPOSITION\"");
			}
			// S and T are written only when non-null, and their values go through
			// __n3a49d911419a67196df561c9 rather than the plain write used for fixed text.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// The start tag is always closed with '>' and a line break, so the element is never
			// written self-closing, even with no children.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// Children are written in the same order gwy expects them, so both methods must change
			// together if the order changes.
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_FEATURE_REFS != null)
			{
				m_FEATURE_REFS.ToXml(sbXml, "FEATURE-REFS");
			}
			if (m_MAX != null)
			{
				m_MAX.ToXml(sbXml, "MAX", "POSITIVE-INTEGER");
			}
			if (m_MIN != null)
			{
				m_MIN.ToXml(sbXml, "MIN", "POSITIVE-INTEGER");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}


		/// <summary>
		/// Searches an FM-FEATURE-DECOMPOSITION from the specified string and
		/// returns it.
		/// </summary>
		public static FM_FEATURE_DECOMPOSITION FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner even when gwy throws, and the end-tag flag is
			// not needed at the top level.
			using (XmlStreamReader s = new XmlStreamReader(sXml, "FM-FEATURE-DECOMPOSITION", false))
			{
				bool bScanEndTag;
				return gwy(s, out bScanEndTag);
			}
		}


		/// <summary>
		/// Expects the scanner positioned just after the element name; returns a new instance in
		/// which only the attributes and children found are set.
		/// </summary>
		internal static unsafe FM_FEATURE_DECOMPOSITION gwy(XmlStreamReader s, out bool bScanEndTag)
		{
			FM_FEATURE_DECOMPOSITION result = new FM_FEATURE_DECOMPOSITION();

			// These flags turn a repeated attribute into an error, so S="a" S="b" throws
			// AttributeAlreadyPresent on the second S.
			bool bVisitedS = false;
			bool bVisitedT = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(2);
				// The attribute name being tried is stored on the scanner before each test and
				// reset to null once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Two UTF-16 characters are read as one 32-bit word, so a single compare tests
				// both at once.
				if (*(uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779u) // S=
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bVisitedS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyPresent, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					bVisitedS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780u) // T=
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bVisitedT)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyPresent, "T", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_T = s.__n895a7a184db74916e849a5ff();
						bVisitedT = true;
					}
					else
					{
						// Only '>' or '/>' ends the loop; at any other position
						// __n81a45d805e05f83160c284ff is called and the loop tries S and T again.
						if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62
							|| *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 62) // '>' or '/>'
						{
							break;
						}
						s.__n81a45d805e05f83160c284ff();
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// A plain '>' means content follows and the flag stays true; otherwise
			// __nfe493f531edc16447b242354 decides the flag.
			if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // '>'
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				// For each child the counter is raised and the expected name stored at that index,
				// then lowered again after the child, so it ends where it started.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				// 10 is the length of '<CATEGORY' (9) plus one character.
				s.__n25847212264bcb4a2fbc2383(10);
				// Each read word has its expected value subtracted and the results are OR-ed
				// together, which gives zero only when every word matches; the final call is also
				// passed the prefix length and must return true.
				if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
				&& *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) == 84
				&& ((*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) - 19422134174548035L)
				| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) - 25051625119744071L)) == 0L
				&& s.__nc8d19c0233e2ff22d8e08c18(9u)) // CATEGORY
				{
					s.__nfbf985a0b409cfd823ca7453 += 9u; // '<CATEGORY'
					bool bCategoryEndTag;
					// The out flag from afb decides whether a closing tag is matched here; when it
					// is false, no '</CATEGORY>' is looked for.
					result.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.afb(s, out bCategoryEndTag);
					if (bCategoryEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						// On a mismatch __ne0e72642323c3b9944a1ee93 is called with the expected
						// name, and the position then still advances by 10.
						if ((*((uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252u
						| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) - 19422134174548035L)
						| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) - 25051625119744071L)) != 0L) // '</CATEGORY>'
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453 += 10; // '</CATEGORY' = 10
						if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // '>'
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// Children are optional but strictly ordered; if MIN came before MAX, the MAX test
				// would fail, MIN would be read, and the MAX element would be left at the scanner
				// position for the caller.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FEATURE-REFS";
				s.__n25847212264bcb4a2fbc2383(14);
				// Three 64-bit words cover the 12 characters after '<', together with the separate
				// checks on '<' and the character at offset 3.
				if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
				&& *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) == 65
				&& ((*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) - 23644177221091398L)
				| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) - 12666670310096981L)
				| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) - 23362723719217234L)) == 0L
				&& s.__nc8d19c0233e2ff22d8e08c18(13u)) // FEATURE-REFS
				{
					s.__nfbf985a0b409cfd823ca7453 += 13u; // '<FEATURE-REFS'
					bool bFeatureRefsEndTag;
					result.m_FEATURE_REFS = ValreRex.ASLL.FM_FEATURE_DECOMPOSITIONFEATURE_REFS.gwx(s, out bFeatureRefsEndTag);
					if (bFeatureRefsEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						if ((*((uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252u
						| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) - 23644177221091398L)
						| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) - 12666670310096981L)
						| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) - 23362723719217234L)) != 0L) // '</FEATURE-REFS>'
						{
							s.__ne0e72642323c3b9944a1ee93("FEATURE-REFS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 14u; // '</FEATURE-REFS' = 14
						if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // '>'
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MAX";
				s.__n25847212264bcb4a2fbc2383(5);
				// MAX is short, so a 32-bit word and a 16-bit character replace the 64-bit words
				// used for longer names.
				if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
				&& *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) == 88
				&& ((int)(*((uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 4259917u)
				| *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) - 88) == 0
				&& s.__nc8d19c0233e2ff22d8e08c18(4u)) // MAX
				{
					s.__nfbf985a0b409cfd823ca7453 += 4u; // '<MAX'
					bool bMaxEndTag;
					// MAX and MIN are both read by POSITIVE_INTEGER.odk and follow the same
					// closing-tag handling as CATEGORY.
					result.m_MAX = ValreRex.ASLL.POSITIVE_INTEGER.odk(s, out bMaxEndTag);
					if (bMaxEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(6);
						if (((int)(*((uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252u)
						| (int)(*((uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 4259917u)
						| *((ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)) - 88) != 0) // '</MAX>'
						{
							s.__ne0e72642323c3b9944a1ee93("MAX");
						}
						s.__nfbf985a0b409cfd823ca7453 += 5; // '</MAX' = 5
						if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // '>'
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MIN";
				s.__n25847212264bcb4a2fbc2383(5);
				if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
				&& *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) == 78
				&& ((int)(*((uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 4784205u)
				| *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3u) * 2) - 78) == 0
				&& s.__nc8d19c0233e2ff22d8e08c18(4u)) // MIN
				{
					s.__nfbf985a0b409cfd823ca7453 += 4u; // '<MIN'
					bool bMinEndTag;
					result.m_MIN = ValreRex.ASLL.POSITIVE_INTEGER.odk(s, out bMinEndTag);
					if (bMinEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(6);
						if (((int)(*((uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252u)
						| (int)(*((uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 4784205u)
						| *((ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)) - 78) != 0) // '</MIN>'
						{
							s.__ne0e72642323c3b9944a1ee93("MIN");
						}
						s.__nfbf985a0b409cfd823ca7453 += 5; // '</MIN' = 5
						if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // '>'
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// After MIN nothing more is scanned for this element; anything left before its end
				// is left to the caller.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// When no content follows, no children are scanned and the result keeps only its
				// attributes.
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
	public partial class FM_FEATURE_MAPSHORT_NAME_FRAGMENTS
	{
		// LIST/ARRAY
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		/// Null when no fragment was read; entries that are null are skipped on write.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		/// <summary>
		/// Unlike the other ToXml, this takes no type name and never writes xsi:type.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			WriteXmlElement(sbXml, sTag); sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
		}

		internal void WriteXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Only the tag length counts here; "SHORT-NAME-FRAGMENTS" (20 characters) gives 25.
			int nSizeTotal = 5 + sTag.Length;

			sbXml.__n25847212264bcb4a2fbc2383((uint)nSizeTotal);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// A null list and an empty list give the same output: the start and end tags with
			// nothing between.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if (SHORT_NAME_FRAGMENT != null)
					{
						SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Searches an FM-FEATURE-MAPSHORT-NAME-FRAGMENTS from the specified string and
		/// returns it.
		/// </summary>
		public static FM_FEATURE_MAPSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (XmlStreamReader s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return gxa(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// No attribute loop runs, so the scan starts at the '&gt;' test.
		/// </summary>
		internal static unsafe FM_FEATURE_MAPSHORT_NAME_FRAGMENTS gxa(XmlStreamReader s, out bool bScanEndTag)
		{
			FM_FEATURE_MAPSHORT_NAME_FRAGMENTS result = new FM_FEATURE_MAPSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // '>'
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				// When the start tag does not end in '>', __nb20b79d72fb45f4d02c9b038 decides
				// whether content follows.
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// The counter is raised once for the whole loop because every child shares the
				// same name.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					// 21 is the length of '<SHORT-NAME-FRAGMENT' (20) plus one character.
					s.__n25847212264bcb4a2fbc2383(21);
					// The loop ends at the first position that is not this opening tag, so any
					// other element ends the list.
					if (!(*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
					&& *(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 83
					&& ((*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) - 23081287397408851L)
					| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) - 18296208496590932L)
					| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) - 19703441647796301L)
					| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) - 21673878153658450L)
					| (*((uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u) * 2)) - 5111877u)
					| *((ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19u) * 2)) - 84) == 0
					&& s.__nc8d19c0233e2ff22d8e08c18(20u))) // SHORT-NAME-FRAGMENT
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 20u; // '<SHORT-NAME-FRAGMENT'
					// The list is created only on the first match, so an element with no fragments
					// leaves it null.
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bFragmentEndTag;
					// Fragments are added in document order, each read by aef, whose out flag
					// decides whether a closing tag is matched.
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bFragmentEndTag));
					if (bFragmentEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						if ((*((uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252u
						| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) - 23081287397408851L)
						| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) - 18296208496590932L)
						| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) - 19703441647796301L)
						| (*(long*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) - 21673878153658450L)
						| (*((uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u) * 2)) - 5111877u)
						| *((ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20u) * 2)) - 84) != 0L) // '</SHORT-NAME-FRAGMENT>'
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						// The position advances past the closing name even after a mismatch was
						// reported.
						s.__nfbf985a0b409cfd823ca7453 += 21; // '</SHORT-NAME-FRAGMENT' = 21
						if (*(ushort*)((ulong)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // '>'
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					// TrimExcess cuts the list's spare capacity down to its count once the loop is
					// done.
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Lowering the counter here matches the single raise before the loop.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// With no content, the result is returned with a null list.
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}

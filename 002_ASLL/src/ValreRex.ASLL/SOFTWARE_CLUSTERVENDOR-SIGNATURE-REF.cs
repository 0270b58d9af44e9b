/*
 * Converts one XML element with a DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes, and optional text to and from an object, with DEST typed by a different enum than
 * the release-notes reference. ToXml hands off to the internal writer, which sizes the buffer and
 * then emits the tag, the attributes in a set order, the text and the closing tag. FromXml builds
 * a scanner and calls FromScan, which walks the attributes, refuses repeats and a missing DEST,
 * and then reads body text on one of two paths. The inherited attribute fields and m_Value are
 * shared by both directions.
 */
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
using XmlScan = global::Native.XmlStreamScanner;

	public partial class SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF : ARRefBase
	{
		/// <summary>
		/// Holds the DEST attribute. It is mandatory when parsing, so FromScan always sets it from
		/// the input or throws.
		/// </summary>
		protected CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Text between the tags. It is left out of the output when null.
		/// </summary>
		protected string m_Value;

		public CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM DEST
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

		/// <summary>
		/// Follows the element with a carriage return and line feed so that each element ends its
		/// own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserved size: constant counts for names and punctuation, plus eight per character
			// of every non-null attribute string. For sTag "VENDOR-SIGNATURE-REF" (20 characters)
			// with no attributes set, the total is 5+20+8+26+5+5+8+19+9+36+12 = 153. A
			// three-character m_T raises it by 24, to 177.
			int capacity = 5 + sTag.Length + 8 + 26 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 36 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The type attribute is added only when the declared type name given by the caller is
			// not this element's own.
			if (sType != "SOFTWARE-CLUSTERVENDOR-SIGNATURE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SOFTWARE-CLUSTERVENDOR-SIGNATURE-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// DEST always appears. Its value text is written only for enum values under 1;
			// otherwise the attribute is empty.
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fo[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when non-null, always in the order S, T,
			// BASE, BLUEPRINT-VALUE, INDEX.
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
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			// The closing tag is written whether or not m_Value was null.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Entry point for a whole string. The using block disposes the scanner, and the end-tag
		/// result is ignored.
		/// </summary>
		public static SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (XmlScan xmlScan = new XmlScan(sXml, "VENDOR-SIGNATURE-REF", false))
			{
				return FromScan(xmlScan, out var _);
			}
		}

		/// <summary>
		/// Fills a new object from the scanner, accepting attributes in any order. A second copy of
		/// a known attribute throws UniqueSubtagAlreadyExists, and a missing DEST throws
		/// MandatorySubtagMissing after the loop. bScanEndTag tells the caller whether the path
		/// that reads m_Value was taken.
		/// </summary>
		internal unsafe static SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF FromScan(XmlScan scan, out bool bScanEndTag)
		{
			SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF result = new SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF();
			// Per-attribute seen flags, used for the duplicate checks and the final DEST check.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				scan.__n5e747b5623309ecb8547ce49();
				scan.__n25847212264bcb4a2fbc2383(16);
				// p is the buffer start plus twice the cursor, because each UTF-16 character is
				// two bytes. A cursor of 7 gives a 14-byte offset.
				ushort* p = (ushort*)((nint)scan.__nc02178d24f5ed778c06f45b1 + (nint)(scan.__nfbf985a0b409cfd823ca7453 * 2ul));
				// The scanner is told which attribute is being tried before each match. After the
				// loop it is set back to null.
				scan.__n24ab43d3dfc57203cd8291af = "DEST";
				// Matching compares wide reads at p against constants and ORs the differences, so
				// the whole test is zero only on an exact match. The p[1] comparison
				// short-circuits most misses.
				if (p[1] == 69 && (*(long*)p - 23644254530502724L | (long)(ulong)(uint)(p[4] - 61)) == 0L)
				{
					// The cursor moves past the matched span before the duplicate test runs.
					scan.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasDest)
					{
						throw new XmlScanException(Error.UniqueSubtagAlreadyExists, "DEST", scan.__nc56c8504fd170a4b9af90909);
					}
					// The enum conversion uses the same member that the writer indexes for DEST,
					// so both directions share one mapping.
					result.m_DEST = (CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM)scan.__n94e3eb4631c0de35e1c1c7c6(c.e.fo);
					hasDest = true;
					continue;
				}
				scan.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*)p == 3997779u)
				{
					scan.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.UniqueSubtagAlreadyExists, "S", scan.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = scan.__n895a7a184db74916e849a5ff();
					hasS = true;
					continue;
				}
				scan.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)p == 3997780u)
				{
					scan.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.UniqueSubtagAlreadyExists, "T", scan.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = scan.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}
				scan.__n24ab43d3dfc57203cd8291af = "BASE";
				if (p[1] == 65 && (*(long*)p - 19422129879580738L | (long)(ulong)(uint)(p[4] - 61)) == 0L)
				{
					scan.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasBase)
					{
						throw new XmlScanException(Error.UniqueSubtagAlreadyExists, "BASE", scan.__nc56c8504fd170a4b9af90909);
					}
					result.m_BASE = scan.__n895a7a184db74916e849a5ff();
					hasBase = true;
					continue;
				}
				scan.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// This name is compared over four 64-bit reads covering sixteen characters.
				if (p[1] == 76 && (*(long*)p - 19422138470236226L | *(long*)(p + 4) - 21955361721417808L | *(long*)(p + 8) - 18296242856329300L | *(long*)(p + 12) - 17170269937664076L) == 0L)
				{
					scan.__nfbf985a0b409cfd823ca7453 += 16u;
					if (hasBlueprintValue)
					{
						throw new XmlScanException(Error.UniqueSubtagAlreadyExists, "BLUEPRINT-VALUE", scan.__nc56c8504fd170a4b9af90909);
					}
					result.m_BLUEPRINT_VALUE = scan.__n895a7a184db74916e849a5ff();
					hasBlueprintValue = true;
					continue;
				}
				scan.__n24ab43d3dfc57203cd8291af = "INDEX";
				if (p[1] == 78 && (*(long*)p - 19422065455923273L | (long)(ulong)(*(uint*)(p + 4) - 3997784u)) == 0L)
				{
					scan.__nfbf985a0b409cfd823ca7453 += 6u;
					if (hasIndex)
					{
						throw new XmlScanException(Error.UniqueSubtagAlreadyExists, "INDEX", scan.__nc56c8504fd170a4b9af90909);
					}
					// No continue is needed after this last test, because the else only handles
					// the no-match case.
					result.m_INDEX = scan.__n895a7a184db74916e849a5ff();
					hasIndex = true;
				}
				else
				{
					// Attribute reading stops only at one of two fixed sequences. The shorter one
					// decides the body path after the loop.
					if (p[0] == 62 || (p[0] == 47 && p[1] == 62))
					{
						break;
					}
					// Unrecognised attributes are passed to this scanner call before the next
					// pass.
					scan.__n81a45d805e05f83160c284ff();
				}
			}
			scan.__n24ab43d3dfc57203cd8291af = null;
			// DEST is validated only after every attribute has been read, so its position in the
			// tag does not matter.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MandatorySubtagMissing, "SOFTWARE-CLUSTERVENDOR-SIGNATURE-REF", scan.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// When the single terminating character is at the cursor, it is skipped and the body
			// is read. Otherwise the scanner call below sets the flag.
			if (*(ushort*)((nint)scan.__nc02178d24f5ed778c06f45b1 + (nint)(scan.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
			{
				scan.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = scan.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string text = scan.__n07a82d4871b7af9b64a27f37();
				// m_Value is the concatenation of two successive scanner reads.
				result.m_Value = text + scan.__n2b556f842dd784d15915e97c();
				scan.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// The same scanner call ends both branches.
				scan.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}

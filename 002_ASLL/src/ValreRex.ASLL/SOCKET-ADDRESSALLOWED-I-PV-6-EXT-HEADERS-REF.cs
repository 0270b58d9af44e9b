/*
 * Converts one element to and from XML: a required DEST enum attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings, and a text body held in Value. ToXml hands the element to
 * __n2db1beb22c24b1d2b270bcc3 and then adds a line break. FromXml wraps the string in a scanner
 * and passes it to ScanXml. ScanXml reads the attributes in any order, rejects a repeated
 * attribute or a missing DEST, and reads the text body only when content follows the start tag.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF;
using ValreRex.Xml.Helper;


using d.h;

#pragma warning disable CS0649
#pragma warning disable CS0162
#pragma warning disable CS8073
#pragma warning disable SA1513
#pragma warning disable SA1202
#pragma warning disable SA1507
#pragma warning disable SA1011
#pragma warning disable SA1312
#pragma warning disable SA1515
#pragma warning disable SA1108
#pragma warning disable SA1649
#pragma warning disable SA1209
#pragma warning disable CS8073

namespace ValreRex.ASLL
{
	public partial class SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF : ARRefBase
	{
		/// <summary>
		/// Required when reading: ScanXml throws XmlElementMissing if no DEST attribute was found.
		/// </summary>
		protected I_PV_6_EXT_HEADER_FILTER_LIST__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// After a scan that reads content, this is never null, because C# concatenation turns two
		/// null strings into an empty string.
		/// </summary>
		protected string m_Value;

		public I_PV_6_EXT_HEADER_FILTER_LIST__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

		public string Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The CR LF pair comes after the end tag, and only here; __n2db1beb22c24b1d2b270bcc3
			// writes no line break of its own.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The count is fixed numbers plus the tag length plus 8 per character of each non-null
			// string attribute; m_Value is not counted. With a 1-character tag and all strings
			// null it is 145, and an S of 3 characters adds 24, giving 169.
			int num = 5 + sTag.Length + 8 + 29 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 44 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller's type name differs from this element's own
			// name.
			if (sType != "SOCKET-ADDRESSALLOWED-I-PV-6-EXT-HEADERS-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SOCKET-ADDRESSALLOWED-I-PV-6-EXT-HEADERS-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// The DEST attribute is always opened, but a value is written only when the enum's
			// underlying number is below 1, taken from e.oh at that index; at 1 or more the
			// attribute is written empty.
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(e.oh[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// A null string leaves the attribute out, while an empty string still writes it with
			// an empty value.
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
			// A null Value writes no text between the tags; sTag is passed again afterwards to
			// __n6d83278b37037cb5896dce68.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();
			// The scanner is disposed when the using block ends, and the end-tag flag that ScanXml
			// reports is dropped.
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "ALLOWED-I-PV-6-EXT-HEADERS-REF", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		internal static unsafe SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF ScanXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF oData = new SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF();
			// flag through flag6 track DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in that order,
			// so a second copy of any of them throws XmlAttributeDoubled.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			// Each pass sets __n24ab43d3dfc57203cd8291af to the name being tried and then tests
			// the cursor against it. On a match it moves the cursor past the name, reads the value
			// and starts over, so attribute order in the input does not matter.
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Names are matched by reading 16-bit units through pointers at offsets from
				// __nfbf985a0b409cfd823ca7453 and OR-ing their differences from constants; the
				// result is zero only when every part matches.
				if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2uL)) == 69 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 23644254530502724L | *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2uL)) - 61) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (flag)
					{
						throw new XmlScanException(Error.XmlAttributeDoubled, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// DEST is read through __n94e3eb4631c0de35e1c1c7c6 with e.oh, and the result
					// is cast straight to the enum.
					oData.m_DEST = (I_PV_6_EXT_HEADER_FILTER_LIST__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(e.oh);
					flag = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.XmlAttributeDoubled, "S", s.__nc56c8504fd170a4b9af90909);
					}
					oData.m_S = s.__n895a7a184db74916e849a5ff();
					flag2 = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (flag3)
					{
						throw new XmlScanException(Error.XmlAttributeDoubled, "T", s.__nc56c8504fd170a4b9af90909);
					}
					oData.m_T = s.__n895a7a184db74916e849a5ff();
					flag3 = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2uL)) == 65 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 19422129879580738L | *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2uL)) - 61) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (flag4)
					{
						throw new XmlScanException(Error.XmlAttributeDoubled, "BASE", s.__nc56c8504fd170a4b9af90909);
					}
					oData.m_BASE = s.__n895a7a184db74916e849a5ff();
					flag4 = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2uL)) == 76 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 19422138470236226L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2uL)) - 21955361721417808L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2uL)) - 18296242856329300L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2uL)) - 17170269937664076L) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					if (flag5)
					{
						throw new XmlScanException(Error.XmlAttributeDoubled, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					}
					oData.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					flag5 = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2uL)) == 78 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 19422065455923273L | (long)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2uL)) - 3997784)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6u;
					if (flag6)
					{
						throw new XmlScanException(Error.XmlAttributeDoubled, "INDEX", s.__nc56c8504fd170a4b9af90909);
					}
					oData.m_INDEX = s.__n895a7a184db74916e849a5ff();
					flag6 = true;
					continue;
				}
				// The loop exits only on the two patterns tested here; any other input goes to
				// __n81a45d805e05f83160c284ff, and the name tests run again.
				if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62 || (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 47 && *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2uL)) == 62))
				{
					break;
				}
				s.__n81a45d805e05f83160c284ff();
			}
			// After the attribute loop the name field is cleared. A missing DEST then fails the
			// whole scan, even when every other attribute was present.
			s.__n24ab43d3dfc57203cd8291af = null;
			if (!flag)
			{
				throw new XmlScanException(Error.XmlElementMissing, "SOCKET-ADDRESSALLOWED-I-PV-6-EXT-HEADERS-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// bScanEndTag starts as true. If the start tag closes at the cursor, the cursor steps
			// past it; otherwise __nfe493f531edc16447b242354 decides the flag.
			if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 * 2uL)) != 62)
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			else
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			if (bScanEndTag)
			{
				// Value is built from two reads joined together; both branches call
				// __n5e747b5623309ecb8547ce49 before returning.
				string value = s.__n07a82d4871b7af9b64a27f37();
				oData.m_Value = value + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return oData;
		}
	}
}

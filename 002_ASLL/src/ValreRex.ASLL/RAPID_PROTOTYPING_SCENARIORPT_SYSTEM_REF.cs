/*
 * Serializes and parses one reference element whose required DEST attribute is an enum, with
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes and optional text content.
 * ToXml delegates to __n2db1beb22c24b1d2b270bcc3, which writes the start tag, attributes, text and
 * closing call in a fixed order. FromXml opens an XmlStreamReader over a string and hands it to
 * kcf, which scans attributes by comparing raw characters at the reader's cursor, rejects repeats,
 * requires DEST, and then reads the text content.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAPID_PROTOTYPING_SCENARIORPT_SYSTEM_REF;
using System.Runtime.CompilerServices;

using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class RAPID_PROTOTYPING_SCENARIORPT_SYSTEM_REF : ARRefBase
	{
		/// <summary>
		/// Written as text only when its integer value is below 1; kcf throws MISSING_ATTRIBUTE if
		/// the attribute is absent.
		/// </summary>
		protected SYSTEM__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content; kcf sets it by concatenating the results of two reader calls, and
		/// ToXml skips it when null.
		/// </summary>
		protected string m_Value;

		public SYSTEM__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// A CR LF pair is appended after the element, so each ToXml call ends its output with
			// a line break.
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate adds fixed amounts to 8 per character of each non-null string
			// attribute; for example, a 10-character tag with all five strings null gives
			// 5+10+8+6+5+5+8+19+9+40+12 = 127.
			int nCapacity = 5 + sTag.Length + 8 + 6 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 40 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is emitted only when the caller's expected type name differs
			// from this element's own name.
			if (sType != "RAPID-PROTOTYPING-SCENARIORPT-SYSTEM-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"RAPID-PROTOTYPING-SCENARIORPT-SYSTEM-REF\"");
			}
			// DEST is always written, but its value is looked up by indexing c.e.mi with the
			// enum's integer value only when that value is below 1; otherwise it comes out as an
			// empty quoted value.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.mi[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is emitted only when non-null, always in the order S, T,
			// BASE, BLUEPRINT-VALUE, INDEX, and its value goes through
			// __n3a49d911419a67196df561c9.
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
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The bScanEndTag result from kcf is discarded here, and the using block disposes the
		/// reader even when kcf throws.
		/// </summary>
		public static RAPID_PROTOTYPING_SCENARIORPT_SYSTEM_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "RPT-SYSTEM-REF", overloadSwitch: false))
			{
				bool bScanEndTag;
				return kcf(xmlStreamReader, out bScanEndTag);
			}
		}

		/// <summary>
		/// Each attribute test reads UTF-16 characters through the pointer
		/// __nc02178d24f5ed778c06f45b1 at the character index __nfbf985a0b409cfd823ca7453, so byte
		/// offsets are that index times 2.
		/// </summary>
		internal static RAPID_PROTOTYPING_SCENARIORPT_SYSTEM_REF kcf(XmlStreamReader s, out bool bScanEndTag)
		{
			RAPID_PROTOTYPING_SCENARIORPT_SYSTEM_REF result = new RAPID_PROTOTYPING_SCENARIORPT_SYSTEM_REF();
			// One flag per attribute makes a second occurrence throw DUPLICATED_ATTRIBUTE with the
			// value of __nc56c8504fd170a4b9af90909.
			bool bDestSeen = false;
			bool bSSeen = false;
			bool bTSeen = false;
			bool bBaseSeen = false;
			bool bBlueprintValueSeen = false;
			bool bIndexSeen = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16u);
				// __n24ab43d3dfc57203cd8291af is set to each attribute's name just before that
				// attribute's test and is cleared to null once scanning ends.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				unsafe
				{
					// The single-character check at cursor+1 runs before the wider compares, and
					// ORing the differences gives zero only when every compared chunk equals its
					// constant; on a match the cursor moves 5 characters.
					if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 69 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 23644254530502724L | (long)(ulong)(*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61)) == 0L)
					{
						s.__nfbf985a0b409cfd823ca7453 += 5u;
						if (bDestSeen)
						{
							throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
						}
						// DEST's value is read by passing c.e.mi to __n94e3eb4631c0de35e1c1c7c6
						// and casting the returned integer to the enum.
						result.m_DEST = (SYSTEM__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.mi);
						bDestSeen = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "S";
					// One 32-bit read covers two characters; on a match the cursor moves 2
					// characters.
					if (*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bSSeen)
						{
							throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_S = s.__n895a7a184db74916e849a5ff();
						bSSeen = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bTSeen)
						{
							throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_T = s.__n895a7a184db74916e849a5ff();
						bTSeen = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "BASE";
					if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 65 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422129879580738L | (long)(ulong)(*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61)) == 0L)
					{
						s.__nfbf985a0b409cfd823ca7453 += 5u;
						if (bBaseSeen)
						{
							throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_BASE = s.__n895a7a184db74916e849a5ff();
						bBaseSeen = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
					// Four 64-bit reads cover characters 0 to 15, matching the 16-character
					// advance below.
					if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 76 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422138470236226L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 21955361721417808L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) - 18296242856329300L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 17170269937664076L) == 0L)
					{
						s.__nfbf985a0b409cfd823ca7453 += 16u;
						if (bBlueprintValueSeen)
						{
							throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
						bBlueprintValueSeen = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "INDEX";
					// A 64-bit read covers characters 0 to 3 and a 32-bit read covers 4 and 5, so
					// a match moves the cursor 6 characters.
					if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 78 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422065455923273L | (long)(ulong)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 3997784)) == 0L)
					{
						s.__nfbf985a0b409cfd823ca7453 += 6u;
						if (bIndexSeen)
						{
							throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_INDEX = s.__n895a7a184db74916e849a5ff();
						bIndexSeen = true;
						continue;
					}
					// If no attribute matched and the cursor holds neither char 62 nor the pair
					// 47, 62, __n81a45d805e05f83160c284ff handles that attribute and scanning
					// continues; otherwise the loop breaks.
					if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * 2)) != 62 && (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * 2)) != 47 || *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) != 62))
					{
						s.__n81a45d805e05f83160c284ff();
						continue;
					}
				}
				break;
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute; the exception names the element rather than the
			// attribute.
			if (!bDestSeen)
			{
				throw new XmlScanException(Error.MISSING_ATTRIBUTE, "RAPID-PROTOTYPING-SCENARIORPT-SYSTEM-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			unsafe
			{
				// If the cursor is on char 62, it steps past it and text is read; otherwise
				// __nfe493f531edc16447b242354 decides whether text follows.
				if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (uint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
				{
					s.__nfbf985a0b409cfd823ca7453++;
				}
				else
				{
					bScanEndTag = s.__nfe493f531edc16447b242354();
				}
			}
			if (bScanEndTag)
			{
				string sText = s.__n07a82d4871b7af9b64a27f37();
				// C# evaluates left to right, so __n07a82d4871b7af9b64a27f37 runs before
				// __n2b556f842dd784d15915e97c.
				result.m_Value = sText + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
				return result;
			}
			// Both exits call __n5e747b5623309ecb8547ce49 before returning, and in this path
			// m_Value stays null.
			s.__n5e747b5623309ecb8547ce49();
			return result;
		}
	}
}

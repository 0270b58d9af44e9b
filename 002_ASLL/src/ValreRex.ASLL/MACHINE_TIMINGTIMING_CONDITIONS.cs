/*
 * Serializes a wrapper element holding a list of timing conditions to an XmlStreamWriter and
 * parses it back from XML text. ToXml calls iin, which writes the start tag, each non-null child
 * through its own ToXml, and the end tag. FromXml wraps the string in a scanner and calls iio,
 * which matches child start tags by pointer reads on the scanner's buffer and hands each one to
 * TIMING_CONDITION.myz. The scanner's position and its name-depth array are shared state, so each
 * child parser must leave the position just past what it consumed.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MACHINE_TIMINGTIMING_CONDITIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class MACHINE_TIMINGTIMING_CONDITIONS
	{
		/// <summary>
		/// Stays null when parsing finds no children.
		/// </summary>
		protected List<TIMING_CONDITION> m_TIMING_CONDITION;

		public List<TIMING_CONDITION> TIMING_CONDITION
		{
			get
			{
				return m_TIMING_CONDITION;
			}
			set
			{
				m_TIMING_CONDITION = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// Writes the element, then ends the line after its closing tag.
			iin(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void iin(XmlStreamWriter sbXml, string sTag)
		{
			// For a 17-character tag, 22 is reserved.
			int capacity = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Null lists and null entries are skipped, leaving just the enclosing tags.
			if (m_TIMING_CONDITION != null)
			{
				foreach (TIMING_CONDITION tIMING_CONDITION in m_TIMING_CONDITION)
				{
					if (tIMING_CONDITION != null)
					{
						tIMING_CONDITION.ToXml(sbXml, "TIMING-CONDITION", "TIMING-CONDITION");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static MACHINE_TIMINGTIMING_CONDITIONS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is disposed when parsing returns.
			using (__n6045912dfca806d1449910ff reader = new __n6045912dfca806d1449910ff(sXml, "TIMING-CONDITIONS", false))
			{
				bool bScanEndTag;
				return iio(reader, out bScanEndTag);
			}
		}

		internal unsafe static MACHINE_TIMINGTIMING_CONDITIONS iio(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			MACHINE_TIMINGTIMING_CONDITIONS mACHINE_TIMINGTIMING_CONDITIONS = new MACHINE_TIMINGTIMING_CONDITIONS();
			bScanEndTag = true;
			// A current character equal to 62 is consumed; otherwise the scanner call sets whether
			// content follows.
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// Pushes the child name; the pop after the loop keeps depth balanced.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TIMING-CONDITION";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(18);
					// Checks 17 characters against fixed constants in long-sized chunks; any
					// difference or a failed scanner check stops the loop.
					if ((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) != 60 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))) != 84 || ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 20548004017143892L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18859016717795406L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 20547965362765903L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 21955387490631764L)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(17u))
					{
						break;
					}
					// Advances past the matched characters so myz starts right after them.
					s.__nfbf985a0b409cfd823ca7453 += 17u;
					if (mACHINE_TIMINGTIMING_CONDITIONS.m_TIMING_CONDITION == null)
					{
						mACHINE_TIMINGTIMING_CONDITIONS.m_TIMING_CONDITION = new List<TIMING_CONDITION>();
					}
					bool bScanEndTag2;
					mACHINE_TIMINGTIMING_CONDITIONS.m_TIMING_CONDITION.Add(ValreRex.ASLL.TIMING_CONDITION.myz(s, out bScanEndTag2));
					// A child with content must be followed by its 18-character closing sequence;
					// a mismatch goes to the scanner's handler.
					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(19);
						if (((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 20548004017143892L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18859016717795406L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 20547965362765903L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 21955387490631764L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("TIMING-CONDITION");
						}
						s.__nfbf985a0b409cfd823ca7453 += 18u;
						if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							// Anything other than 62 after the closing sequence is left to the
							// scanner to handle.
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (mACHINE_TIMINGTIMING_CONDITIONS.m_TIMING_CONDITION != null)
				{
					// Trimmed once, since parsing is finished with this list.
					mACHINE_TIMINGTIMING_CONDITIONS.m_TIMING_CONDITION.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return mACHINE_TIMINGTIMING_CONDITIONS;
		}
	}
}

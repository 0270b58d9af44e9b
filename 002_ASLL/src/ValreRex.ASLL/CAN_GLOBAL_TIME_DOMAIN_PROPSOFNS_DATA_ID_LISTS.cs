/*
 * Reads and writes an XML element holding POSITIVE_INTEGER values, one per child element.
 * Serialising goes ToXml → WriteXmlContent → each item's ToXml. Parsing goes FromXml → ReadXml,
 * which repeatedly matches a child open tag in the scanner's char buffer and hands off to
 * POSITIVE_INTEGER.ReadXml. The scanner's cursor is shared state: each match advances it, and the
 * child reader continues from wherever it was left.
 */
using ValreRex.Xml.Dialects.File_CAN_GLOBAL_TIME_DOMAIN_PROPSOFNS_DATA_ID_LISTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class CAN_GLOBAL_TIME_DOMAIN_PROPSOFNS_DATA_ID_LISTS
{
	/// <summary>
	/// Null means no children. Reading never produces an empty list, only null or a list with at
	/// least one entry.
	/// </summary>
	protected List<POSITIVE_INTEGER> m_OFNS_DATA_ID_LIST;

	public System.Collections.Generic.List<POSITIVE_INTEGER> OFNS_DATA_ID_LIST
	{
		get { return m_OFNS_DATA_ID_LIST; }
		set { m_OFNS_DATA_ID_LIST = value; }
	}


	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		WriteXmlContent(sbXml, sTag);
		// The CR LF written here follows the close tag that WriteXmlContent wrote.
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}

	internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
	{
		// '<' plus tag plus '>' plus CR LF is tag length plus 4 chars, and one more is passed. For
		// an 18-char tag that gives 23.
		int nLen = 5 + sTag.Length;
		sbXml.__n25847212264bcb4a2fbc2383((uint)nLen);
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
		// Null list gives an element with no children. Null items are left out.
		if (m_OFNS_DATA_ID_LIST != null)
		{
			foreach (var i in m_OFNS_DATA_ID_LIST)
			{
				if (i != null)
				{
					i.ToXml(sbXml, "OFNS-DATA-ID-LIST", "POSITIVE-INTEGER");
				}
			}
		}


		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}

	public static CAN_GLOBAL_TIME_DOMAIN_PROPSOFNS_DATA_ID_LISTS FromXml(string sXml)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
        // Only the parsed object is returned; the out flag is not used. The scanner is disposed on
        // every exit.
        using(var sbXml = new global::Native.XmlStreamScanner(sXml, "OFNS-DATA-ID-LISTS", false)) {bool b; return ReadXml(sbXml, out b);}
	}

	/// <summary>
	/// The returned object is always new. Whether its list is filled depends on the checks below.
	/// </summary>
	internal unsafe static CAN_GLOBAL_TIME_DOMAIN_PROPSOFNS_DATA_ID_LISTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		CAN_GLOBAL_TIME_DOMAIN_PROPSOFNS_DATA_ID_LISTS msg = new CAN_GLOBAL_TIME_DOMAIN_PROPSOFNS_DATA_ID_LISTS();
		bScanEndTag = true;
		// Pointer form of buffer[cursor]: each char takes 2 bytes.
		if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
		{
			s.__nfbf985a0b409cfd823ca7453++;
		}
		else
		{
			// Runs only when no '>' is at the cursor, and its result chooses whether the child
			// loop runs.
			bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
		}
		if (bScanEndTag)
		{
			// The depth goes up here and back down after the loop, with this child name recorded
			// at the new depth.
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "OFNS-DATA-ID-LIST";

			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(19);
				// This matcher covers 18 chars, one more than the 17-char variants. '<' and a
				// letter come first, then four 8-byte groups over offsets 1 to 16, then a single
				// char at offset 17 against 84. All differences are ORed, so zero means a full
				// match, and anything else leaves the loop.
				if (!(
	           (((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)))[0] == '<') &&
	           (((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)))[0] == 'O') &&
	           ((((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)))[0] - 23362758079021135L) |
	           (((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)))[0] - 23644177221025837L) |
	           (((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)))[0] - 19140611951886401L) |
	           (((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)))[0] - 23362736604577837L) |
	           (long)(ulong)(uint)(((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)))[0] - 84)) == 0L &&
	           s.__nc8d19c0233e2ff22d8e08c18(18u))) break;
				// Moves past all 18 matched chars.
				s.__nfbf985a0b409cfd823ca7453 += 18u;

				if (msg.m_OFNS_DATA_ID_LIST == null) {msg.m_OFNS_DATA_ID_LIST = new System.Collections.Generic.List<POSITIVE_INTEGER>();}
				bool bInner;
				msg.m_OFNS_DATA_ID_LIST.Add(POSITIVE_INTEGER.ReadXml(s, out bInner));
				// When the child reader returns false, no closing tag is checked here.
				if (bInner)
				{
					s.__n25847212264bcb4a2fbc2383(20);
					// Checks 19 chars: a 4-byte read at offset 0, four 8-byte reads from offset 2,
					// and one char at offset 18. A mismatch passes the child name to the error
					// call, after which the cursor advances 19.
					if (((long)(ulong)(((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)))[0] - 3080252u) |
	           (((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)))[0] - 23362758079021135L) |
	           (((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)))[0] - 23644177221025837L) |
	           (((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)))[0] - 19140611951886401L) |
	           (((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)))[0] - 23362736604577837L) |
	           (long)(ulong)(uint)(((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)))[0] - 84)) != 0L) s.__ne0e72642323c3b9944a1ee93("OFNS-DATA-ID-LIST");
					s.__nfbf985a0b409cfd823ca7453 += 19u;

					// Either steps over '>' directly or hands the remaining text to the scanner's
					// own routine.
					if (((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)))[0] == '>')
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}

			if (msg.m_OFNS_DATA_ID_LIST != null)
			{
				// Shrinks capacity to the final count.
				msg.m_OFNS_DATA_ID_LIST.TrimExcess();
			}


			s.__n422bc3492ff34cb974613531--;
			// The same call ends the other branch, so the scanner always gets it before returning.
			s.__n5e747b5623309ecb8547ce49();
		}
		else
		{
			s.__n5e747b5623309ecb8547ce49();
		}
		return msg;
	}


}
}

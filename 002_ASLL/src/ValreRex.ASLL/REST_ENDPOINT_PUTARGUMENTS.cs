/*
 * Converts a list of REST_ENDPOINT_ARGUMENT items to and from XML text. Writing emits an opening
 * tag named by the caller, then each non-null item as a child element, then the closing tag.
 * Reading walks an XmlStreamScanner over its UTF-16 buffer and, while the next content matches a
 * fixed child opening, hands each child to REST_ENDPOINT_ARGUMENT.khk. Both directions accept a
 * null list.
 */
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_PUTARGUMENTS;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class REST_ENDPOINT_PUTARGUMENTS
	{
		/// <summary>
		/// Null means no arguments. ReadXml creates the list only when the first child is read, so
		/// input with no children leaves it null.
		/// </summary>
		protected List<REST_ENDPOINT_ARGUMENT> m_REST_ENDPOINT_ARGUMENT;
		public List<REST_ENDPOINT_ARGUMENT> REST_ENDPOINT_ARGUMENT
		{
			get { return m_REST_ENDPOINT_ARGUMENT; }
			set { m_REST_ENDPOINT_ARGUMENT = value; }
		}
		/// <summary>
		/// Appends CR LF after everything WriteXmlContent writes.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			WriteXmlContent(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			// For example, the tag "ARGUMENTS" (9 characters) gives 14, which is passed as a uint
			// before any text is written.
			int length = (5 + sTag.Length);
			sbXml.__n25847212264bcb4a2fbc2383((uint)length);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list writes only the opening and closing tags. Null entries are skipped, so
			// they do not survive a write-then-read round trip.
			if (m_REST_ENDPOINT_ARGUMENT != null)
			{
				foreach (REST_ENDPOINT_ARGUMENT argument in m_REST_ENDPOINT_ARGUMENT)
				{
					if (argument != null)
					{
						argument.ToXml(sbXml, "REST-ENDPOINT-ARGUMENT", "REST-ENDPOINT-ARGUMENT");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static REST_ENDPOINT_PUTARGUMENTS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The out flag from ReadXml is not needed at the top level and is discarded.
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "ARGUMENTS", false))
			{
				return ReadXml(reader, out _);
			}
		}
		internal unsafe static REST_ENDPOINT_PUTARGUMENTS ReadXml(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
		{
			REST_ENDPOINT_PUTARGUMENTS result = new REST_ENDPOINT_PUTARGUMENTS();
			bScanEndTag = true;
			// The cursor is a character index, so the byte offset is the index times 2. A '>' is
			// consumed directly; otherwise __nb20b79d72fb45f4d02c9b038 decides the flag. A false
			// result skips all child reading.
			if (*((char*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2)) == '>') reader.__nfbf985a0b409cfd823ca7453++;
			else bScanEndTag = reader.__nb20b79d72fb45f4d02c9b038();
			if (bScanEndTag)
			{
				// This increment is paired with the decrement after the loop, and the name is
				// stored at the new slot. Unbalancing the pair leaves the scanner's counter off
				// for the caller.
				reader.__n422bc3492ff34cb974613531++;
				reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "REST-ENDPOINT-ARGUMENT";
				while (true)
				{
					reader.__n5e747b5623309ecb8547ce49();
					reader.__n25847212264bcb4a2fbc2383(24);
					// Compares the characters at the cursor against constants: two single
					// characters, five 8-byte chunks of four characters, one 4-byte chunk of two,
					// then __nc8d19c0233e2ff22d8e08c18(23u). Any mismatch ends the list at the
					// first non-matching content.
					if (*((char*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2)) != '<' || *((char*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 1) * 2)) != 'R' || *((long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x0054005300450052L != 0 || *((long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x0044004E0045002DL != 0 || *((long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x004E0049004F0050L != 0 || *((long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 0x00520041002D0054L != 0 || *((long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 0x0045004D00550047L != 0 || *((uint*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 21) * 2)) - 0x0054004Eu != 0 || !reader.__nc8d19c0233e2ff22d8e08c18(23u))
					{
						break;
					}
					// Moves past the 23 characters just matched.
					reader.__nfbf985a0b409cfd823ca7453 += 23u;
					if (result.m_REST_ENDPOINT_ARGUMENT == null) result.m_REST_ENDPOINT_ARGUMENT = new List<REST_ENDPOINT_ARGUMENT>();
					result.m_REST_ENDPOINT_ARGUMENT.Add(ValreRex.ASLL.REST_ENDPOINT_ARGUMENT.khk(reader, out bool bEndScan));
					// When the child reports an end tag to scan, 24 characters are checked the
					// same way. A mismatch calls __ne0e72642323c3b9944a1ee93 with the element
					// name. The cursor then advances 24 characters and either consumes '>' or
					// calls __nf4a8642634f5dd9ed1159f35.
					if (bEndScan)
					{
						reader.__n25847212264bcb4a2fbc2383(25);
						if (*((uint*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2)) - 0x002F003Cu != 0 || *((long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x0054005300450052L != 0 || *((long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x0044004E0045002DL != 0 || *((long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x004E0049004F0050L != 0 || *((long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 0x00520041002D0054L != 0 || *((long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 0x0045004D00550047L != 0 || *((uint*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 22) * 2)) - 0x0054004Eu != 0)
						{
							reader.__ne0e72642323c3b9944a1ee93("REST-ENDPOINT-ARGUMENT");
						}
						reader.__nfbf985a0b409cfd823ca7453 += 24u;
						if (*((char*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2)) == '>') reader.__nfbf985a0b409cfd823ca7453++;
						else reader.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Shrinks the list's capacity down to its count once reading is finished.
				if (result.m_REST_ENDPOINT_ARGUMENT != null) result.m_REST_ENDPOINT_ARGUMENT.TrimExcess();
				reader.__n422bc3492ff34cb974613531--;
				reader.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				reader.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}

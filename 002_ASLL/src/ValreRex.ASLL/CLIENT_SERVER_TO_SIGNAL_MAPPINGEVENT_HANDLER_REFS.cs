/*
 * Serializes and parses a container element that holds a list of event-handler reference children.
 * ToXml writes the opening tag, then each non-null list item as an EVENT-HANDLER-REF child, then
 * the closing tag. FromXml opens a scanner over a string and hands it to cfj. cfj reads
 * consecutive EVENT-HANDLER-REF children through the child class's cfh and consumes each child's
 * closing tag itself. No children leaves the list null, so an empty list written out comes back as
 * null.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
	{
		/// <summary>
		/// Stays null until the parser meets the first child or a caller assigns it; the writer
		/// skips a null list, so null and an empty list produce the same XML.
		/// </summary>
		protected List<CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF> m_EVENT_HANDLER_REF;

		public List<CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF> EVENT_HANDLER_REF
		{
			get
			{
				return this.m_EVENT_HANDLER_REF;
			}
			set
			{
				this.m_EVENT_HANDLER_REF = value;
			}
		}

		/// <summary>
		/// Appends CR LF after the closing tag written by cfi, so only this public entry point adds
		/// the trailing line break.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			cfi(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void cfi(XmlStreamWriter sbXml, string sTag)
		{
			// Counts the tag plus a fixed 5 for the characters written around it; a tag of 18
			// characters gives 23.
			int nLength = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list writes only the opening and closing tags, and null items are skipped
			// rather than written as empty elements.
			if (this.m_EVENT_HANDLER_REF != null)
			{
				foreach (CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF o in this.m_EVENT_HANDLER_REF)
				{
					if (o != null)
					{
						// Passing the child's own type name as sType makes the child omit its
						// xsi:type attribute, because the child writes it only when sType differs
						// from that name.
						o.ToXml(sbXml, "EVENT-HANDLER-REF", "CLIENT-SERVER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF");
					}
				}
			}
			
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The scanner is disposed when the using block exits, including when parsing throws.
		/// </summary>
		public static CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "EVENT-HANDLER-REFS", false))
			{
				bool bScanEndTag;
				return CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS.cfj(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// A '&gt;' at the cursor is consumed and the children are read; otherwise the scanner call
		/// decides, and a false result skips the child loop and returns an object with a null list.
		/// </summary>
		internal static unsafe CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS cfj(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS l = new CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS();
			bScanEndTag = true;
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
			{
				++s.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (true == bScanEndTag)
			{
				// The counter is raised here and lowered after the loop, with the expected child
				// name stored at the new index, so the two steps must stay paired.
				++s.__n422bc3492ff34cb974613531;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EVENT-HANDLER-REF";
				for (;;)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(19);
					// The loop ends at the first position that is not '<' followed by the 17
					// characters EVENT-HANDLER-REF, or when the scanner check with 18 fails. Any
					// other element at that point ends the child list without an error.
					if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] != '<') || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 'E') || ((('E' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 0])) | ('V' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 1])) | ('E' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 2])) | ('N' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 3])) | ('T' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 4])) | ('-' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 5])) | ('H' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 6])) | ('A' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 7])) | ('N' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 8])) | ('D' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 9])) | ('L' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 10])) | ('E' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 11])) | ('R' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 12])) | ('-' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 13])) | ('R' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 14])) | ('E' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 15])) | ('F' - (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1 + 16])))) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(18u))
					{
						break;
					}
					// Skips '<' and the 17-character name, leaving the cursor where cfh expects to
					// find the child's attributes.
					s.__nfbf985a0b409cfd823ca7453 += 18u;
					if (l.m_EVENT_HANDLER_REF == null)
					{
						l.m_EVENT_HANDLER_REF = new List<CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF>();
					}
					bool bChildScanEndTag;
					l.m_EVENT_HANDLER_REF.Add(CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.cfh(s, out bChildScanEndTag));
					// When the child reports that a closing tag follows its content, the parent
					// checks the next 19 characters against a fixed pattern. A mismatch is
					// reported under the name EVENT-HANDLER-REF, and then those 19 characters are
					// skipped.
					if (true == bChildScanEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(20);
						if ((((*((uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]))) - 3080252) | (*((long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]))) - 21955344541810757L | (*((long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]))) - 18296182726787156L | (*((long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]))) - 19422099815006286L | (*((long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]))) - 19422125583302738L | (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18] - 70)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("EVENT-HANDLER-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 19u;
						if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (l.m_EVENT_HANDLER_REF != null)
				{
					// Drops spare capacity once every child has been added.
					l.m_EVENT_HANDLER_REF.TrimExcess();
				}
				--s.__n422bc3492ff34cb974613531;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// The no-children path leaves the counter untouched, because it was never raised.
				s.__n5e747b5623309ecb8547ce49();
			}
			return l;
		}

		public CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS()
			: base()
		{
		}
	}
}

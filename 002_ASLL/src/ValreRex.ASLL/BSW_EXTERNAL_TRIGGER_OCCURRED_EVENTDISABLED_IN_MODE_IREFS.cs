/*
 * Maps a container of repeated mode instance references to and from XML text, with one list field
 * shared by both directions. ToXml wraps AppendXml and adds a CR LF pair. AppendXml passes the
 * open tag to the writer, then each non-null entry through the entry's own ToXml, then the closing
 * call. FromXml builds a scanner for the container tag and calls Scan. Scan collects one child per
 * matching start tag until the text at the cursor no longer matches.
 */
using ValreRex.Xml.Dialects.File_BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using System.Diagnostics;

#pragma warning disable 162

namespace ValreRex.ASLL {
	public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS {

		/// <summary>
		/// Stays null when nothing has been scanned or assigned. Output is the same for null and
		/// for an empty list: the open tag directly followed by the closing call.
		/// </summary>
		protected List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> m_DISABLED_IN_MODE_IREF;
		/// <summary>
		/// Occurrence: Many (1:N).
		/// </summary>
		public List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> DISABLED_IN_MODE_IREF { get { return m_DISABLED_IN_MODE_IREF; } set { m_DISABLED_IN_MODE_IREF = value; } }

		/// <summary>
		/// Writes a single tag-container object to an XML stream.
		/// </summary>
		/// <param name="sbXml"></param>
		/// <param name="sTag">The tag of the container</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			// Debug-only checks; in release builds a null or empty sTag reaches AppendXml
			// unchecked.
			Debug.Assert(sbXml != null, "ArgumentNullException");
			Debug.Assert(sTag?.Length > 0, "sTag must not be null or empty");
			AppendXml(sbXml, sTag);
			// The line break comes after the whole element and is not part of AppendXml, so only
			// callers of ToXml get it.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void AppendXml(XmlStreamWriter sbXml, string sTag) {
			// Covers only the open tag: for a 22-character tag, 27 is passed. Each child's size is
			// handled inside that child's ToXml.
			int nMaxLength = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nMaxLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_DISABLED_IN_MODE_IREF != null) {
				foreach (MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF item in m_DISABLED_IN_MODE_IREF) {
					// Null entries produce no output. Because Scan adds only objects it created,
					// such entries are gone after reading back.
					if (item != null) {
						item.ToXml(sbXml, "DISABLED-IN-MODE-IREF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS FromXml(string sXml) {
			Debug.Assert(sXml?.Length > 0, "sXml must not be null or empty");
			// The scanner receives the container tag. Disposal happens through the using block,
			// including when Scan throws.
			using (global::Native.XmlStreamScanner ss = new global::Native.XmlStreamScanner(sXml, "DISABLED-IN-MODE-IREFS", false)) {
				// No enclosing element follows, so the end-tag flag is discarded.
				return Scan(ss, out _);
			}
		}

		// Operational context: Container Element with untagged Content 
		internal unsafe static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			// Returned even when no child matches; its list field then remains null.
			BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS _this = new BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS();

			bScanEndTag = true;
			// Index arithmetic is in 16-bit units on the scanner's buffer. A '>' is skipped in
			// place; otherwise the scanner call's result sets the flag.
			if (*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453) == '>')
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			else
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			// A false flag skips child scanning entirely, leaving only the call in the else branch
			// before returning.
			if (bScanEndTag) {
				//////////////////////////////////////////////////////////////////////////////////////////
				// Employ a forward tag-container scanning technique resolving many AR-Objects.
				//////////////////////////////////////////////////////////////////////////////////////////
				s.__n422bc3492ff34cb974613531 += 1;
				// Records the child tag in the scanner's array at the new depth. It is undone by
				// the decrement after the loop.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DISABLED-IN-MODE-IREF";
				while (true) {
					s.__n5e747b5623309ecb8547ce49();
					// The start-tag test reads 22 characters: '<', five longs of four characters
					// each, and one ushort.
					s.__n25847212264bcb4a2fbc2383(23); // n == 23
					// The loop stops at the first position failing any check. This is how the
					// container's end or an unrelated element ends child scanning.
					if (*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453) != '<' ||
							*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1)) != 'D' ||
							(*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1))) - 18296229973262404L) != 0L ||
							(*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 5))) - 19140594774048834L) != 0L ||
							(*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 9))) - 12666708964212781L) != 0L ||
							(*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 13))) - 19422065455988813L) != 0L ||
							(*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 17))) - 19422125585137709L) != 0L ||
							((uint)(*((ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 21))) - 70U)) != 0L ||
							!s.__nc8d19c0233e2ff22d8e08c18(22u))
						break;
					// Moves past the 22 matched characters, so the child's Scan begins after the
					// tag name.
					s.__nfbf985a0b409cfd823ca7453 += 22u;
					// The list is built only when the first child matches.
					if (_this.m_DISABLED_IN_MODE_IREF == null) {
						_this.m_DISABLED_IN_MODE_IREF = new List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>();
					}
					_this.m_DISABLED_IN_MODE_IREF.Add(MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.Scan(s, out bool bScanEndTag2));
					// The closing-tag check runs only when the child reports that it has one.
					if (bScanEndTag2) {
						s.__n25847212264bcb4a2fbc2383(24); // n == 24
						// Differences are ORed, so any mismatch yields non-zero and passes the
						// child tag name to the scanner's error call. The reads span 23 characters
						// (2 + 5×4 + 1), and the 24 passed above allows one more for the following
						// test.
						if ((*((uint*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453)) - 3080252U |
							 *((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 2))) - 18296229973262404L |
							 *((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 6))) - 19140594774048834L |
							 *((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10))) - 12666708964212781L |
							 *((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 14))) - 19422065455988813L |
							 *((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 18))) - 19422125585137709L |
							 (uint)(*((ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 22))) - 70U)) != 0L)
							s.__ne0e72642323c3b9944a1ee93("DISABLED-IN-MODE-IREF");
						// Skips the 23 checked characters before looking at the next one.
						s.__nfbf985a0b409cfd823ca7453 += 23u;
						if (*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453) == '>')
							s.__nfbf985a0b409cfd823ca7453 += 1u;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				} // while (true)
				// Trims spare capacity now that the list is complete.
				if (_this.m_DISABLED_IN_MODE_IREF != null)
					_this.m_DISABLED_IN_MODE_IREF.TrimExcess();
				// Restores the depth raised before the loop.
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
			} else
				s.__n5e747b5623309ecb8547ce49();
			return _this;
		}

	} //   public class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS 
} // namespace ValreRex.ASLL

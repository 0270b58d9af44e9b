/*
 * Writes a list of VARIABLE_DATA_PROTOTYPE children to XML text and reads it back by comparing raw
 * characters in a scanner's buffer. ToXml wraps ToXml1, which writes the opening tag, each
 * non-null child and the closing tag. FromXml builds a scanner over a string and hands it to
 * FromXml1. FromXml1 passes that same scanner, and so the same cursor, to the child parser, so
 * every step must leave the cursor where the next check reads.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_INTERFACEDATA_ELEMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using System;

namespace ValreRex.ASLL {
	public partial class SENDER_RECEIVER_INTERFACEDATA_ELEMENTS {
		/// <summary>
		/// Stays null until parsing meets a first child, so a parsed element with no children
		/// leaves it null rather than empty.
		/// </summary>
		protected List<VARIABLE_DATA_PROTOTYPE> m_VARIABLE_DATA_PROTOTYPE;
		public List<VARIABLE_DATA_PROTOTYPE> VARIABLE_DATA_PROTOTYPE {
			get {
				return m_VARIABLE_DATA_PROTOTYPE;
			}
			set {
				m_VARIABLE_DATA_PROTOTYPE = value;
			}
		}
		/// <summary>
		/// Adds a trailing CR LF after what ToXml1 writes; ToXml1 itself ends with the closing tag.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			ToXml1(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void ToXml1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			// Five plus the tag length goes to the writer before any text is written; for the
			// 13-character "DATA-ELEMENTS" that is 18.
			int lenAdd = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)lenAdd);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list still produces an opening and a closing tag with nothing between them;
			// null entries are skipped.
			if (this.m_VARIABLE_DATA_PROTOTYPE != null) {
				foreach (ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE item in this.m_VARIABLE_DATA_PROTOTYPE) {
					if (item != null) {
						item.ToXml(sbXml, "VARIABLE-DATA-PROTOTYPE", "VARIABLE-DATA-PROTOTYPE");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		
		public static SENDER_RECEIVER_INTERFACEDATA_ELEMENTS FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner gets the whole string, "DATA-ELEMENTS" and false, and is disposed when
			// parsing returns; the flag set by FromXml1 is discarded here.
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "DATA-ELEMENTS", false)) {
				bool bScanEndTag;
				return FromXml1(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Always returns a new instance, even when no child is read; bScanEndTag is true when the
		/// character at the cursor equals the fixed code or the scanner call returns true, and only
		/// then are children read.
		/// </summary>
		internal unsafe static SENDER_RECEIVER_INTERFACEDATA_ELEMENTS FromXml1(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
			SENDER_RECEIVER_INTERFACEDATA_ELEMENTS local = new SENDER_RECEIVER_INTERFACEDATA_ELEMENTS();
			bScanEndTag = true;
			// The buffer holds two-byte characters, so the cursor is doubled to get a byte offset;
			// a match steps the cursor one place past it.
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else {
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag) {
				// Raises the depth counter and stores the expected child name at that depth; it is
				// lowered again after the loop.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIABLE-DATA-PROTOTYPE";
				while (true) {
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(25);
					// Any mismatch ends the loop: positions 0 and 1 are tested singly, then
					// positions 1 through 23 are folded into one OR of differences from fixed
					// constants, so all 24 must match exactly, and the scanner check given 24 must
					// also pass.
					if (((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) != 60 ? true : *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 86 ? true : (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 20548025491456086L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 19422099814875201L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 23644177221025837L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 23081291690606657L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 23644237351616591L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul)) - 5242969u) | (long)(ulong)((uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 23u) * 2ul)) - 69))) != 0L ? true : !s.__nc8d19c0233e2ff22d8e08c18(24u)))) {
						break;
					}
					// Skips the 24 matched characters so the child parser starts right after them.
					s.__nfbf985a0b409cfd823ca7453 += 24u;
					if (local.m_VARIABLE_DATA_PROTOTYPE == null) {
						local.m_VARIABLE_DATA_PROTOTYPE = new List<VARIABLE_DATA_PROTOTYPE>();
					}
					bool bScanEndTag2;
					// The child parser reads from the same scanner and reports through
					// bScanEndTag2 whether a closing run follows.
					local.m_VARIABLE_DATA_PROTOTYPE.Add(ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE.nqj(s, out bScanEndTag2));
					// On false no closing run is checked and the loop goes straight to the next
					// sibling.
					if (!bScanEndTag2) {
						continue;
					}
					s.__n25847212264bcb4a2fbc2383(26);
					// Checks 25 positions, 0 through 24; the four eight-byte constants after the
					// first term are the ones the opening test uses, read one position later.
					if (((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 20548025491456086L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 19422099814875201L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 23644177221025837L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 23081291690606657L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 23644237351616591L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul)) - 5242969u) | (long)(ulong)((uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 24u) * 2ul)) - 69))) != 0L) {
						// If this call returns, the cursor still moves 25 on the next step.
						s.__ne0e72642323c3b9944a1ee93("VARIABLE-DATA-PROTOTYPE");
					}
					s.__nfbf985a0b409cfd823ca7453 += 25u;
					if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else {
						// Anything other than the fixed code after the closing run is left to the
						// scanner.
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// The list exists only if at least one child was read; TrimExcess drops spare
				// capacity.
				if (local.m_VARIABLE_DATA_PROTOTYPE != null) {
					local.m_VARIABLE_DATA_PROTOTYPE.TrimExcess();
				}
				// Undoes the depth increase made before the loop.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				// In this branch the list stays null and the depth counter is left untouched.
				s.__n5e747b5623309ecb8547ce49();
			}
			return local;
		}
	}
}

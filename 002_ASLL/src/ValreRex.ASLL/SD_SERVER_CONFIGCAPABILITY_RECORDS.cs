/*
 * Holds a list of TAG_WITH_OPTIONAL_VALUE children and converts it to and from XML text. ToXml
 * writes an opening tag with the caller's name, then each non-null list item, then a closing tag
 * and a line break. FromXml opens a scanner on the string and passes it to ksi, which reads
 * repeated child elements by comparing raw UTF-16 characters at the scanner position and adds each
 * item parsed by mrc to the list. The scanner's position field and its string-array index are
 * shared with mrc, so each step must leave them where the next step expects.
 */
using ValreRex.Xml.Dialects.File_SD_SERVER_CONFIGCAPABILITY_RECORDS;
namespace ValreRex.ASLL {
	using System.Runtime.CompilerServices;

	using System.Collections.Generic;
	using static __ne1bf3cb5cc3d292e69c859c8;
	using Xml.Helper;


	public partial class SD_SERVER_CONFIGCAPABILITY_RECORDS {

		#region 'Class members'
		/// <summary>
		/// Backing list, null until the first child is parsed or a caller assigns it; both the
		/// writer and the reader check for null before use.
		/// </summary>
		protected List< global::ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE > m_TAG_WITH_OPTIONAL_VALUE;

		/// <summary>
		/// Returns and stores the list itself, so later changes made by the caller are what ToXml
		/// writes.
		/// </summary>
		public List< global::ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE > TAG_WITH_OPTIONAL_VALUE {
			get { return m_TAG_WITH_OPTIONAL_VALUE; }

			set { m_TAG_WITH_OPTIONAL_VALUE = value; }
		}
		#endregion

		#region 'Serialisation support'
		/// <summary> Serialise as XML formatted string </summary>
		/// <param name='sbXml'>Writer for output</param>
		/// <param name='sTag'>Tag/element name</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {

			d.h.oop.__n27e57941036901c1dd22e0d4();

			// ksh writes no trailing line break; it is added here after ksh returns.
			ksh(sbXml, sTag);

			sbXml.__n34ba19e9bfdbd1b774bd8080(
				'\r',
				'\n');
		}

		[ MethodImpl(MethodImplOptions.AggressiveInlining) ]
		internal void ksh(XmlStreamWriter sbXml, string sTag) {

			// The value passed is the tag length plus a fixed 5; for a three-character tag it is
			// 8.
			int iNameChars=5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iNameChars);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080(
				'>',
				'\r',
				'\n');

			// A null list writes only the opening and closing tags, and null items inside a list
			// are skipped by the ?. call.
			if (m_TAG_WITH_OPTIONAL_VALUE!= null) {
				foreach(global::ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE item in m_TAG_WITH_OPTIONAL_VALUE) {
					item?.ToXml(sbXml, "TAG-WITH-OPTIONAL-VALUE", "TAG-WITH-OPTIONAL-VALUE");
				}
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		#endregion

		#region 'Deserialisation support'
		public static global::ValreRex.ASLL.SD_SERVER_CONFIGCAPABILITY_RECORDS FromXml(string sXml) {

			d.h.oop.__n27e57941036901c1dd22e0d4();

			// The scanner is disposed when the parse returns or throws; bScanEndTag is not used by
			// this entry point.
			using( global::Native.XmlStreamScanner reader=new global::Native.XmlStreamScanner(sXml, "CAPABILITY-RECORDS", false)) {
				bool bScanEndTag;
				return ksi(reader, out bScanEndTag );
			}
		}

		[ MethodImpl(MethodImplOptions.AggressiveInlining) ]
		internal static unsafe global::ValreRex.ASLL.SD_SERVER_CONFIGCAPABILITY_RECORDS ksi(global::Native.XmlStreamScanner s, out bool bScanEndTag) {

			global::ValreRex.ASLL.SD_SERVER_CONFIGCAPABILITY_RECORDS result=new global::ValreRex.ASLL.SD_SERVER_CONFIGCAPABILITY_RECORDS();
			bScanEndTag=true;

			// Reads the UTF-16 character at the current position (position times 2 bytes); a '>'
			// there is consumed, otherwise the scanner call sets bScanEndTag.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453)*2)) == '>') { s.__nfbf985a0b409cfd823ca7453++;}
			else {
				bScanEndTag=s.__nb20b79d72fb45f4d02c9b038();
			}

			// When bScanEndTag is false, no children are read and the result keeps a null list.
			if (bScanEndTag) {
				s.__n422bc3492ff34cb974613531++;
				// The array slot is written at the raised index, which is lowered again after the
				// loop.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="TAG-WITH-OPTIONAL-VALUE";
				while(true) {
					s.__n5e747b5623309ecb8547ce49();

					// Start-tag test: '<' at offset 0, 'T' at offset 1, then 23 characters read as
					// four 8-byte, one 4-byte and one 2-byte block, each minus a constant and ORed
					// together, so the result is zero only if every block matches; any mismatch,
					// or a false result from the scanner call with 24, ends the loop.
					s.__n25847212264bcb4a2fbc2383(25);

					// Find start tag of element
					if (    (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453)*2)) != '<') ||
						(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)*2)) != 'T') ||
						((	(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1)*2)) -
							12666678898917460) |
							(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5)*2)) -
							20266559105204311) |
							(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9)*2)) -
							23644241646256173) |
							(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13)*2)) -
							18296208498819145) |
							(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17)*2)) -
							18296242856329292) |
							(((uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 21)*2)) - 
							5570636))) |
							(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 23)*2)) - 
							69)
						) != 0) || !s.__nc8d19c0233e2ff22d8e08c18(24)
					) { break; }

					// Skips the 24 matched characters so mrc starts right after them.
					s.__nfbf985a0b409cfd823ca7453+= 24;
					if (result.m_TAG_WITH_OPTIONAL_VALUE==null) { result.m_TAG_WITH_OPTIONAL_VALUE=new List< global::ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE >(); }
					bool bScanEndTagCurrent;
					// mrc reports through bScanEndTagCurrent whether a separate end tag must be
					// matched.
					result.m_TAG_WITH_OPTIONAL_VALUE.Add(global::ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE.mrc(s, out bScanEndTagCurrent));
					if (bScanEndTagCurrent) {
						// End-tag test over 25 characters: a 4-byte block at offset 0, then the
						// start-tag constants shifted one character later; any difference calls
						// the scanner's routine with the element name.
						s.__n25847212264bcb4a2fbc2383(26);
						// Find end tag of element
						if (((
							(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453)*2)) - 
							3080252) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2)*2)) - 

							12666678898917460) |
							(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6)*2)) -
							20266559105204311) |
							(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10)*2)) -
							23644241646256173) |
							(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14)*2)) -
							18296208498819145) |
							(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18)*2)) -
							18296242856329292) |
							(((uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 22)*2)) - 
							5570636)))
							| (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 24)*2)) - 
							69)
						) != 0)) {s.__ne0e72642323c3b9944a1ee93("TAG-WITH-OPTIONAL-VALUE");}

						// Moves past those 25 characters; a following '>' is consumed, otherwise
						// the scanner call handles it.
						s.__nfbf985a0b409cfd823ca7453+=25;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453*2)) == '>') {s.__nfbf985a0b409cfd823ca7453++;}
						else {  
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				// Drops unused capacity once the number of children is final.
				if (result.m_TAG_WITH_OPTIONAL_VALUE!=null) 
					result.m_TAG_WITH_OPTIONAL_VALUE.TrimExcess();
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();

			}else {
				s.__n5e747b5623309ecb8547ce49();

			}
			// The result is never null; an element without children gives an object whose list is
			// null.
			return result;
		}
		#endregion
	}
}

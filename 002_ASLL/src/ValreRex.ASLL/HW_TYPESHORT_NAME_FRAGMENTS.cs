/*
 * Holds an unbounded list of SHORT_NAME_FRAGMENT children and converts it to and from XML. him
 * writes a start tag with a line break, then each non-null item under the tag SHORT-NAME-FRAGMENT,
 * then closes the element; ToXml adds a trailing CR LF. FromXml scans a string rooted at
 * SHORT-NAME-FRAGMENTS and hands the scanner to hin. hin reads consecutive SHORT-NAME-FRAGMENT
 * children until anything else appears, parsing each through SHORT_NAME_FRAGMENT.aef. The list is
 * created lazily, so it stays null when no child is present.
 */
using ValreRex.Xml.Dialects.File_HW_TYPESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public
	partial class
	HW_TYPESHORT_NAME_FRAGMENTS
	{
		//Element:Class(XmlChildOccurrences.UNBOUNDED:null)
		protected	List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT;

		/// <summary>
		/// The setter keeps the caller's list reference itself. A null list is allowed and
		/// serializes as an element with no children.
		/// </summary>
		public
		List<SHORT_NAME_FRAGMENT>
		SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public
		void
		ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			him(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal
		void
		him(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// For the 20-character tag SHORT-NAME-FRAGMENTS this gives 1 + 20 + 2 + 2 = 25.
			int iRequiredSize = 1 + sTag.Length + 2 + 2;
			
			sbXml.__n25847212264bcb4a2fbc2383((uint)iRequiredSize);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list and null entries are both skipped, so either yields only the start and
			// end tags.
			if (m_SHORT_NAME_FRAGMENT != null)
			foreach (SHORT_NAME_FRAGMENT sVal in m_SHORT_NAME_FRAGMENT)
			if (sVal != null)
			{
				sVal.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static
		HW_TYPESHORT_NAME_FRAGMENTS
		FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				Boolean bScanEndTag;
				return hin(s, out bScanEndTag);
			}
		}

		internal
		static
		unsafe
		HW_TYPESHORT_NAME_FRAGMENTS
		hin(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			HW_TYPESHORT_NAME_FRAGMENTS o = new HW_TYPESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			
			// '>' closes the start tag and children may follow. Otherwise the flag comes from
			// __nb20b79d72fb45f4d02c9b038, and when it is false no children are read.
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (Char)('>')) s.__nfbf985a0b409cfd823ca7453 += 1;
			else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();

			if (bScanEndTag)
			{
				// The counter is raised here and lowered after the loop, with the child name
				// stored at the new index. These two steps must stay paired so the counter returns
				// to its value on entry.
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				
				for (;;) {
					s.__n5e747b5623309ecb8547ce49();

					/* XmlChildOccurrences.UNBOUNDED:null */
					s.__n25847212264bcb4a2fbc2383(20 + 1);
					// Matches "<SHORT-NAME-FRAGMENT": '<', then the 19-character name as four
					// Int64 chunks of four, a UInt32 for "EN" and a UInt16 for 'T'. Any mismatch,
					// or a false result from __nc8d19c0233e2ff22d8e08c18(20), ends the child loop.
					if (	s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != (Char)('<')
						||	s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != (Char)('S')
						||	(*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)
							-(Int64)('S' + 'H' * 0x10000L + 'O' * 0x100000000L + 'R' * 0x1000000000000L)	| *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1 + 4)
							-(Int64)('T' + '-' * 0x10000L + 'N' * 0x100000000L + 'A' * 0x1000000000000L)	| *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1 + 8)
							-(Int64)('M' + 'E' * 0x10000L + '-' * 0x100000000L + 'F' * 0x1000000000000L)	| *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1 + 12)
							-(Int64)('R' + 'A' * 0x10000L + 'G' * 0x100000000L + 'M' * 0x1000000000000L)	| *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1 + 16)
							-(UInt32)('E' + 'N' * 0x10000U)	| (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1 + 18)
							-(Char)('T')))!= 0
						||	!s.__nc8d19c0233e2ff22d8e08c18(20))
						break;

					// Moves past the 20 matched characters before the child parser runs.
					s.__nfbf985a0b409cfd823ca7453 += 20;
					 //XmlChildOccurrences.UNBOUNDED:null
					if (o.m_SHORT_NAME_FRAGMENT == null) o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					Boolean bEndTag0;
					// Children are appended in document order; bEndTag0 says whether a closing tag
					// must follow.
					o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bEndTag0));
					if (bEndTag0)
					{
						/* XmlChildOccurrences.UNBOUNDED:null */
						s.__n25847212264bcb4a2fbc2383(20 + 1 + 1);
						// Expects "</SHORT-NAME-FRAGMENT", 21 characters; on mismatch
						// __ne0e72642323c3b9944a1ee93 is called with the child name.
						if ((	*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
							-(UInt32)('<'
								+ ((UInt32)'/') * 0x10000U)
							|	*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)
							-(Int64)('S' + 'H' * 0x10000L + 'O' * 0x100000000L + 'R' * 0x1000000000000L)	| *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2 + 4)
							-(Int64)('T' + '-' * 0x10000L + 'N' * 0x100000000L + 'A' * 0x1000000000000L)	| *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2 + 8)
							-(Int64)('M' + 'E' * 0x10000L + '-' * 0x100000000L + 'F' * 0x1000000000000L)	| *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2 + 12)
							-(Int64)('R' + 'A' * 0x10000L + 'G' * 0x100000000L + 'M' * 0x1000000000000L)	| *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2 + 16)
							-(UInt32)('E' + 'N' * 0x10000U)	| (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2 + 18)
							-(Char)('T'))) != 0)
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						s.__nfbf985a0b409cfd823ca7453 += 20 + 1;

						// A '>' right after the closing name is skipped directly; anything else
						// goes to __nf4a8642634f5dd9ed1159f35.
						if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (Char)('>')) s.__nfbf985a0b409cfd823ca7453 += 1;
						else s.__nf4a8642634f5dd9ed1159f35();
					}

				}

				//XmlChildOccurrences.UNBOUNDED:null
				if (o.m_SHORT_NAME_FRAGMENT != null) o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.__n422bc3492ff34cb974613531 -= 1;


				s.__n5e747b5623309ecb8547ce49();
			} else {
				
			s.__n5e747b5623309ecb8547ce49();
			}
			// With no matching child the returned object's list is null, not empty.
			return o;
		}
	}
}

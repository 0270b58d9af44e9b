/*
 * Writes and reads an XML element whose body is a list of SHORT-NAME-FRAGMENT children. ToXml goes
 * through ncr, which writes the opening tag, hands each non-null child to that child's own ToXml,
 * and then closes the tag. FromXml opens a scanner on the string, and ncs reads the children in a
 * loop. For each child, ncs matches the opening tag against the scanner's character buffer, adds
 * the result of aef to the list, and checks the closing tag when aef sets bTrim.
 */
using ValreRex.Xml.Dialects.File_TOPIC1SHORT_NAME_FRAGMENTS;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using ValreRex.Xml.Helper;



using d.h;
using ValreRex.Toolbox.DevTools;

using UShortMem = System.UInt16;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	public partial class TOPIC_1SHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until ncs reads a child, so a parsed element with no children leaves this
		/// property null rather than holding an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get {return m_SHORT_NAME_FRAGMENT;} set{m_SHORT_NAME_FRAGMENT = value;}}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			#region Conformance checks
			d.h.oop.__n27e57941036901c1dd22e0d4();
			#endregion
			// The line break is added only here, after ncr has closed the element.
			ncr(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
			return;
		}
		internal void ncr(XmlStreamWriter sbXml, string sTag)
		{
			// This is the tag length plus 5; a 20-character tag passes 25.
			Int32 TotalSize = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((UInt32)TotalSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			#region _Nullable_Collection
			// A null list still produces an empty element with matching open and close tags. Null
			// entries inside the list are skipped and leave no trace in the output.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT lSHORT_NAME_FRAGMENTVal in m_SHORT_NAME_FRAGMENT)
				{
					if (lSHORT_NAME_FRAGMENTVal != null)
					{
						lSHORT_NAME_FRAGMENTVal.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			#endregion _Nullable_Collection
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static TOPIC_1SHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			#region Conformance checks
			d.h.oop.__n27e57941036901c1dd22e0d4();
			#endregion
			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ncs(s, out bScanEndTag);
			}
		}
		internal unsafe static TOPIC_1SHORT_NAME_FRAGMENTS ncs( 
		XmlScanner s,
		out bool bScanEndTag)
		{
			TOPIC_1SHORT_NAME_FRAGMENTS lTOPIC_1SHORT_NAME_FRAGMENTSVal = new TOPIC_1SHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// If a '>' follows at once, it is consumed and the children are read. Otherwise the
			// scanner call's result decides whether they are read.
			if (*(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453)) == '>'){ s.__nfbf985a0b409cfd823ca7453++;}
			else {bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();}
			if (bScanEndTag)
			{
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				bool bTrim;
				do
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);
					// Each 64-bit read compares four UTF-16 characters at once. The OR of the XORs
					// is zero only if all 19 name characters match. The loop exits on the first
					// mismatch or when the trailing scanner check fails.
					if (!(*(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453)) == '<' 
					&& *(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)) == 'S'
					&& ((*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453 + 1)) ^ 0x0052004F00480053UL /* S, H, O, R */) |
						(*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453 + 5)) ^ 0x0041004E002D0054UL /* T, -, N, A */) |
						(*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453 + 9)) ^ 0x0046002D0045004DUL /* M, E, -, F */) |
						(*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453 + 13)) ^ 0x004D004700410052UL /* R, A, G, M */) |
						((UInt64)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453 + 17)) ^ 0x004E0045U /* E, N */)) |
						((UInt64)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453 + 19)) ^ 0x0054 /* T */))
						) == 0UL
					&& s.__nc8d19c0233e2ff22d8e08c18(20))) {break;}
					// Skips the 20 characters of '<' plus the 19-character name.
					s.__nfbf985a0b409cfd823ca7453 += 20;
					if (lTOPIC_1SHORT_NAME_FRAGMENTSVal.m_SHORT_NAME_FRAGMENT == null){lTOPIC_1SHORT_NAME_FRAGMENTSVal.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();}
					lTOPIC_1SHORT_NAME_FRAGMENTSVal.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s ,out bTrim));
					if (bTrim)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						// This is the same chunked comparison as above, shifted by two for "</". A
						// mismatch hands the expected name to a scanner call.
						if (((UInt64)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453)) ^ 0x002F003CU /* <, / */) |
							 (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453 + 2)) ^ 0x0052004F00480053UL /* S, H, O, R */) |
							 (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453 + 6)) ^ 0x0041004E002D0054UL /* T, -, N, A */) |
							 (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453 + 10)) ^ 0x0046002D0045004DUL /* M, E, -, F */) |
							 (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453 + 14)) ^ 0x004D004700410052UL /* R, A, G, M */) |
							 ((UInt64)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453 + 18)) ^ 0x004E0045U /* E, N */)) |
							 ((UInt64)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453 + 20)) ^ 0x0054 /* T */))
							 ) != 0UL) {s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");}
						// Skips the 21 characters of "</" plus the name. It then expects '>' and
						// passes any other character to a scanner call.
						s.__nfbf985a0b409cfd823ca7453 += 21;
						if (*(s.__nc02178d24f5ed778c06f45b1 + (Int32)(s.__nfbf985a0b409cfd823ca7453)) == '>'){ s.__nfbf985a0b409cfd823ca7453++;}
						else {s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				while (true);
				// Trims the list only when at least one child was read.
				if (lTOPIC_1SHORT_NAME_FRAGMENTSVal.m_SHORT_NAME_FRAGMENT != null){lTOPIC_1SHORT_NAME_FRAGMENTSVal.m_SHORT_NAME_FRAGMENT.TrimExcess();}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else {s.__n5e747b5623309ecb8547ce49();}
			return lTOPIC_1SHORT_NAME_FRAGMENTSVal;
		}
	}
}

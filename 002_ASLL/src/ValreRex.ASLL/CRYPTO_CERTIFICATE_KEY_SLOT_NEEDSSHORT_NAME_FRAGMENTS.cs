/*
 * Serializes a list of SHORT_NAME_FRAGMENT children to XML text and parses it back from a reader's
 * character buffer. ToXml and FromXml are the public entry points, and RetainedToXml and
 * RetainedFromXml do the work. The parser reads 16-bit characters straight from the reader's
 * buffer through pointers, at a scan index that it advances as it goes. Children are written and
 * read by SHORT_NAME_FRAGMENT's own ToXml and RetainedFromXml, which use the same writer or
 * reader, so the scan position carries across those calls.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until a caller sets it or the parser meets a first child; both the writer and the
		/// parser treat null as no children.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.RetainedToXml(sbXml, sTag);
			// RetainedToXml ends at the closing tag, so the line break is only appended by this
			// public entry point.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void RetainedToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The value passed first is the tag length plus 5, so a 20-character tag gives 25.
			int num = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				using (List<SHORT_NAME_FRAGMENT>.Enumerator enumerator = this.m_SHORT_NAME_FRAGMENT.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						SHORT_NAME_FRAGMENT current = enumerator.Current;
						// Null entries are skipped, so they never appear in the output; a null
						// list produces an element with no children.
						if (current != null)
						{
							current.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
						}
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS clsRetValue;
			// The out flag is discarded, and the using block disposes the reader even if parsing
			// throws.
			using (__n6045912dfca806d1449910ff reader = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				clsRetValue = CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS.RetainedFromXml(reader, out bScanEndTag);
			}
			return clsRetValue;
		}
		/// <summary>
		/// bScanEndTag tells the caller whether the content loop ran; when it is false, the
		/// returned object keeps a null list.
		/// </summary>
		internal unsafe static CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS RetainedFromXml(__n6045912dfca806d1449910ff sr, out bool bScanEndTag)
		{
			CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS clsRetValue = new CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// The scan index counts characters, so it is multiplied by 2 to get a byte offset. A
			// match advances past that one unit and keeps bScanEndTag true; otherwise the reader
			// method decides the flag.
			if (*(ushort*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)sr.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62)
			{
				sr.__nfbf985a0b409cfd823ca7453 += 1U;
			}
			else
			{
				bScanEndTag = sr.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				sr.__n422bc3492ff34cb974613531 += 1U;
				// Records the expected child name in the next depth slot; the counter is
				// decremented again after the loop.
				sr.__n47583fe7b7ca5a7c666238e6[sr.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					sr.__n5e747b5623309ecb8547ce49();
					sr.__n25847212264bcb4a2fbc2383(21);
					// Compares the next 20 units against fixed constants in 8-, 4- and 2-byte
					// chunks. Each chunk's difference is ORed in, so the total is zero only when
					// every chunk matches. Any mismatch, or a false result from the reader call
					// with 20, ends the list.
					if (*(ushort*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)sr.__nfbf985a0b409cfd823ca7453 * 2UL)) != 60 || *(ushort*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(sr.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) != 83 || ((*(long*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(sr.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) - 23081287397408851L | *(long*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(sr.__nfbf985a0b409cfd823ca7453 + 5U) * 2UL)) - 18296208496590932L | *(long*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(sr.__nfbf985a0b409cfd823ca7453 + 9U) * 2UL)) - 19703441647796301L | *(long*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(sr.__nfbf985a0b409cfd823ca7453 + 13U) * 2UL)) - 21673878153658450L | (long)((ulong)(*(uint*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(sr.__nfbf985a0b409cfd823ca7453 + 17U) * 2UL)) - 5111877U)) | (long)((ulong)(uint)(*(ushort*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(sr.__nfbf985a0b409cfd823ca7453 + 19U) * 2UL)) - 84)))) != 0L || !sr.__nc8d19c0233e2ff22d8e08c18(20U))
					{
						break;
					}
					sr.__nfbf985a0b409cfd823ca7453 += 20U;
					if (clsRetValue.m_SHORT_NAME_FRAGMENT == null)
					{
						// Created lazily, so an element with no children keeps a null list.
						clsRetValue.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag2;
					clsRetValue.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.RetainedFromXml(sr, out bScanEndTag2));
					if (bScanEndTag2)
					{
						sr.__n25847212264bcb4a2fbc2383(22);
						// When the child reports that it read content, its closing tag is checked
						// the same chunked way; a mismatch passes the child name to the reader
						// method.
						if (((long)((ulong)(*(uint*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)sr.__nfbf985a0b409cfd823ca7453 * 2UL)) - 3080252U)) | *(long*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(sr.__nfbf985a0b409cfd823ca7453 + 2U) * 2UL)) - 23081287397408851L | *(long*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(sr.__nfbf985a0b409cfd823ca7453 + 6U) * 2UL)) - 18296208496590932L | *(long*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(sr.__nfbf985a0b409cfd823ca7453 + 10U) * 2UL)) - 19703441647796301L | *(long*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(sr.__nfbf985a0b409cfd823ca7453 + 14U) * 2UL)) - 21673878153658450L | (long)((ulong)(*(uint*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(sr.__nfbf985a0b409cfd823ca7453 + 18U) * 2UL)) - 5111877U)) | (long)((ulong)(uint)(*(ushort*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(sr.__nfbf985a0b409cfd823ca7453 + 20U) * 2UL)) - 84))) != 0L)
						{
							sr.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						// Moves past the checked closing tag, then past one more unit if it
						// matches the same code tested at entry.
						sr.__nfbf985a0b409cfd823ca7453 += 21U;
						if (*(ushort*)((nint)sr.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)sr.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62)
						{
							sr.__nfbf985a0b409cfd823ca7453 += 1U;
						}
						else
						{
							sr.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (clsRetValue.m_SHORT_NAME_FRAGMENT != null)
				{
					// No more children will be added, so capacity is shrunk to the count.
					clsRetValue.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				sr.__n422bc3492ff34cb974613531 -= 1U;
				sr.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				sr.__n5e747b5623309ecb8547ce49();
			}
			return clsRetValue;
		}
	}
}

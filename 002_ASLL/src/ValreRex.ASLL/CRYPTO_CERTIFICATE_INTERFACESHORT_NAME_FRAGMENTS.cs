/*
 * Converts a list of SHORT_NAME_FRAGMENT objects to and from XML, each as a SHORT-NAME-FRAGMENT
 * child element. ToXml writes the start tag, each non-null fragment and the end tag. FromXml reads
 * from a native scanner, repeatedly matching the one child name, delegating to
 * SHORT_NAME_FRAGMENT.FromXml and verifying each end tag. It stops at the first non-matching
 * position.
 */
using XmlScannerByteArr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using System.Linq;

#pragma warning disable CS0612 // Type or member is obsolete
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace ValreRex.ASLL
{
	public partial class CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS
	{
		#region public instance properties
		/// <summary>
		/// Stays null until the first fragment is parsed or a list is assigned.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion public instance properties

		#region public instance methods
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();
			XmlChildren(sbXml, sTag); sbXml.Append('\r', '\n');
		} // void ToXml

		internal void XmlChildren(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int nLen = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they do not survive a write and read back.
					if (item is not null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		} // void XmlChildren

		public static CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			using XmlScannerByteArr s = new(sXml, "SHORT-NAME-FRAGMENTS", false);
			return FromXml(s, out bool _);
		}

		internal static unsafe CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS FromXml(XmlScannerByteArr s, out bool bScanEndTag)
		{
			CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS instance = new();
			bScanEndTag = true;
			if ((*(ushort*) ((byte*)s.pChars + (s.nIdx)*2)) == 62)
			{
				s.nIdx+=1;
			}
			else
			{
				// When ScanAttributes returns false, no children are scanned and an empty instance
				// is returned.
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				// There is only one child kind, so its name is pushed once for the whole loop and
				// popped after it.
				s.nLevel++;
				s.nOpe[s.nLevel] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhiteSpace();
					s.EnsureCapacity(21);
					// Inverted match: any differing character, or a longer name, ends the loop.
					// The first two characters are checked directly before the chunked comparison.
					if ((*(ushort*) ((byte*)s.pChars + (s.nIdx)*2)) != 60 || (*(ushort*) ((byte*)s.pChars + (s.nIdx + 1)*2)) != 83 || ((*(long*) ((byte*)s.pChars + (s.nIdx + 1)*2)) - 0x0052004F00480053L | (*(long*) ((byte*)s.pChars + (s.nIdx + 5)*2)) - 0x0041004E002D0054L | (*(long*) ((byte*)s.pChars + (s.nIdx + 9)*2)) - 0x0046002D0045004DL | (*(long*) ((byte*)s.pChars + (s.nIdx + 13)*2)) - 0x004D004700410052L | (*(uint*) ((byte*)s.pChars + (s.nIdx + 17)*2) - 0x004E0045u) | (uint)(*(ushort*) ((byte*)s.pChars + (s.nIdx + 19)*2) - 0x54)) != 0 || !s.IsNameEnd(20))
					{
						break;
					}
					s.nIdx += 20;
					if (instance.m_SHORT_NAME_FRAGMENT is null)
					{
						instance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					// The list is created only once a child name has matched, so no children means
					// a null list.
					instance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScaned));
					if (bScaned)
					{
						s.EnsureCapacity(22);
						// Verifies the fragment's end tag whenever the child parser reports one is
						// due, throwing on mismatch.
						if (((*(uint*) ((byte*)s.pChars + (s.nIdx)*2) - 0x002F003Cu) | (*(long*) ((byte*)s.pChars + (s.nIdx + 2)*2)) - 0x0052004F00480053L | (*(long*) ((byte*)s.pChars + (s.nIdx + 6)*2)) - 0x0041004E002D0054L | (*(long*) ((byte*)s.pChars + (s.nIdx + 10)*2)) - 0x0046002D0045004DL | (*(long*) ((byte*)s.pChars + (s.nIdx + 14)*2)) - 0x004D004700410052L | (*(uint*) ((byte*)s.pChars + (s.nIdx + 18)*2) - 0x004E0045u) | (uint)(*(ushort*) ((byte*)s.pChars + (s.nIdx + 20)*2) - 0x54)) != 0)
						{
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
						}
						s.nIdx += 21;
						if ((*(ushort*) ((byte*)s.pChars + (s.nIdx)*2)) == 62)
						{
							s.nIdx+=1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				if (instance.m_SHORT_NAME_FRAGMENT != null)
				{
					// Releases unused capacity after the last fragment.
					instance.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.nLevel--;
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return instance;
		} // CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS FromXml
		#endregion public instance methods

	} // class CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS

} // ValreRex.ASLL

/*
 * Converts between a list of SHORT_NAME_FRAGMENT items and an element whose children are
 * SHORT-NAME-FRAGMENT elements. Writing emits the start tag, each non-null item through its own
 * ToXml, and the end tag. Reading advances the scanner's shared cursor past the start tag, matches
 * each child start tag, lets the child's FromXml consume its content, then checks
 * "</SHORT-NAME-FRAGMENT" and '>' at the cursor. The loop ends at the first other content and
 * leaves the parent's end tag to the caller.
 */
using XmlCharPtr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CODESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class CODESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null when no child element was read, and ToXml then writes only the start and end
		/// tags.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		#region "ToXml"
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			unsafe
			{
				ToXml_Internal(sbXml, sTag);
				sbXml.Write("\r\n");
			}
		}
		unsafe internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
		{
			int iL = 2 + 1 + sTag.Length + 2;
			sbXml.FastEnsureCapacity((UInt32)(iL));
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT inst in m_SHORT_NAME_FRAGMENT)
				{
					if (inst == null)
						continue;
					inst.ToXml(sbXml, @"SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		#endregion "ToXml"
		#region "FromXml"
		public static CODESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			unsafe
			{
				using (XmlCharPtr s = new XmlCharPtr(sXml, @"SHORT-NAME-FRAGMENTS", false))
				{
					Boolean bScanEndTag;
					return FromXml(s, out bScanEndTag);
				}
			}
		}
		unsafe internal static CODESHORT_NAME_FRAGMENTS FromXml(XmlCharPtr s, out Boolean bScanEndTag)
		{
			CODESHORT_NAME_FRAGMENTS inst = new CODESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// An immediate '>' ends the start tag, and otherwise ScanStartTagEnd decides whether
			// children are read.
			if (*(s.p + s.i) == '>')
				s.i += 1;
			else
				bScanEndTag = s.ScanStartTagEnd();
			if (bScanEndTag)
			{
				s.tagIndex += 1;
				// Pushed for the loop and popped by the decrement after it.
				s.tagLabels[s.tagIndex] = @"SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					s.SkipWhiteSpaceIfAny();
					// 21 chars cover '<', the 19-char name and the char that IsTagNameEnd(20)
					// inspects.
					s.FastEnsureCapacity(21);
					// '<' is followed by name chars 0–15 as four UInt64 reads at offsets 1, 5, 9
					// and 13, first char in the low 16 bits, then chars 16–17 as a UInt32 at 17
					// and char 18 alone at 19, and 20 is the offset just past the name.
					if (*(s.p + s.i) == '<' &&
						(((((UInt64)(@"SHORT-NAME-FRAGMENT"[0])) << 0) |
						  (((UInt64)(@"SHORT-NAME-FRAGMENT"[1])) << 16) |
						  (((UInt64)(@"SHORT-NAME-FRAGMENT"[2])) << 32) |
						  (((UInt64)(@"SHORT-NAME-FRAGMENT"[3])) << 48)) == ((UInt64)(*((UInt64*)(s.p + (s.i + 1))))))
							&&
							(((((UInt64)(@"SHORT-NAME-FRAGMENT"[4])) << 0) |
							  (((UInt64)(@"SHORT-NAME-FRAGMENT"[5])) << 16) |
							  (((UInt64)(@"SHORT-NAME-FRAGMENT"[6])) << 32) |
							  (((UInt64)(@"SHORT-NAME-FRAGMENT"[7])) << 48)) == ((UInt64)(*((UInt64*)(s.p + (s.i + 5))))))
						&&
						(((((UInt64)(@"SHORT-NAME-FRAGMENT"[8])) << 0) |
						  (((UInt64)(@"SHORT-NAME-FRAGMENT"[9])) << 16) |
						  (((UInt64)(@"SHORT-NAME-FRAGMENT"[10])) << 32) |
						  (((UInt64)(@"SHORT-NAME-FRAGMENT"[11])) << 48)) == ((UInt64)(*((UInt64*)(s.p + (s.i + 9))))))
					&&
					(((((UInt64)(@"SHORT-NAME-FRAGMENT"[12])) << 0) |
					  (((UInt64)(@"SHORT-NAME-FRAGMENT"[13])) << 16) |
					  (((UInt64)(@"SHORT-NAME-FRAGMENT"[14])) << 32) |
					  (((UInt64)(@"SHORT-NAME-FRAGMENT"[15])) << 48)) == ((UInt64)(*((UInt64*)(s.p + (s.i + 13))))))
				&&
				(((((UInt64)(@"SHORT-NAME-FRAGMENT"[16])) << 0) |
				  (((UInt64)(@"SHORT-NAME-FRAGMENT"[17])) << 16)) == ((UInt64)(*((UInt32*)(s.p + (s.i + 17))))))
			&&
			(@"SHORT-NAME-FRAGMENT"[18]) == *(s.p + (s.i + 19))
			&&
			s.IsTagNameEnd(20))
					{
						s.i += 20;
						if (inst.m_SHORT_NAME_FRAGMENT == null)
							inst.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						Boolean bScanEndTag2;
						// The child parser must leave s.i at its end tag whenever it sets
						// bScanEndTag2, since the check below reads there.
						inst.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag2));
						if (bScanEndTag2)
						{
							s.FastEnsureCapacity(22);
							// Expects "</" and the 19-char name, using the same split of reads
							// shifted by one, so 21 chars in all plus '>' gives the 22 reserved
							// above.
							if (*((UInt32*)(s.p + s.i)) != ((((UInt32)(@"</"[1])) << 16) | (UInt32)(@"</"[0]))
								||
								(((((UInt64)(@"SHORT-NAME-FRAGMENT"[0])) << 0) |
								 (((UInt64)(@"SHORT-NAME-FRAGMENT"[1])) << 16) |
								 (((UInt64)(@"SHORT-NAME-FRAGMENT"[2])) << 32) |
								 (((UInt64)(@"SHORT-NAME-FRAGMENT"[3])) << 48)) != ((UInt64)(*((UInt64*)(s.p + (s.i + 2))))))
								||
								(((((UInt64)(@"SHORT-NAME-FRAGMENT"[4])) << 0) |
								  (((UInt64)(@"SHORT-NAME-FRAGMENT"[5])) << 16) |
								  (((UInt64)(@"SHORT-NAME-FRAGMENT"[6])) << 32) |
								  (((UInt64)(@"SHORT-NAME-FRAGMENT"[7])) << 48)) != ((UInt64)(*((UInt64*)(s.p + (s.i + 6))))))
							||
							(((((UInt64)(@"SHORT-NAME-FRAGMENT"[8])) << 0) |
							  (((UInt64)(@"SHORT-NAME-FRAGMENT"[9])) << 16) |
							  (((UInt64)(@"SHORT-NAME-FRAGMENT"[10])) << 32) |
							  (((UInt64)(@"SHORT-NAME-FRAGMENT"[11])) << 48)) != ((UInt64)(*((UInt64*)(s.p + (s.i + 10))))))
						||
						(((((UInt64)(@"SHORT-NAME-FRAGMENT"[12])) << 0) |
						  (((UInt64)(@"SHORT-NAME-FRAGMENT"[13])) << 16) |
						  (((UInt64)(@"SHORT-NAME-FRAGMENT"[14])) << 32) |
						  (((UInt64)(@"SHORT-NAME-FRAGMENT"[15])) << 48)) != ((UInt64)(*((UInt64*)(s.p + (s.i + 14))))))
					||
					(((((UInt64)(@"SHORT-NAME-FRAGMENT"[16])) << 0) |
					  (((UInt64)(@"SHORT-NAME-FRAGMENT"[17])) << 16)) != ((UInt64)(*((UInt32*)(s.p + (s.i + 18))))))
					||
					(@"SHORT-NAME-FRAGMENT"[18]) != *(s.p + (s.i + 20)))
							{
								s.ErrorEndTagExpected(@"SHORT-NAME-FRAGMENT");
							}
							// Skips "</" and the name (2 + 19 = 21), then consumes '>' or hands
							// the rest to ScanStartTagEnd_PartialError2.
							s.i += 21;
							if (*(s.p + s.i) == '>')
								s.i += 1;
							else
								s.ScanStartTagEnd_PartialError2();
						}
					}
					else
					{
						// Any other content, usually the parent's own end tag, ends the list and
						// is left for the caller.
						break;
					}
				}
				if (inst.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops the list's spare capacity once every child is read.
					inst.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.tagIndex -= 1;
				s.SkipWhiteSpaceIfAny();
			}
			else
			{
				s.SkipWhiteSpaceIfAny();
			}
			return inst;
		}
		#endregion "FromXml/unsafe"
	}
}

/*
 * Converts a container of short-name-fragment items between an object and its XML element. ToXml
 * writes the open tag, every non-null item under a fixed child tag, then the close tag. FromXml
 * builds a scanner and passes it to __InternalFromXml, which collects child elements while the
 * next start tag matches. It pushes the child name on the scanner's tag stack while reading and
 * pops it after the loop.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	public  partial class ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Created lazily by the parser on the first matching child, so null means none were found;
		/// the writer treats null like an empty list.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__InternalToXml(sbXml, sTag);
			sbXml.NewLine();
		}
		internal void __InternalToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Covers '<', the tag, '>' and CR LF; for "SHORT-NAME-FRAGMENTS" (20 characters) 25
			// characters are reserved.
			int iMaxLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iMaxLength);
			sbXml.AppendChar('<');
			sbXml.AppendString(sTag);
			sbXml.AppendString(">\r\n");
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT)
				{
					// Null list entries produce no output.
					if (x != null)
					{
						x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				return __InternalFromXml(s, out bool scanEndTag);
		}
		internal static unsafe ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS __InternalFromXml(XmlScanner s, out bool bScanEndTag)
		{
			ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS that = new ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' means children may follow; otherwise ScanBoolEndTag decides, and false skips
			// the child loop.
			if (*(ushort*)(s.Buffer + s.Index * 2) == '>')
				s.Index = s.Index + 1;
			else
				bScanEndTag = s.ScanBoolEndTag();
			if (bScanEndTag)
			{
				s.Depth += 1;
				// Records the child name at the deeper level, undone by the decrement after the
				// loop.
				s.Tags[s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					s.EnsureBuffer(20 + 1);
					// After the '<' and 'S' filter, the following characters are compared in 64-,
					// 32- and 16-bit pieces against fixed values, with differences ORed; non-zero,
					// or a failed CheckBuffer(20), ends the loop at the first non-matching
					// element.
					if (*(ushort*)(s.Buffer + s.Index * 2) != '<' || *(ushort*)(s.Buffer + (s.Index + 1U) * 2) != 'S' || (*(long*)(s.Buffer + (s.Index + 1U) * 2) - 23081287397408851L | *(long*)(s.Buffer + (s.Index + 5U) * 2) - 18296208496590932L | *(long*)(s.Buffer + (s.Index + 9U) * 2) - 19703441647796301L | *(long*)(s.Buffer + (s.Index + 13U) * 2) - 21673878153658450L | (*(uint*)(s.Buffer + (s.Index + 17U) * 2) - 5111877U) | (*(ushort*)(s.Buffer + (s.Index + 19U) * 2) - 84)) != 0 || !s.CheckBuffer(20))
						break;
					// Skips '<' and the 19-character child name together.
					s.Index += 20;
					if (that.m_SHORT_NAME_FRAGMENT == null)
						that.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					bool childScanEndTag;
					that.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__InternalFromXml(s, out childScanEndTag));
					// A child that reported a body must be followed by its closing tag;
					// mismatching text is passed to SkipUnknownSubTagEx before the 21-character
					// advance.
					if (childScanEndTag)
					{
						s.EnsureBuffer(21 + 1);
						if (((long)(*(uint*)(s.Buffer + s.Index * 2)) - 3080252U | *(long*)(s.Buffer + (s.Index + 2U) * 2) - 23081287397408851L | *(long*)(s.Buffer + (s.Index + 6U) * 2) - 18296208496590932L | *(long*)(s.Buffer + (s.Index + 10U) * 2) - 19703441647796301L | *(long*)(s.Buffer + (s.Index + 14U) * 2) - 21673878153658450L | (*(uint*)(s.Buffer + (s.Index + 18U) * 2) - 5111877U) | (*(ushort*)(s.Buffer + (s.Index + 20U) * 2) - 84)) != 0)
							s.SkipUnknownSubTagEx("SHORT-NAME-FRAGMENT");
						s.Index += 21;
						if (*(ushort*)(s.Buffer + s.Index * 2) == '>')
							s.Index = s.Index + 1;
						else
							s.ScanEndTag();
					}
				}
				// Releases spare capacity once all children are read.
				if (that.m_SHORT_NAME_FRAGMENT != null)
					that.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.Depth -= 1;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return that;
		}
	}
}

/*
 * Holds a list of SHORT-NAME-FRAGMENT child elements and converts the wrapping element to and from
 * XML. WriteXml writes each item that is not null through that item's own ToXml. ReadXml collects
 * the children with SHORT_NAME_FRAGMENT.ReadXml and consumes the closing tag of each child.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS
	{
		
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Runtime.Settings.Default.EnsureInitialized();
			this.WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int nArraySize = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nArraySize);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// If the list is null, an empty wrapper element is written. Null entries are skipped.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT a in m_SHORT_NAME_FRAGMENT)
				{
					if(a != null)
						a.ToXml(sbXml, @"SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Runtime.Settings.Default.EnsureInitialized();
			using (global::Native.XmlStreamScanner r = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return ReadXml(r, out bool bScanEndTag);
			}
		}
		
		internal static unsafe DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner r, out bool bScanEndTag)
		{
			DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS p1 = new DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// This wrapper takes no attributes, so only the end of the start tag is scanned.
			if (*Current(r) == '>')
				r.nPos += 1;
			else
				bScanEndTag = r.ScanStartTagClose();
			if (bScanEndTag)
			{
				// Pushes the child name onto the scanner's element stack for the length of the
				// loop. The matching pop happens after the loop.
				r.nDepth += 1;
				r.asElementStack[r.nDepth] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					r.SkipWhitespace();
					// 21 characters cover "<SHORT-NAME-FRAGMENT" (20 characters) plus the
					// character that IsNameEnd(20u) checks. That check keeps a longer tag name
					// from matching.
					r.EnsureCapacity(21);
					if (!IsAt(Current(r), "<SHORT-NAME-FRAGMENT") || !r.IsNameEnd(20u))
						break;
					r.nPos += 20u;
					// The list is created only when the first child is found. A wrapper with no
					// children leaves it null.
					if(p1.m_SHORT_NAME_FRAGMENT == null)
						p1.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					p1.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(r, out bool bScanEndTag1));
					// The child reports whether it has an end tag left. If it does, that tag is
					// consumed here: 21 characters for "</SHORT-NAME-FRAGMENT", then '>'.
					if(bScanEndTag1)
					{
						r.EnsureCapacity(22);
						if (!IsAt(Current(r), "</SHORT-NAME-FRAGMENT"))
							r.ThrowEndTagExpected(@"SHORT-NAME-FRAGMENT");
						r.nPos += 21u;
						if (*Current(r) == '>')
							r.nPos += 1;
						else
							r.ScanEndTagClose();
					}
				}
				// Releases unused list capacity once reading is done.
				if(p1.m_SHORT_NAME_FRAGMENT != null)
					p1.m_SHORT_NAME_FRAGMENT.TrimExcess();
				r.nDepth -= 1;
				r.SkipWhitespace();
			}
			else
			{
				r.SkipWhitespace();
			}
			return p1;
		}
		
		private static unsafe char* Current(global::Native.XmlStreamScanner r)
		{
			return (char*)r.pBuffer + r.nPos;
		}
		
		private static unsafe bool IsAt(char* p, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
					return false;
			}
			return true;
		}
		
		public DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS()
		{
		}
		
	}
}

/*
 * Maps a container element that holds only an ordered list of SHORT-NAME-FRAGMENT children.
 * ToXmlWriter writes each non-null child through that child's ToXml. ScanXml repeatedly matches
 * the child start tag, delegates to SHORT_NAME_FRAGMENT.ScanXml, and then checks the child's
 * closing tag itself. The list stays null when no children are written or read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DTC_INFORMATION_SHORTNAMEFRAGMENTS;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex;
using ValreRex.ASLL.Helper;

namespace ValreRex.ASLL
{
	#region Element Classes

	public partial class DIAGNOSTIC_READ_DTC_INFORMATIONSHORT_NAME_FRAGMENTS
	{
		#region Sub Element Child Collections
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion

		#region Sub Element Child Collection Accessors
        
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT 
		{
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
		#endregion


		#region ToXML

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlWriter(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		/// <summary>
		/// Reserve covers only the start tag. Each child reserves its own space.
		/// </summary>
		internal void ToXmlWriter(XmlStreamWriter sbXml, string sTag)
		{
			unsafe
			{
			int clen = 5 + sTag.Length;
			sbXml.Reserve((uint)clen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT!=null)
			{
			var ac = this.m_SHORT_NAME_FRAGMENT;
			for (int i=0;i<ac.Count;i++)
			{
			var x = ac[i];
				if (x!=null)
				{
					// Expected type and tag are the same, so children are written without an
					// xsi:type attribute.
					x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			}
			sbXml.Append("</",2);
			sbXml.Append(sTag);
			sbXml.Append('>');
			}
		}

		#endregion


		#region FromXML

		public static DIAGNOSTIC_READ_DTC_INFORMATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (var s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the cursor at the end of the start tag, since no attributes are read.
		/// bScanEndTag is false when ScanEnd finds no content, and the object is returned empty.
		/// </summary>
		internal static unsafe DIAGNOSTIC_READ_DTC_INFORMATIONSHORT_NAME_FRAGMENTS ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			var thisObject = new DIAGNOSTIC_READ_DTC_INFORMATIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(s.pcur) == '>') s.i++;
			else bScanEndTag = s.ScanEnd();
			if (bScanEndTag)
			{
				// Pushes the child tag name onto the scanner's tag stack for the duration of the
				// loop. The matching decrement follows the loop.
				s.Stackcurrent++;
				s.Tagstack[s.Stackcurrent] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					s.Reserve(21);
					// Stops at the first thing that is not the child start tag. That covers this
					// element's own end tag, which is left for the caller.
					if (*(s.pcur) != '<' || *(s.pcur+1) != 'S' || ((*(long*)(s.pcur+1) - 23081287397408851L) != 0L || (*(long*)(s.pcur+5) - 18296208496590932L) != 0L || (*(long*)(s.pcur+9) - 19703441647796301L) != 0L || (*(long*)(s.pcur+13) - 21673878153658450L) != 0L || ((long)(*(uint*)(s.pcur+17)) - (long)5111877) != 0L || ((long)((uint)(*(ushort*)(s.pcur + 19)))- (long)84) != 0)) break;
					// Skips '<' plus the 19-character child name.
					s.i += 20;
					// The list is created lazily, so an element with no children leaves it null.
					if (thisObject.m_SHORT_NAME_FRAGMENT == null) thisObject.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					bool bTemp;
					thisObject.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bTemp));
					// A true flag means the child had content, so its closing tag is verified
					// here. A mismatch calls ScanError.
					if (bTemp)
					{
					s.Reserve(22);
					if (((long)(*(uint*)(s.pcur)) - (long)3080252) != 0L || ((long)(*(long*)(s.pcur + 2)) - 23081287397408851L) != 0L || ((long)(*(long*)(s.pcur + 6)) - 18296208496590932L) != 0L || ((long)(*(long*)(s.pcur + 10)) - 19703441647796301L) != 0L || ((long)(*(long*)(s.pcur + 14)) - 21673878153658450L) != 0L || ((long)(*(uint*)(s.pcur + 18)) - (long)5111877) != 0L || ((long)((uint)(*(ushort*)(s.pcur + 20)))- (long)84) != 0) s.ScanError("SHORT-NAME-FRAGMENT");
					// Skips '</' plus the 19-character name. A '>' must follow, or ScanError_E is
					// called.
					s.i += 21;
					if (*(s.pcur) == '>') s.i++;
					else s.ScanError_E();
					}
				}
				// Shrinks the list's capacity to its final count once parsing is done.
				if (thisObject.m_SHORT_NAME_FRAGMENT != null) thisObject.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.Stackcurrent--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			return thisObject;
		}

		#endregion
	}
	#endregion
}

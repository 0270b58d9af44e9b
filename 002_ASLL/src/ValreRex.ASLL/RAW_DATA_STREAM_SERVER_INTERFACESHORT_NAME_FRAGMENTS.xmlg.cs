/*
 * Writes and reads a SHORT-NAME-FRAGMENTS element holding a repeated list of SHORT-NAME-FRAGMENT
 * children. ToXml writes each non-null entry under that fixed name, and parsing reads children
 * from the scanner's character buffer by pointer until the tag at the cursor is not one of them.
 */
using ASLL_XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS_xmlg;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS
	{
		#region RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS Construction
		/// <summary>
		/// Stays null when no child was parsed.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		/// SHORT-NAME-FRAGMENT
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		#endregion
		#region RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS Serialization
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LicenseCheck.Verify();
			ToXmlInternal(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space for the start tag line, e.g. a 20-character tag gives 25.
			var iRequired = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iRequired);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (var oSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so the output can contain fewer children than the
					// list has entries.
					if (oSHORT_NAME_FRAGMENT != null)
						oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			sbXml.AppendEndTag(sTag);
		}
		#endregion
		#region RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS Parsing
		public static RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			LicenseCheck.Verify();
			using (var scanner = new ASLL_XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(scanner, out bScanEndTag);
			}
		}
		internal static unsafe RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS FromXmlInternal(ASLL_XmlScanner s, out bool bScanEndTag)
		{
			var oObj = new RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(s.sbXml + s.iIndex) == '>')
				s.iIndex++;
			else
				bScanEndTag = s.EndTagOrAttributes();
			if (bScanEndTag)
			{
				// There is only one child kind, so its name is pushed once for the whole loop and
				// popped once after it.
				s.iLevel++;
				s.sTags[s.iLevel] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.ReachTag();
					// 21 characters are compared: '<', the 19-character name, and the one
					// IsTagNameEnd checks.
					s.ReachEnd(21);
					// Any mismatch ends the loop and leaves the cursor on that tag, usually the
					// end tag the caller checks.
					if (*(((ushort*)s.sbXml) + s.iIndex) != '<' || *(((ushort*)s.sbXml) + s.iIndex + 1) != 'S'
						|| *(long*)(s.sbXml + s.iIndex + 1) != 23081287397408851L
						|| *(long*)(s.sbXml + s.iIndex + 5) != 18296208496590932L
						|| *(long*)(s.sbXml + s.iIndex + 9) != 19703441647796301L
						|| *(long*)(s.sbXml + s.iIndex + 13) != 21673878153658450L
						|| *(uint*)(s.sbXml + s.iIndex + 17) != 5111877U
						|| *(((ushort*)s.sbXml) + s.iIndex + 19) != 84
						|| !s.IsTagNameEnd(20))
						break;
					s.iIndex += 20;
					if (oObj.m_SHORT_NAME_FRAGMENT == null)
						oObj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bCall;
					// The parsed child is added even if it has no body; bCall then reports whether
					// a closing tag remains to be checked.
					oObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bCall));
					if (bCall)
					{
						// The closing tag is two leading characters plus the 19-character name, 21
						// in all, and one more character is available for the following test.
						s.ReachEnd(22);
						if (*(uint*)(s.sbXml + s.iIndex) != 3080252U || *(long*)(s.sbXml + s.iIndex + 2) != 23081287397408851L || *(long*)(s.sbXml + s.iIndex + 6) != 18296208496590932L || *(long*)(s.sbXml + s.iIndex + 10) != 19703441647796301L || *(long*)(s.sbXml + s.iIndex + 14) != 21673878153658450L || *(uint*)(s.sbXml + s.iIndex + 18) != 5111877U || *(((ushort*)s.sbXml) + s.iIndex + 20) != 84)
							s.InvalidEndTag("SHORT-NAME-FRAGMENT");
						s.iIndex += 21;
						if (*(s.sbXml + s.iIndex) == '>')
							s.iIndex++;
						else
							s.SkipWhiteSpace();
					}
				}
				// Trimming the list releases the spare capacity left over from growth while
				// parsing.
				if (oObj.m_SHORT_NAME_FRAGMENT != null)
				{
					oObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.iLevel--;
				s.ReachTag();
			}
			//Wind forward any skipped characters in the stream
			else
				s.ReachTag();
			return oObj;
		}
		#endregion
	}
}

/*
 * Serializes and parses a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children. InternalToXml writes the start tag, each non-null child through its own ToXml, and
 * then the end tag; ToXml adds a license check and a trailing CRLF. FromStream finishes the start
 * tag and then repeatedly matches a child start tag and delegates to
 * SHORT_NAME_FRAGMENT.FromStream. When the child asks for it, FromStream consumes that child's end
 * tag itself. The child name sits on the scanner's end-tag stack for the length of the loop.
 */
using ValreRex.Xml.Dialects.File_IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS	// IDSM_MODULE_INSTANTIATION-SHORT-NAME-FRAGMENTS
	{
		/// <summary>
		/// This stays null after parsing when no child is present. A null list is written as an
		/// empty container.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT{ get{ return m_SHORT_NAME_FRAGMENT; } set{ m_SHORT_NAME_FRAGMENT=value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            LicenseCheck.Verify();
			InternalToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
		{
			//-- compute memory for all fixed-size elements
			int nAllocBytes=5+sTag.Length;
			sbXml.AllocateBytes((uint)nAllocBytes);
			sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT!=null)
			{
				foreach(SHORT_NAME_FRAGMENT xSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so a list holding only nulls serializes the same
					// as an empty one.
					if(xSHORT_NAME_FRAGMENT!=null) xSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
            LicenseCheck.Verify();
			using(global::Native.XmlStreamScanner xs=new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromStream(xs, out bScanEndTag);
			}
		}
		internal unsafe static IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromStream(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS xObj=new IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS();
			bScanEndTag=true; // default
			// A plain '>' means children follow. Otherwise the result of ScanTagEnd decides, and
			// when it is false no children are read.
			if(*(ushort*)(s.m_szBuf+s.m_n)=='>') s.m_n++; else bScanEndTag=s.ScanTagEnd();
			if(bScanEndTag)
			{
				// The child name is stored at the new depth of the end-tag stack. The decrement
				// after the loop restores that depth, so the two must stay paired.
				s.m_nCurrentTag++;s.m_arrEndTags[s.m_nCurrentTag]="SHORT-NAME-FRAGMENT";
				for(;;)
				{
					s.ScanWhiteSpace();
					s.AllocateBytes(21); // ensure that even with trailing zero in prioi binary blob size checks against leftliving data are succesfull
					// The loop ends at the first text that is not a SHORT-NAME-FRAGMENT start tag,
					// such as the container's own end tag, which is left for the caller.
					// s_IsNameTerminator stops a longer name with the same prefix from matching.
					if(!(*(ushort*)(s.m_szBuf+s.m_n)=='<' && *(ushort*)(s.m_szBuf+s.m_n+1)=='S' && *(long*)(s.m_szBuf+s.m_n+1)==23081287397408851L && *(long*)(s.m_szBuf+s.m_n+5)==18296208496590932L && *(long*)(s.m_szBuf+s.m_n+9)==19703441647796301L && *(long*)(s.m_szBuf+s.m_n+13)==21673878153658450L && *(uint*)(s.m_szBuf+s.m_n+17)==5111877u && *(ushort*)(s.m_szBuf+s.m_n+19)==84 && s.s_IsNameTerminator(20u))) break;
					// Skips '<' and the 19-character element name.
					s.m_n+=20;
					if(xObj.m_SHORT_NAME_FRAGMENT==null) xObj.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					bool bNeedsScanEndTag;xObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromStream(s, out bNeedsScanEndTag));
					// A pending child end tag must follow at once, or ThrowUnterminatedFixedString
					// is raised. The 21 skipped below is '</' plus the 19-character name.
					if(bNeedsScanEndTag)
					{
						s.AllocateBytes(22); // ensure that even with trailing zero in prioi binary blob size checks against leftliving data are succesfull
						if(!(*(uint*)(s.m_szBuf+s.m_n)==3080252u /* </ */  && *(long*)(s.m_szBuf+s.m_n+2)==23081287397408851L && *(long*)(s.m_szBuf+s.m_n+6)==18296208496590932L && *(long*)(s.m_szBuf+s.m_n+10)==19703441647796301L && *(long*)(s.m_szBuf+s.m_n+14)==21673878153658450L && *(uint*)(s.m_szBuf+s.m_n+18)==5111877u && *(ushort*)(s.m_szBuf+s.m_n+20)==84)) s.ThrowUnterminatedFixedString("SHORT-NAME-FRAGMENT");
						s.m_n+=21;
						if(*(ushort*)(s.m_szBuf+s.m_n)=='>') s.m_n++; else s.ScanTagEndFixedString();
					}
				}
				// Drops the spare capacity left by the Add calls.
				if(xObj.m_SHORT_NAME_FRAGMENT!=null) xObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.m_nCurrentTag--;
				s.ScanWhiteSpace();
			} else s.ScanWhiteSpace();
			return xObj;
		}
		public IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS()
		{
		}
	}
}

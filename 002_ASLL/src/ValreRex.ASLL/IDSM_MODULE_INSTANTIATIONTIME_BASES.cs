/*
 * Serializes and parses a container element that holds a list of
 * TIME-BASE-RESOURCE-REF-CONDITIONAL children. InternalToXml writes the start tag, each non-null
 * child through that child's ToXml, and the end tag; ToXml adds a license check and a trailing
 * CRLF. FromStream finishes the start tag, then loops over matching child start tags and passes
 * each one to TIME_BASE_RESOURCE_REF_CONDITIONAL.FromStream. When a child leaves its end tag
 * pending, FromStream consumes it. The child name is pushed onto the scanner's end-tag stack for
 * the loop and popped afterwards.
 */
using ValreRex.Xml.Dialects.File_IDSM_MODULE_INSTANTIATIONTIME_BASES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class IDSM_MODULE_INSTANTIATIONTIME_BASES	// IDSM_MODULE_INSTANTIATION-TIME-BASES
	{
		/// <summary>
		/// This remains null after parsing if no child element appears. Serializing a null list
		/// gives just the start and end tags.
		/// </summary>
		protected System.Collections.Generic.List<TIME_BASE_RESOURCE_REF_CONDITIONAL> m_TIME_BASE_RESOURCE_REF_CONDITIONAL;
		public System.Collections.Generic.List<TIME_BASE_RESOURCE_REF_CONDITIONAL> TIME_BASE_RESOURCE_REF_CONDITIONAL{ get{ return m_TIME_BASE_RESOURCE_REF_CONDITIONAL; } set{ m_TIME_BASE_RESOURCE_REF_CONDITIONAL=value; } }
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
			if(m_TIME_BASE_RESOURCE_REF_CONDITIONAL!=null)
			{
				foreach(TIME_BASE_RESOURCE_REF_CONDITIONAL xTIME_BASE_RESOURCE_REF_CONDITIONAL in m_TIME_BASE_RESOURCE_REF_CONDITIONAL)
				{
					// Null entries are skipped, so they never reach the output.
					if(xTIME_BASE_RESOURCE_REF_CONDITIONAL!=null) xTIME_BASE_RESOURCE_REF_CONDITIONAL.ToXml(sbXml, "TIME-BASE-RESOURCE-REF-CONDITIONAL", "TIME-BASE-RESOURCE-REF-CONDITIONAL");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static IDSM_MODULE_INSTANTIATIONTIME_BASES FromXml(string sXml)
		{
            LicenseCheck.Verify();
			using(global::Native.XmlStreamScanner xs=new global::Native.XmlStreamScanner(sXml, "TIME-BASES", false))
			{
				bool bScanEndTag;
				return FromStream(xs, out bScanEndTag);
			}
		}
		internal unsafe static IDSM_MODULE_INSTANTIATIONTIME_BASES FromStream(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			IDSM_MODULE_INSTANTIATIONTIME_BASES xObj=new IDSM_MODULE_INSTANTIATIONTIME_BASES();
			bScanEndTag=true; // default
			// A plain '>' leads into the child loop. Otherwise ScanTagEnd decides, and a false
			// result skips the children entirely.
			if(*(ushort*)(s.m_szBuf+s.m_n)=='>') s.m_n++; else bScanEndTag=s.ScanTagEnd();
			if(bScanEndTag)
			{
				// The depth increment here pairs with the decrement after the loop. Leaving either
				// one out would shift the end-tag stack for every enclosing element.
				s.m_nCurrentTag++;s.m_arrEndTags[s.m_nCurrentTag]="TIME-BASE-RESOURCE-REF-CONDITIONAL";
				for(;;)
				{
					s.ScanWhiteSpace();
					s.AllocateBytes(36); // ensure that even with trailing zero in prioi binary blob size checks against leftliving data are succesfull
					// Anything other than this child's start tag ends the loop, and the
					// container's own end tag is left to the caller. s_IsNameTerminator rejects
					// longer names that share the prefix.
					if(!(*(ushort*)(s.m_szBuf+s.m_n)=='<' && *(ushort*)(s.m_szBuf+s.m_n+1)=='T' && *(long*)(s.m_szBuf+s.m_n+1)==19422104110301268L && *(long*)(s.m_szBuf+s.m_n+5)==23362702244184109L && *(long*)(s.m_szBuf+s.m_n+9)==19422125583302725L && *(long*)(s.m_szBuf+s.m_n+13)==23081313167671379L && *(long*)(s.m_szBuf+s.m_n+17)==23081141368324163L && *(long*)(s.m_szBuf+s.m_n+21)==18859016717729861L && *(long*)(s.m_szBuf+s.m_n+25)==20547965362765903L && *(long*)(s.m_szBuf+s.m_n+29)==21955387490631764L && *(uint*)(s.m_szBuf+s.m_n+33)==4980801u && s.s_IsNameTerminator(35u))) break;
					// Skips '<' and the 34-character element name.
					s.m_n+=35;
					// The list is created only when the first child is found.
					if(xObj.m_TIME_BASE_RESOURCE_REF_CONDITIONAL==null) xObj.m_TIME_BASE_RESOURCE_REF_CONDITIONAL=new System.Collections.Generic.List<TIME_BASE_RESOURCE_REF_CONDITIONAL>();
					bool bNeedsScanEndTag;xObj.m_TIME_BASE_RESOURCE_REF_CONDITIONAL.Add(ValreRex.ASLL.TIME_BASE_RESOURCE_REF_CONDITIONAL.FromStream(s, out bNeedsScanEndTag));
					if(bNeedsScanEndTag)
					{
						s.AllocateBytes(37); // ensure that even with trailing zero in prioi binary blob size checks against leftliving data are succesfull
						// The closing tag has to come straight after a child that reported it
						// pending, or ThrowUnterminatedFixedString is raised. The 36 below is '</'
						// plus the 34-character name.
						if(!(*(uint*)(s.m_szBuf+s.m_n)==3080252u /* </ */  && *(long*)(s.m_szBuf+s.m_n+2)==19422104110301268L && *(long*)(s.m_szBuf+s.m_n+6)==23362702244184109L && *(long*)(s.m_szBuf+s.m_n+10)==19422125583302725L && *(long*)(s.m_szBuf+s.m_n+14)==23081313167671379L && *(long*)(s.m_szBuf+s.m_n+18)==23081141368324163L && *(long*)(s.m_szBuf+s.m_n+22)==18859016717729861L && *(long*)(s.m_szBuf+s.m_n+26)==20547965362765903L && *(long*)(s.m_szBuf+s.m_n+30)==21955387490631764L && *(uint*)(s.m_szBuf+s.m_n+34)==4980801u)) s.ThrowUnterminatedFixedString("TIME-BASE-RESOURCE-REF-CONDITIONAL");
						s.m_n+=36;
						if(*(ushort*)(s.m_szBuf+s.m_n)=='>') s.m_n++; else s.ScanTagEndFixedString();
					}
				}
				// Releases the unused capacity from list growth once parsing is complete.
				if(xObj.m_TIME_BASE_RESOURCE_REF_CONDITIONAL!=null) xObj.m_TIME_BASE_RESOURCE_REF_CONDITIONAL.TrimExcess();
				s.m_nCurrentTag--;
				s.ScanWhiteSpace();
			} else s.ScanWhiteSpace();
			// Returns the container whether or not any children were found, so callers must allow
			// for a null list.
			return xObj;
		}
		public IDSM_MODULE_INSTANTIATIONTIME_BASES()
		{
		}
	}
}

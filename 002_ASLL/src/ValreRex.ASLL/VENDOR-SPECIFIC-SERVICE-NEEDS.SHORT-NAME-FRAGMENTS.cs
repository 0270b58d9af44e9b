/*
 * Writes and reads an XML element whose only content is a list of SHORT-NAME-FRAGMENT children.
 * Writing emits the open tag, each non-null item through its own ToXml, then the close tag.
 * Reading wraps a string in a scanner, then pulls children in a loop straight from the scanner's
 * UTF-16 buffer. The loop stops at the first position that is not a SHORT-NAME-FRAGMENT start tag.
 * The scanner's depth and tag stack are shared with the nested child parsers.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VENDOR_SPECIFIC_SERVICE_NEEDS_SHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary><para>&gt;&gt; ASAM HTML Class</para>
    ///	<para>Class <c>VENDOR-SPECIFIC-SERVICE-NEEDSSHORT-NAME-FRAGMENTS</c></para>
    ///	<para>Class enthält SHORT-NAME-FRAGMENT.</para>
    ///	</summary>
    public partial class VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
	{
        #region Attribute
        /// <summary>
        /// Stays null until a first child is parsed or a list is assigned; null and empty lists
        /// both write no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		#endregion

		#region Properties
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion

		#region Methodes
		
		/// <summary>
		/// Same as ToXmlContent but adds a CRLF after the closing tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlContent(sbXml, sTag);
			sbXml.SetValue('\r', '\n');
		}
		
		internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the tag name plus five fixed characters, so a tag of 20 characters
			// requests 25.
			int iSize = 5 +
				sTag.Length +
				0;
			sbXml.Calibrate((uint)iSize);
			sbXml.SetValue('<');
			sbXml.SetValue(sTag);
			sbXml.SetValue('>', '\r','\n');
			if(null != m_SHORT_NAME_FRAGMENT)
				foreach(SHORT_NAME_FRAGMENT xItem in m_SHORT_NAME_FRAGMENT)
					if(null != xItem)
					{ xItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
			sbXml.SetValue("</", sTag, '>');
		}
		
		public static VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			unsafe
			{
				using(XmlStreamReader xReader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
				{
					bool bScanEndTag;
					return FromXml(xReader, out bScanEndTag);
				}
			}
		}
		
		internal static unsafe VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
			VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS x = new VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' here means the open tag has content; otherwise ScanOpenEndTag decides, and
			// when it returns false no children are read and an empty object comes back.
			if('>' == *((ushort*)s.m_psh_Buffer + s.m_sh_Pos))
			{ ++s.m_sh_Pos; }
			else
			{ bScanEndTag = s.ScanOpenEndTag(); }
			if (bScanEndTag)
			{
				s.m_iDepth++;
				// Records the expected child tag at the new depth; the depth is restored after the
				// loop.
				s.m_xaTagStack[s.m_iDepth] = "SHORT-NAME-FRAGMENT";
				for(; ; )
				{
					s.CheckSpace();
					s.Calibrate(21);
					// '<SHORT-NAME-FRAGMENT'
					ushort* p = (ushort*)s.m_psh_Buffer + s.m_sh_Pos;
					// Any mismatch in the 20 compared characters, or a failed Verify(20), ends the
					// loop and leaves the position on the unmatched text for the caller.
					if (
						'<' != p[0]
						|| 'S' != p[1]
						|| (
							(*(long*)(p + 1) - 23081287397408851L)		// 'SHOR'
							| (*(long*)(p + 5) - 18296208496590932L)	// 'T-NA'
							| (*(long*)(p + 9) - 19703441647796301L)	// 'ME-F'
							| (*(long*)(p + 13) - 21673878153658450L)	// 'RAGM'
							| (long)(*(uint*)(p + 17) - 5111877u)		// 'EN'
							| (long)(uint)(p[19] - 84)					// 'T'
						) != 0L
						|| !s.Verify(20))
						break;
					s.m_sh_Pos += 20;
					if(x.m_SHORT_NAME_FRAGMENT == null)
					{ x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
					bool b;
					// A true flag from the child parser means its closing tag is still unread and
					// must be consumed here.
					x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out b));
					if (b)
					{
						// '</SHORT-NAME-FRAGMENT'
						s.Calibrate(22);
						p = (ushort*)s.m_psh_Buffer + s.m_sh_Pos;
						// A wrong closing tag throws instead of ending the loop.
						if (
							(
								(long)(*(uint*)p - 3080252u)					// '</'
								| (*(long*)(p + 2) - 23081287397408851L)		// 'SHOR'
								| (*(long*)(p + 6) - 18296208496590932L)		// 'T-NA'
								| (*(long*)(p + 10) - 19703441647796301L)	// 'ME-F'
								| (*(long*)(p + 14) - 21673878153658450L)	// 'RAGM'
								| (long)(*(uint*)(p + 18) - 5111877u)		// 'EN'
								| (long)(uint)(p[20] - 84)					// 'T'
							) != 0L)
							{ s.ThrowUnexpEndTagException("SHORT-NAME-FRAGMENT"); }
						s.m_sh_Pos += 21;
						// After the 21 characters of the closing name, the next character must be
						// '>'.
						if('>' == *((ushort*)s.m_psh_Buffer + s.m_sh_Pos))
						{ ++s.m_sh_Pos; }
						else
						{ s.ThrowTaggingException(); }
					}
				}
				// Drops unused list capacity once parsing is done.
				if(x.m_SHORT_NAME_FRAGMENT != null)
				{ x.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
				s.m_iDepth--;
				s.CheckSpace();
			}
			else
			{
				s.CheckSpace();
			}
			return x;
		}
		#endregion
	}
}

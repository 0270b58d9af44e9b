/*
 * Wraps a list of SHORT_NAME_FRAGMENT children in a single element. ToXml_ writes the opening tag,
 * then each non-null child under the tag "SHORT-NAME-FRAGMENT", then the end tag. FromXml_ ignores
 * the container's own attributes and reads consecutive child elements from the shared scanner. It
 * delegates each child body to SHORT_NAME_FRAGMENT.FromXml_ and stops at the first sibling that is
 * not such a child.
 */
using ValreRex.Xml.Dialects.File_COMPU_METHODSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using htm = ValreRex.Xml.Helper;
using tag = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	#region public class COMPU_METHODSHORT_NAME_FRAGMENTS
	public class COMPU_METHODSHORT_NAME_FRAGMENTS
	{
		#region Properties
		#region SHORT_NAME_FRAGMENT

		/// <summary>
		/// Null when nothing was parsed or assigned. ToXml_ treats null the same as an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		#endregion

		#endregion
		#region public void ToXml(...)

		public void ToXml(
			htm.XmlStreamWriter sbXml,
			string sTag)
		{
		    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml_(sbXml, sTag);
			sbXml.WriteByte__('\r', '\n');
		}

		#endregion

		#region internal void ToXml_(...)

		internal void ToXml_(
			htm.XmlStreamWriter sbXml,
			string sTag)
		{
			// Only the opening tag is covered by this hint; children size their own output when
			// they write.
			int nLen=
				5 + sTag.Length;
			sbXml.SetGrow_((uint)nLen);
			sbXml.WriteByte__('<');
			sbXml.WriteASCII_(sTag);
			sbXml.WriteByte__('>', '\r', '\n');
			// Null entries are skipped, so a list with nulls produces fewer elements on a round
			// trip.
			if(m_SHORT_NAME_FRAGMENT != null)
				foreach(SHORT_NAME_FRAGMENT w in m_SHORT_NAME_FRAGMENT)
					if(null != w)
						w.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			sbXml.WriteEndTag(sTag);
		}

		#endregion

		#region public static COMPU_METHODSHORT_NAME_FRAGMENTS FromXml(...)

		public static COMPU_METHODSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
		    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(tag s = new tag(sXml,"SHORT-NAME-FRAGMENTS",false))
				return FromXml_(s, out bool bScanEndTag);
		}

		#endregion

		#region internal unsafe static FromXml_(XmlScanner_)

		internal unsafe static COMPU_METHODSHORT_NAME_FRAGMENTS FromXml_(
			tag s, out bool bScanEndTag)
		{
			COMPU_METHODSHORT_NAME_FRAGMENTS item = new COMPU_METHODSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if(*((ushort *)((char *)s.pBuffer + s.Pos)) == '>')
			{
				s.Pos++;
			}
			else
			{
				// The container keeps no attributes, so they are skipped until the tag end. The
				// result says whether children follow.
				bScanEndTag = s.SkipAttributesToTagEnd_();
			}
			if(bScanEndTag)
			{
				// The expected child name is pushed for the nested scan and popped again at the
				// Depth-- after the loop.
				s.Depth++;
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
				for(;;)
				{
					s.SkipWhiteSpace_();
					// Makes room for the 21-character "<SHORT-NAME-FRAGMENT" comparison that
					// follows.
					s.UngetCharChecked_(21);
					// "<SHORT-NAME-FRAGMENT"
					if(*((ushort *)((char *)s.pBuffer + s.Pos)) != '<' ||
						*((ushort *)((char *)s.pBuffer + s.Pos + 1)) != 'S' ||
						(*((long *)((char *)s.pBuffer + s.Pos + 1)) - 23081287397408851L |
							*((long *)((char *)s.pBuffer + s.Pos + 5)) - 18296208496590932L |
							*((long *)((char *)s.pBuffer + s.Pos + 9)) - 19703441647796301L |
							*((long *)((char *)s.pBuffer + s.Pos + 13)) - 21673878153658450L |
							*((uint *)((char *)s.pBuffer + s.Pos + 17)) - 5111877u |
							*((ushort *)((char *)s.pBuffer + s.Pos + 19)) - 'T') != 0 ||
						!s.IsTagNameEnd_(20))
						break;
					s.Pos += 20;
					// The list is created lazily on the first child, so a container with no
					// children keeps a null list.
					if (null == item.m_SHORT_NAME_FRAGMENT)
						item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_(s, out bool _b));
					// True means the child had content, so an explicit closing tag must follow.
					// Otherwise the child ended itself.
					if(_b)
					{
						s.UngetCharChecked_(22);
						// "</SHORT-NAME-FRAGMENT"
						if((*((uint *)((char *)s.pBuffer + s.Pos)) - 3080252u |
							*((long *)((char *)s.pBuffer + s.Pos + 2)) - 23081287397408851L |
							*((long *)((char *)s.pBuffer + s.Pos + 6)) - 18296208496590932L |
							*((long *)((char *)s.pBuffer + s.Pos + 10)) - 19703441647796301L |
							*((long *)((char *)s.pBuffer + s.Pos + 14)) - 21673878153658450L |
							*((uint *)((char *)s.pBuffer + s.Pos + 18)) - 5111877u |
							*((ushort *)((char *)s.pBuffer + s.Pos + 20)) - 'T') != 0)
							s.ScanError_("SHORT-NAME-FRAGMENT");
						// Skips "</" plus the 19-character name. Any remainder up to '>' is
						// handled by ScanEndTag_.
						s.Pos += 21;
						if(*((ushort *)((char *)s.pBuffer + s.Pos)) == '>')
						{
							s.Pos++;
						}
						else
						{
							s.ScanEndTag_();
						}
					}
				}
				if(item.m_SHORT_NAME_FRAGMENT != null)
					item.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.Depth--;
				s.SkipWhiteSpace_();
			}
			else
				s.SkipWhiteSpace_();
			return item;
		}
		#endregion

	}
	#endregion
}

/*
 * Holds the list of SHORT-NAME-FRAGMENT children of a wrapper element and converts it to and from
 * XML. ToXmlInternal writes the wrapper tags and hands each entry to SHORT_NAME_FRAGMENT.ToXml.
 * FromXmlInternal reads children through SHORT_NAME_FRAGMENT.FromXmlInternal and consumes each
 * child's end tag itself whenever the child reports one pending. It stops at the first text that
 * is not a child start tag.
 */
using XmlBufferReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGSHORT_NAME_FRAGMENTS
	{
		
		#region Properties
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		#endregion

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInternal(sbXml, sTag);
			sbXml.WriteTAB('\r','\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			sbXml.EnsureCapacity((uint)(2 + 2 + sTag.Length + 1));
			sbXml.WriteTAB('<');
			sbXml.WriteTAB(sTag);
			sbXml.WriteTAB('>','\r','\n');
			// Null entries and a null list are skipped, so a null list and an empty list both
			// produce just the start and end tags.
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach(var v in m_SHORT_NAME_FRAGMENT)
					if (v != null) v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			sbXml.WriteEndTag(sTag);
		} //EndMethod ToXmlInternal

		public static PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using(XmlBufferReader s = new XmlBufferReader(sXml, "SHORT-NAME-FRAGMENTS", false))
				return FromXmlInternal(s, out _);
		}

		internal unsafe static PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(XmlBufferReader s, out bool bScanEndTag)
		{
			PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGSHORT_NAME_FRAGMENTS obj = new PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// No attributes are read; '>' means children may follow, otherwise Read_s_RParen
			// decides whether the element has content.
			if (*(ushort*)((byte*)s.pXml + s.ix * 2) == '>')
				s.ix += 1;
			else
				bScanEndTag = s.Read_s_RParen();
			if (bScanEndTag)
			{
				// Pushes the expected child tag onto the scanner's tag stack for the loop; the pop
				// below must run on every normal exit to keep the stack balanced.
				s.iPush++;
				s.aTags[s.iPush] = "SHORT-NAME-FRAGMENT";
				for(;;)
				{
					s.SkipTAB();
					s.EnsureRemaining(21);
					byte* p = (byte*)s.pXml + s.ix * 2;
					// A child needs '<', the 19-character name and then a name end, so 21
					// characters are ensured; anything else, such as this element's own end tag,
					// ends the loop and is left for the caller.
					if (*(ushort*)p != '<' || *(ushort*)(p + 1 * 2) != 'S' || *(long*)(p + 1 * 2) != 23081287397408851L || *(long*)(p + 5 * 2) != 18296208496590932L || *(long*)(p + 9 * 2) != 19703441647796301L || *(long*)(p + 13 * 2) != 21673878153658450L || *(uint*)(p + 17 * 2) != 5111877u || *(ushort*)(p + 19 * 2) != 84 || !s.IsNameEnd(20u))
						break;
					s.ix += 20;
					// The list is created only for the first child, so an element without children
					// leaves it null.
					if (obj.m_SHORT_NAME_FRAGMENT == null) obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bChildEndTag;
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bChildEndTag));
					// When the child reports a pending end tag, '</' plus the name (21 characters,
					// 22 with the '>') must follow, otherwise EndTagError; a directly following
					// '>' is consumed, and anything else goes through Read_s_RParenScanException.
					if (bChildEndTag)
					{
						s.EnsureRemaining(22);
						p = (byte*)s.pXml + s.ix * 2;
						if (*(uint*)p != 3080252u || *(long*)(p + 2 * 2) != 23081287397408851L || *(long*)(p + 6 * 2) != 18296208496590932L || *(long*)(p + 10 * 2) != 19703441647796301L || *(long*)(p + 14 * 2) != 21673878153658450L || *(uint*)(p + 18 * 2) != 5111877u || *(ushort*)(p + 20 * 2) != 84)
							s.EndTagError("SHORT-NAME-FRAGMENT");
						s.ix += 21;
						if (*(ushort*)((byte*)s.pXml + s.ix * 2) == '>')
							s.ix += 1;
						else
							s.Read_s_RParenScanException();
					}
				}
				// Once all children are read, unused list capacity is released.
				if (obj.m_SHORT_NAME_FRAGMENT != null) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iPush--;
				s.SkipTAB();
			}
			else
				s.SkipTAB();
			return obj;
		} //EndMethod FromXmlInternal
	} //EndClass
} //EndNamespace

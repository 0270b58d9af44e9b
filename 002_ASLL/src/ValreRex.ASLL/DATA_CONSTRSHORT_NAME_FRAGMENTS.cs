/*
 * Writes and reads a wrapper element with no attributes that holds a list of SHORT-NAME-FRAGMENT
 * children. ToXml writes each non-null list entry in order between the start and end tags. FromXml
 * keeps parsing children until the next element does not match, so an empty wrapper leaves the
 * list null rather than empty. Child parsing uses the same scanner cursor and end-tag handshake as
 * the other generated FromXml methods.
 */
using __XmlScope = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_CONSTRSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class DATA_CONSTRSHORT_NAME_FRAGMENTS
	{
		protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space for the start tag only, 5 units plus the tag length; each child
			// reserves its own space when written.
			int __BufLen = 5 + sTag.Length;
			sbXml.SetBuffer((uint)__BufLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			
			// A null list gives an empty element, and null entries are skipped, so they are lost
			// on a later read.
			if (m_SHORT_NAME_FRAGMENT != null)
			foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT _el in m_SHORT_NAME_FRAGMENT)
				if (_el!= null)
				{
					_el.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// <para>Constructs an object of type DATA-CONSTR/SHORT-NAME-FRAGMENTS from XML representation.</para>
		/// </summary>
		/// <param name="sXml"><para>An XML representation of object instance.</para></param>
		/// <returns><para>A defined type object.</para></returns>
		public static DATA_CONSTRSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (__XmlScope __s = new __XmlScope(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool __b;
				return FromXml(__s, out __b);
			}
		}
		/// <summary>
		/// Same contract as the other parsers: the element name is already consumed, and the end
		/// tag is left to the caller.
		/// </summary>
		internal static unsafe DATA_CONSTRSHORT_NAME_FRAGMENTS FromXml(__XmlScope __s, out bool bScanEndTag)
		{
			DATA_CONSTRSHORT_NAME_FRAGMENTS __o = new DATA_CONSTRSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (((ushort*)__s.__BufPtr)[__s.__BufPos]=='>')
				++__s.__BufPos;
			else
				bScanEndTag = __s.ScanAssistForBareSTag();
			if (bScanEndTag)
			{
				// Depth and path are pushed once for all children and popped after the loop.
				__s.__Depth++;
				__s.__Path[__s.__Depth] = "SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					__s.ScanExceptSpace();
					__s.ScanBuffer(21);
					// The loop ends at the first element that fails the chunked comparison,
					// normally the wrapper's end tag; there is no error for zero children.
					if (((ushort*)__s.__BufPtr)[__s.__BufPos]!='<' || ((ushort*)__s.__BufPtr)[__s.__BufPos+1]!='S' || (((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 1))[0]-23081287397408851ul|((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 5))[0]-18296208496590932ul|((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 9))[0]-19703441647796301ul|((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 13))[0]-21673878153658450ul|(ulong)(((uint*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 17))[0]-5111877u)|(ulong)(((ushort*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 19))[0]-84))!=0 || !__s.ScanAssistConst(20))
						break;
					__s.__BufPos+=20;
					// The list is created only when the first child is found.
					if (__o.m_SHORT_NAME_FRAGMENT == null)
						__o.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
					bool bEnd;
					__o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(__s, out bEnd));
					if (bEnd)
					{
						// When the child reports content, its closing tag is checked here chunk by
						// chunk before the cursor moves past it.
						__s.ScanBuffer(22);
						if (((ulong)(((uint*)(((ushort*)__s.__BufPtr)+__s.__BufPos))[0]-3080252u)|((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 2))[0]-23081287397408851ul|((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 6))[0]-18296208496590932ul|((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 10))[0]-19703441647796301ul|((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 14))[0]-21673878153658450ul|(ulong)(((uint*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 18))[0]-5111877u)|(ulong)(((ushort*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 20))[0]-84))!=0)
							__s.ErrorTag("SHORT-NAME-FRAGMENT");
						__s.__BufPos+=21;
						if (((ushort*)__s.__BufPtr)[__s.__BufPos]=='>')
							++__s.__BufPos;
						else
							__s.AssistForEtag();
					}
				}
				if (__o.m_SHORT_NAME_FRAGMENT != null)
					__o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				__s.__Depth--;
				__s.ScanExceptSpace();
			}
			else
				__s.ScanExceptSpace();
			return __o;
		}
	} // class DATA_CONSTRSHORT_NAME_FRAGMENTS
} // namespace ValreRex.ASLL

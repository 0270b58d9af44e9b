/*
 * Writes and reads the DATA-COM-PROPS element: an optional S and T attribute pair, then at most
 * one SEND-INDICATION child. Both public entry points call VToolbox.INSTANCE.require() before any
 * work. ToXml writes the start tag, the optional child and the end tag in that order. FromXml
 * reads the same shape through unsafe pointers into the scanner's UTF-16 buffer, with __BufPos as
 * the shared cursor that each step and each nested child parser advances.
 */
using __XmlScope = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_COM_PROPS;
namespace ValreRex.ASLL
{
	/// <seealso cref="ARObjectBase"/>
	public partial class DATA_COM_PROPS : ARObjectBase
	{
		protected SEND_INDICATION_ENUM m_SEND_INDICATION;
		public SEND_INDICATION_ENUM SEND_INDICATION { get => m_SEND_INDICATION; set => m_SEND_INDICATION = value; }
		/// <summary>
		/// Public wrapper that writes the element, then a CRLF after its end tag.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer space from fixed overheads plus 8 units per attribute character,
			// leaving room for escaping; for a 1-char tag, S of 2 chars and null T:
			// 5+1+5+16+5+0+14+12 = 58.
			int __BufLen = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 14 + 12;
			sbXml.SetBuffer((uint)__BufLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type.
			if (sType!="DATA-COM-PROPS")
				sbXml.Append(" xsi:type=\"DATA-COM-PROPS\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			
			// A null child is left out, so the element then holds only whitespace.
			if (m_SEND_INDICATION != null)
			{
				m_SEND_INDICATION.ToXml(sbXml, "SEND-INDICATION", "SEND-INDICATION-ENUM");
			}
			
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// <para>Constructs an object of type DATA-COM-PROPS from XML representation.</para>
		/// </summary>
		/// <param name="sXml"><para>An XML representation of object instance.</para></param>
		/// <returns><para>A defined type object.</para></returns>
		/// <see cref="DATA_COM_PROPS"/>
		public static DATA_COM_PROPS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (__XmlScope __s = new __XmlScope(sXml, "DATA-COM-PROPS", false))
			{
				bool __b;
				// The end-tag flag is not needed at top level, so it is discarded.
				return FromXml(__s, out __b);
			}
		}
		/// <summary>
		/// The caller must have consumed the element name. This method does not consume its own end
		/// tag; bScanEndTag tells the caller whether one must still be matched.
		/// </summary>
		internal static unsafe DATA_COM_PROPS FromXml(__XmlScope __s, out bool bScanEndTag)
		{
			DATA_COM_PROPS __o = new DATA_COM_PROPS();
			bool bS = false, bT = false;
			for (; ; )
			{
				__s.ScanExceptSpace();
				__s.ScanBuffer(2);
				__s.__Helper = "S";
				// Reads two UTF-16 units as one uint, the first in the low half, so only an
				// attribute written exactly as S= matches here.
				if (*(uint*)(((ushort*)__s.__BufPtr)+__s.__BufPos) == ('S' | '='<<16))
				{
					__s.__BufPos+=2;
					// A repeated attribute throws ATTR_DUP instead of overwriting the first value.
					if (bS)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_DUP, "S", __s.__LocationDesc);
					__o.m_S = __s.ScanAttrText();
					bS = true;
					continue;
				}
				__s.__Helper = "T";
				if (*(uint*)(((ushort*)__s.__BufPtr)+__s.__BufPos) == ('T' | '='<<16))
				{
					__s.__BufPos+=2;
					if (bT)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTR_DUP, "T", __s.__LocationDesc);
					__o.m_T = __s.ScanAttrText();
					bT = true;
					continue;
				}
				// Stops at '>' or "/>"; any other attribute is skipped by __IgnoreAttr and the
				// loop continues.
				if (((ushort*)__s.__BufPtr)[__s.__BufPos]=='>' || ((ushort*)__s.__BufPtr)[__s.__BufPos]=='/' && ((ushort*)__s.__BufPtr)[__s.__BufPos+1]=='>')
					break;
				__s.__IgnoreAttr();
			}
			__s.__Helper = null;
			bScanEndTag = true;
			// A plain '>' means content follows; otherwise ScanAssistForSTag decides whether an
			// end tag is still expected.
			if (((ushort*)__s.__BufPtr)[__s.__BufPos]=='>')
				++__s.__BufPos;
			else
				bScanEndTag = __s.ScanAssistForSTag();
			if (bScanEndTag)
			{
				__s.ScanExceptSpace();
				// Pushes the child name onto the scanner path while the child is parsed; popped
				// again below.
				__s.__Depth++;
				__s.__Path[__s.__Depth] = "SEND-INDICATION";
				__s.ScanBuffer(17);
				// Each chunk is subtracted from a constant and the results are ORed, so the sum is
				// zero only if every chunk matches. The child is optional: on a mismatch it is
				// skipped and the field keeps its default.
				if (((ushort*)__s.__BufPtr)[__s.__BufPos]=='<'&&((ushort*)__s.__BufPtr)[__s.__BufPos+1]=='S'&&(((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 1))[0]-19140633428295763ul|((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 5))[0]-19140633428557869ul|((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 9))[0]-23644177220960329ul|(ulong)(((uint*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 13))[0]-5177417u)|(ulong)(((ushort*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 15))[0]-78))==0&&__s.ScanAssistConst(16))
				{
					__s.__BufPos+=16;
					bool bEnd;
					__o.m_SEND_INDICATION = ValreRex.ASLL.SEND_INDICATION_ENUM.FromXml(__s, out bEnd);
					// The child parser leaves its own end tag to this code whenever bEnd is true.
					if (bEnd)
					{
						__s.ScanBuffer(18);
						// Any nonzero chunk difference means the closing tag is wrong, and
						// ErrorTag is raised.
						if (((ulong)(((uint*)(((ushort*)__s.__BufPtr)+__s.__BufPos))[0]-3080252u)|((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 2))[0]-19140633428295763ul|((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 6))[0]-19140633428557869ul|((ulong*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 10))[0]-23644177220960329ul|(ulong)(((uint*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 14))[0]-5177417u)|(ulong)(((ushort*)(((ushort*)__s.__BufPtr)+__s.__BufPos + 16))[0]-78))!=0)
							__s.ErrorTag("SEND-INDICATION");
						__s.__BufPos+=17;
						if (((ushort*)__s.__BufPtr)[__s.__BufPos]=='>')
							++__s.__BufPos;
						else
							__s.AssistForEtag();
					}
				}
				__s.__Depth--;
				// Skips whitespace so the caller finds this element's end tag next.
				__s.ScanExceptSpace();
			}
			else
				__s.ScanExceptSpace();
			return __o;
		}
	} // class DATA_COM_PROPS
} // namespace ValreRex.ASLL

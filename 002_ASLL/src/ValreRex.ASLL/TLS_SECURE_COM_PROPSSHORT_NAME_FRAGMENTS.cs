/*
 * Serializes and parses a wrapper element holding a list of SHORT-NAME-FRAGMENT children, in the
 * same way as the KEY-EXCHANGE-REFS wrapper. ToXml writes the open tag, each non-null child and
 * the closing tag. FromXml reads consecutive child elements through SHORT_NAME_FRAGMENT.FromXml
 * and consumes each child's closing tag, stopping at the first other content.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS
	{
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		/// <summary>
		/// Null when no child was parsed; the list is created on the first child found.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			ToXmlInt(sbXml,sTag);
			sbXml.Append('\r','\n');
		}
		internal void ToXmlInt(XmlStreamWriter sbXml,string sTag)
		{
			// For the tag SHORT-NAME-FRAGMENTS this reserves 5+20=25 characters.
			int nLen=5+sTag.Length;
			sbXml.AssureCapacity((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			if(m_SHORT_NAME_FRAGMENT!=null)
			foreach(var oItem in m_SHORT_NAME_FRAGMENT)
			{
				// Null entries are skipped, so a list of only nulls writes an empty wrapper.
				if(oItem!=null)
				oItem.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
			}
			sbXml.AppendXmlEndBracket(sTag);
		}
		public static TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using(XmlStreamScanner s=new XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				bool bScanEndTag;
				return FromXml(s,out bScanEndTag);
			}
		}
		internal static TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS FromXml(XmlStreamScanner s, out bool bScanEndTag)
		{
			TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS oInstance = new TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if(s.IsCharAt(s.m_nScanPos,'>'))
			{
				s.m_nScanPos++;
			}
			else
			{
				bScanEndTag=s.FindEndBracket();
			}
			if(bScanEndTag)
			{
				// Pushes the child name onto the scanner's tag stack, balanced by the decrement
				// after the loop.
				s.m_nState++;
				s.m_asTags[s.m_nState]="SHORT-NAME-FRAGMENT";
				for(;;)
				{
					s.ConsumeSpaces();
					// 21 characters cover the 20-character "<SHORT-NAME-FRAGMENT" plus the next
					// character, which IsTagNameEnd(20) inspects.
					s.AssureCapacity(21);
					if(!s.IsEqual(s.m_nScanPos,"<SHORT-NAME-FRAGMENT")||!s.IsTagNameEnd(20))
					{
						break;
					}
					s.m_nScanPos+=(uint)20;
					if(oInstance.m_SHORT_NAME_FRAGMENT==null)oInstance.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					bool bScanGraceState;
					oInstance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s,out bScanGraceState));
					// Only a child that read a body is followed by "</SHORT-NAME-FRAGMENT", 21
					// characters skipped below.
					if(bScanGraceState)
					{
						s.AssureCapacity(22);
						if(!s.IsEqual(s.m_nScanPos,"</SHORT-NAME-FRAGMENT"))
						{s.VerifyErrorState("SHORT-NAME-FRAGMENT");}
						s.m_nScanPos+=(uint)21;
						if(s.IsCharAt(s.m_nScanPos,'>'))
						{
							s.m_nScanPos++;
						}
						else
						{
							s.ScanXmlEndBracket();
						}
					}
				}
				// TrimExcess drops the spare list capacity once parsing is done.
				if(oInstance.m_SHORT_NAME_FRAGMENT!=null)
				oInstance.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.m_nState--;
				s.ConsumeSpaces();
			}
			else
			{
				s.ConsumeSpaces();
			}
			return oInstance;
		}
		#region Auto Class Constructor
		public TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS()
		{
		}
		#endregion
	}
}

/*
 * Serializes and parses a wrapper element that holds a list of KEY-EXCHANGE-REF child elements.
 * ToXml writes the open tag, then each non-null child through the child class's own ToXml, then
 * the closing tag. The scanner-based FromXml finishes the open tag and reads consecutive child
 * elements through the child class's FromXml, consuming each child's closing tag. It stops at the
 * first thing that is not a child tag and leaves that for its caller.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS
	{
		public System.Collections.Generic.List<TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFSKEY_EXCHANGE_REF> KEY_EXCHANGE_REF
		{
			get
			{
				return m_KEY_EXCHANGE_REF;
			}
			set
			{
				m_KEY_EXCHANGE_REF = value;
			}
		}
		/// <summary>
		/// Stays null when parsing finds no child, and ToXml then writes an empty wrapper element.
		/// </summary>
		protected System.Collections.Generic.List<TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFSKEY_EXCHANGE_REF> m_KEY_EXCHANGE_REF;
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			ToXmlInt(sbXml,sTag);
			sbXml.Append('\r','\n');
		}
		internal void ToXmlInt(XmlStreamWriter sbXml,string sTag)
		{
			// Reserves room for the tag plus its brackets and line break, for example 5+17=22
			// characters for KEY-EXCHANGE-REFS.
			int nLen=5+sTag.Length;
			sbXml.AssureCapacity((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			if(m_KEY_EXCHANGE_REF!=null)
			foreach(var oItem in m_KEY_EXCHANGE_REF)
			{
				// The child gets its own type name as sType, so it writes no xsi:type attribute.
				if(oItem!=null)
				oItem.ToXml(sbXml,"KEY-EXCHANGE-REF","TLS-SECURE-COM-PROPSKEY-EXCHANGE-REFSKEY-EXCHANGE-REF");
			}
			sbXml.AppendXmlEndBracket(sTag);
		}
		public static TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS FromXml(string sXml)
		{
			// The using block disposes the scanner when parsing ends, even if an exception is
			// thrown.
			using(XmlStreamScanner s=new XmlStreamScanner(sXml,"KEY-EXCHANGE-REFS",false))
			{
				bool bScanEndTag;
				return FromXml(s,out bScanEndTag);
			}
		}
		internal static TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS FromXml(XmlStreamScanner s, out bool bScanEndTag)
		{
			TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS oInstance = new TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS();
			bScanEndTag = true;
			// The scanner stands just past the tag name; the child loop runs only when bScanEndTag
			// stays true.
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
				// Pushes the expected child name onto the scanner's tag stack; the decrement after
				// the loop must balance it.
				s.m_nState++;
				s.m_asTags[s.m_nState]="KEY-EXCHANGE-REF";
				for(;;)
				{
					s.ConsumeSpaces();
					// 18 characters cover the 17-character "<KEY-EXCHANGE-REF" plus the next
					// character, which IsTagNameEnd(17) inspects so that a longer tag name does
					// not match.
					s.AssureCapacity(18);
					if(!s.IsEqual(s.m_nScanPos,"<KEY-EXCHANGE-REF")||!s.IsTagNameEnd(17))
					{
						break;
					}
					s.m_nScanPos+=(uint)17;
					if(oInstance.m_KEY_EXCHANGE_REF==null)oInstance.m_KEY_EXCHANGE_REF=new System.Collections.Generic.List<TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFSKEY_EXCHANGE_REF>();
					bool bScanGraceState;
					oInstance.m_KEY_EXCHANGE_REF.Add(TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFSKEY_EXCHANGE_REF.FromXml(s,out bScanGraceState));
					// True means the child read a body, so its closing tag must come next; any
					// other text goes to VerifyErrorState.
					if(bScanGraceState)
					{
						s.AssureCapacity(19);
						if(!s.IsEqual(s.m_nScanPos,"</KEY-EXCHANGE-REF"))
						{s.VerifyErrorState("KEY-EXCHANGE-REF");}
						s.m_nScanPos+=(uint)18;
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
				if(oInstance.m_KEY_EXCHANGE_REF!=null)
				oInstance.m_KEY_EXCHANGE_REF.TrimExcess();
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
		public TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS()
		{
		}
		#endregion
	}
}

/*
 * Serializes and parses one KEY-EXCHANGE-REF element: the required DEST enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX held in base-class fields, and
 * a text value. ToXml writes the attributes that are set and then the escaped text. FromXml reads
 * attributes in any order until '>' or "/>", rejects duplicates and a missing DEST, then reads the
 * text only when the tag has a body. Its bScanEndTag result tells the wrapper class whether a
 * closing tag must follow.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFSKEY_EXCHANGE_REF;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFSKEY_EXCHANGE_REF : ARRefBase
	{
		public CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST=value;
			}
		}
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value=value;
			}
		}
		/// <summary>
		/// Required when parsing; FromXml throws if the DEST attribute is absent.
		/// </summary>
		protected CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Stays null when the element is self-closing.
		/// </summary>
		protected string m_Value;
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			ToXmlInt(sbXml,sTag,sType);
			sbXml.Append('\r','\n');
		}
		internal void ToXmlInt(XmlStreamWriter sbXml,string sTag, string sType)
		{
			// Reserves fixed room plus 8 per character of each non-null optional attribute; with
			// all of them null and the tag KEY-EXCHANGE-REF this sums to 164.
			int nLen=5+sTag.Length+8+24+5+(m_S==null?0:m_S.Length*8)+5+(m_T==null?0:m_T.Length*8)+8+(m_BASE==null?0:m_BASE.Length*8)+19+(m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8)+9+(m_INDEX==null?0:m_INDEX.Length*8)+53+12;
			sbXml.AssureCapacity((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expects some other type name.
			if(sType!="TLS-SECURE-COM-PROPSKEY-EXCHANGE-REFSKEY-EXCHANGE-REF")
			{
			sbXml.Append(" xsi:type=\"TLS-SECURE-COM-PROPSKEY-EXCHANGE-REFSKEY-EXCHANGE-REF\"");
			}
			// DEST is always written, because FromXml rejects an element without it.
			sbXml.Append(" DEST=\"");if(m_DEST<(CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM)1)sbXml.AppendEnumValue(EnumNames.CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM[(int)m_DEST]);sbXml.Append('"');
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_BASE!=null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if(m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(m_INDEX!=null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if(m_Value!=null)
			sbXml.AppendEscaped(m_Value);
			sbXml.AppendXmlEndBracket(sTag);
		}
		/// <summary>
		/// The new modifier hides the base class's FromXml of the same signature.
		/// </summary>
		public new static TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFSKEY_EXCHANGE_REF FromXml(string sXml)
		{
			using(XmlStreamScanner s=new XmlStreamScanner(sXml,"KEY-EXCHANGE-REF",false))
			{
				bool bScanEndTag;
				return FromXml(s,out bScanEndTag);
			}
		}
		internal new static TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFSKEY_EXCHANGE_REF FromXml(XmlStreamScanner s, out bool bScanEndTag)
		{
			TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFSKEY_EXCHANGE_REF oInstance = new TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFSKEY_EXCHANGE_REF();
			// Each flag records that its attribute was already read, so a second occurrence
			// throws.
			bool bDest=false;
			bool bS=false;
			bool bT=false;
			bool bBase=false;
			bool bBluePrintValue=false;
			bool bIndex=false;
			for(;;)
			{
				s.ConsumeSpaces();
				// 16 characters cover "BLUEPRINT-VALUE=", the longest name compared below.
				s.AssureCapacity(16);
				// m_sTag is set before each comparison so that a duplicate error names the
				// attribute.
				s.m_sTag="DEST";
				if(s.IsEqual(s.m_nScanPos,"DEST="))
				{
					s.m_nScanPos+=(uint)5;
					if(bDest)
					{
						throw new XmlScanException(Error.AttributeOccuredMoreThanOnce,s.m_sTag,s.m_nTagStartPos);
					}
					oInstance.m_DEST=(CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM)s.ScanAttributeString(EnumNames.CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM);
					bDest=true;
					continue;
				}
				s.m_sTag="S";
				if(s.IsEqual(s.m_nScanPos,"S="))
				{
					s.m_nScanPos+=(uint)2;
					if(bS)
					{
						throw new XmlScanException(Error.AttributeOccuredMoreThanOnce,s.m_sTag,s.m_nTagStartPos);
					}
					oInstance.m_S=s.ScanAttributeString();
					bS=true;
					continue;
				}
				s.m_sTag="T";
				if(s.IsEqual(s.m_nScanPos,"T="))
				{
					s.m_nScanPos+=(uint)2;
					if(bT)
					{
						throw new XmlScanException(Error.AttributeOccuredMoreThanOnce,s.m_sTag,s.m_nTagStartPos);
					}
					oInstance.m_T=s.ScanAttributeString();
					bT=true;
					continue;
				}
				s.m_sTag="BASE";
				if(s.IsEqual(s.m_nScanPos,"BASE="))
				{
					s.m_nScanPos+=(uint)5;
					if(bBase)
					{
						throw new XmlScanException(Error.AttributeOccuredMoreThanOnce,s.m_sTag,s.m_nTagStartPos);
					}
					oInstance.m_BASE=s.ScanAttributeString();
					bBase=true;
					continue;
				}
				s.m_sTag="BLUEPRINT-VALUE";
				if(s.IsEqual(s.m_nScanPos,"BLUEPRINT-VALUE="))
				{
					s.m_nScanPos+=(uint)16;
					if(bBluePrintValue)
					{
						throw new XmlScanException(Error.AttributeOccuredMoreThanOnce,s.m_sTag,s.m_nTagStartPos);
					}
					oInstance.m_BLUEPRINT_VALUE=s.ScanAttributeString();
					bBluePrintValue=true;
					continue;
				}
				s.m_sTag="INDEX";
				if(s.IsEqual(s.m_nScanPos,"INDEX="))
				{
					s.m_nScanPos+=(uint)6;
					if(bIndex)
					{
						throw new XmlScanException(Error.AttributeOccuredMoreThanOnce,s.m_sTag,s.m_nTagStartPos);
					}
					oInstance.m_INDEX=s.ScanAttributeString();
					bIndex=true;
					continue;
				}
				// Both '>' and "/>" end the attribute list and are left for the end-tag check
				// below.
				if(s.IsCharAt(s.m_nScanPos,'>')||(s.IsCharAt(s.m_nScanPos,'/')&&s.IsCharAt((s.m_nScanPos+1),'>')))
				{
					break;
				}
	// Any attribute not matched above is consumed here, so the loop moves on.
	s.ScanUnknownAttribute();
			}
			// Cleared so that later errors do not name the last attribute tried.
			s.m_sTag=null;
			if(!bDest)
			{
				throw new XmlScanException(Error.MissingAttribute,"TLS-SECURE-COM-PROPSKEY-EXCHANGE-REFSKEY-EXCHANGE-REF",s.m_nTagStartPos);
			}
			bScanEndTag = true;
			// A plain '>' means a body follows; otherwise FindEndBracketAndGetPreSlash decides,
			// and false means no text and no closing tag.
			if(s.IsCharAt(s.m_nScanPos,'>'))
			{
				s.m_nScanPos++;
			}
			else
			{
				bScanEndTag=s.FindEndBracketAndGetPreSlash();
			}
			if(bScanEndTag)
			{
				string sData=s.ScanToCharacter();;
				// The value joins the text returned by both scanner calls; the closing tag is left
				// for the wrapper.
				oInstance.m_Value=sData+s.ScanToEndBracket();;
				s.ConsumeSpaces();
			}
			else
			{
				s.ConsumeSpaces();
			}
			return oInstance;
		}
		#region Auto Class Constructor
		public TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFSKEY_EXCHANGE_REF()
		{
		}
		#endregion
	}
}

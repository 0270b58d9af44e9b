/*
 * Reads and writes a container element whose children are key-exchange reference records, kept in
 * one list. ToXml writes the opening tag, then each non-null record through the record's own
 * ToXml, then the end tag. FromXml wraps the text in a scanner. FromXmlImpl then consumes child
 * open tags until one doesn't match. It hands each child to the record's FromXmlImpl and
 * afterwards matches that record's closing tag itself.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS  
	{
		

		/// <summary>
		/// Stays null until the first child is parsed, so an element without children yields a null
		/// list rather than an empty one.
		/// </summary>
		protected List<TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF> m_KEY_EXCHANGE_REF;
		public List<TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF> KEY_EXCHANGE_REF { get { return m_KEY_EXCHANGE_REF; } set { m_KEY_EXCHANGE_REF = value; } }

		/// <summary>
		/// Serializes this object to Xml
		/// </summary>
		/// <param name="sbXml">Stream to write into</param>
		/// <param name="sTag">Tag to use to mark the xml fragment</param>
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			this.ToXmlImpl(sbXml,sTag);
			sbXml.Write((char)0x0d,(char)0x0a);
		}
		internal void ToXmlImpl(XmlStreamWriter sbXml,string sTag)
		{
			uint iSize = 5U+(uint)sTag.Length;
			sbXml.Reserve(iSize);
			
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>',(char)0x0d,(char)0x0a);
			if(m_KEY_EXCHANGE_REF!=null)
			{
				foreach(var rec in m_KEY_EXCHANGE_REF)
				{
					if(rec!=null)
					{
						// The type name passed here equals the record's own, so the record leaves
						// out its xsi:type attribute.
						rec.ToXml(sbXml, @"KEY-EXCHANGE-REF","TLS-CRYPTO-SERVICE-MAPPINGKEY-EXCHANGE-REFSKEY-EXCHANGE-REF");
					}
				}
			}
			
			
			sbXml.WriteEndTag(sTag);
		}

		public static TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS FromXml(string sXml)
		{
			using(XmlStringScanner s = new XmlStringScanner(sXml,"KEY-EXCHANGE-REFS",false))
			{
				bool bExtObj;
				return FromXmlImpl(s,out bExtObj);
			}
		}
		internal static unsafe TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS FromXmlImpl(XmlStringScanner s,out bool bScanEndTag)
		{
			var c = new TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS();
			
			bScanEndTag=true;
			// Precondition: the scanner sits just after the element name. A '>' means children
			// follow; otherwise the result of ScanChildrenGT decides whether the child loop runs
			// at all.
			if(*(s.m+s.iCurY)==(char)62)s.iCurY++;
			else bScanEndTag=s.ScanChildrenGT();
			if(bScanEndTag)
			{
				s.iLevel++;s.sPathStack[s.iLevel] = @"KEY-EXCHANGE-REF";
				for(;;)
				{
					s.ToNonSpaceSkipCommentPI();
					s.Reserve(18);
					// <KEY-EXCHANGE-REF
					if(*(s.m+s.iCurY)!=(char)60 || *(long*)(s.m+s.iCurY+1)-12666756208590923L!=0 || *(long*)(s.m+s.iCurY+5)-20266486091743301L!=0 || *(long*)(s.m+s.iCurY+9)-19422078340825153L!=0 || *(long*)(s.m+s.iCurY+13)-19703544727863341L!=0
					|| s.ReserveFast(17)==false) break;

					// Skips '<' plus the 16-character name, leaving the record parser positioned
					// at its attributes.
					s.iCurY+=17;
					if(c.m_KEY_EXCHANGE_REF==null) c.m_KEY_EXCHANGE_REF = new List<TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF>();
					bool extObj;
					c.m_KEY_EXCHANGE_REF.Add(ValreRex.ASLL.TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF.FromXmlImpl(s,out extObj));
					// A record with content leaves its end tag to this loop, which checks '</' and
					// the name and then moves 18 characters past them; a '>' right after is
					// consumed directly, anything else goes to SkipEndTag.
					if(extObj)
					{
						s.Reserve(19);
						if((*(uint*)(s.m+s.iCurY)-3080252)!=0 || *(long *)(s.m+s.iCurY+2)-12666756208590923L!=0 || *(long*)(s.m+s.iCurY+6)-20266486091743301L!=0 || *(long*)(s.m+s.iCurY+10)-19422078340825153L!=0 || *(long*)(s.m+s.iCurY+14)-19703544727863341L!=0)
							s.SyntaxExit(@"KEY-EXCHANGE-REF");
						s.iCurY+=18;
						if(*(s.m+s.iCurY)==(char)62)s.iCurY++;
						else s.SkipEndTag();
					}
				}
				if(c.m_KEY_EXCHANGE_REF!=null) c.m_KEY_EXCHANGE_REF.TrimExcess();
				s.iLevel--;
				s.ToNonSpaceSkipCommentPI();
			}
			else s.ToNonSpaceSkipCommentPI();
			return c;
		}
		
		
	}

}

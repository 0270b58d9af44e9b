/*
 * Reads and writes one key-exchange reference element. The element has a mandatory DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content
 * held in Value. The container parser calls FromXmlImpl right after the tag name. It matches
 * attributes in any order, then reads the text. Its out flag reports whether a closing tag
 * follows, which the caller must then match itself.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF : ARRefBase 
	{
		

		/// <summary>
		/// Required when parsing: a missing DEST attribute throws MandatoryAttributeMissing.
		/// </summary>
		protected CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text; stays null when the element is self-closing.
		/// </summary>
		protected string m_Value;
		public CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

		public string Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// Serializes this object to Xml
		/// </summary>
		/// <param name="sbXml">Stream to write into</param>
		/// <param name="sTag">Tag to use to mark the xml fragment</param>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			ToXmlImpl(sbXml,sTag,sType);
			sbXml.Write((char)0x0d,(char)0x0a);
		}
		internal void ToXmlImpl(XmlStreamWriter sbXml,String sTag,String sType)
		{
			// The budget is a fixed overhead plus eight units per character of each non-null
			// attribute string; Value is not counted. Example: tag KEY-EXCHANGE-REF (16) with only
			// S = "ab" gives 5+16+8+24+5+16+5+8+19+9+59+12 = 186.
			uint iSize = (uint)5U+(uint)sTag.Length+8U+24U+5U+(m_S!=null ? (uint)m_S.Length*8U : 0)+5U+(m_T!=null ? (uint)m_T.Length*8U : 0)+8U+(m_BASE!=null ? (uint)m_BASE.Length*8U : 0)+19U+(m_BLUEPRINT_VALUE!=null ? (uint)m_BLUEPRINT_VALUE.Length*8U : 0)+9U+(m_INDEX!=null ? (uint)m_INDEX.Length*8U : 0)+59U+12U;
			sbXml.Reserve(iSize);
			
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's type name differs from this
			// class's own name. The container passes that same name, so records it writes omit the
			// attribute.
			if(sType!=@"TLS-CRYPTO-SERVICE-MAPPINGKEY-EXCHANGE-REFSKEY-EXCHANGE-REF") sbXml.Write(@" xsi:type=""TLS-CRYPTO-SERVICE-MAPPINGKEY-EXCHANGE-REFSKEY-EXCHANGE-REF""");
			// DEST's name is looked up by its integer value, but only values below 1 are written;
			// any other value leaves the attribute empty.
			sbXml.Write(@" DEST="""); if((int)m_DEST<1)sbXml.WriteName(CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM_NAMES.names[(int)m_DEST]); sbXml.Write('"');
			if(m_S!=null) { sbXml.Write(@" S="""); sbXml.WriteEscaped(m_S); sbXml.Write('"'); }
			if(m_T!=null) { sbXml.Write(@" T="""); sbXml.WriteEscaped(m_T); sbXml.Write('"'); }
			if(m_BASE!=null) { sbXml.Write(@" BASE="""); sbXml.WriteEscaped(m_BASE); sbXml.Write('"'); }
			if(m_BLUEPRINT_VALUE!=null) { sbXml.Write(@" BLUEPRINT-VALUE="""); sbXml.WriteEscaped(m_BLUEPRINT_VALUE); sbXml.Write('"'); }
			if(m_INDEX!=null) { sbXml.Write(@" INDEX="""); sbXml.WriteEscaped(m_INDEX); sbXml.Write('"'); }
			sbXml.Write('>');
			if(m_Value!=null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			
			sbXml.WriteEndTag(sTag);
		}

		public static TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF FromXml(string sXml)
		{
			using(XmlStringScanner s = new XmlStringScanner(sXml,"KEY-EXCHANGE-REF",false))
			{
				bool bExtObj;
				return FromXmlImpl(s,out bExtObj);
			}
		}
		internal static unsafe TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF FromXmlImpl(XmlStringScanner s,out bool bScanEndTag)
		{
			var c = new TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF();
			
			bool bDEST=false,bS=false,bT=false,bBASE=false,bBLUEPRINT_VALUE=false,bINDEX=false;
			for(;;)
			{
				s.ToNonSpaceSkipCommentPI();
				// Ensures 16 characters, the length of the longest pattern BLUEPRINT-VALUE=, can
				// be read at the cursor.
				s.Reserve(16);
				s.curAttr = @"DEST";
				// DEST=
				if(*(long*)(s.m+s.iCurY)-23644254530502724L==0 && (*(ushort*)(s.m+s.iCurY+4)-61)==0)
				{
					s.iCurY+=5;
					// Each flag rejects a repeated attribute, reporting its name and the current
					// line.
					if(bDEST) throw new XmlScanException(Error.DuplicateAttribute,@"DEST",s.iLine);
					c.m_DEST = (CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM)s.ScanValue(CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM_NAMES.names);
					bDEST=true;
					continue;
				}
				s.curAttr = @"S";
				// S=
				if(*(uint*)(s.m+s.iCurY)-3997779==0)
				{
					s.iCurY+=2;
					if(bS) throw new XmlScanException(Error.DuplicateAttribute,@"S",s.iLine);
					c.m_S=s.ScanStringValue();
					bS=true;
					continue;
				}
				s.curAttr = @"T";
				// T=
				if(*(uint*)(s.m+s.iCurY)-3997780==0)
				{
					s.iCurY+=2;
					if(bT) throw new XmlScanException(Error.DuplicateAttribute,@"T",s.iLine);
					c.m_T=s.ScanStringValue();
					bT=true;
					continue;
				}
				s.curAttr = @"BASE";
				// BASE=
				if(*(long*)(s.m+s.iCurY)-19422129879580738L==0 && (*(ushort*)(s.m+s.iCurY+4)-61)==0)
				{
					s.iCurY+=5;
					if(bBASE) throw new XmlScanException(Error.DuplicateAttribute,@"BASE",s.iLine);
					c.m_BASE=s.ScanStringValue();
					bBASE=true;
					continue;
				}
				s.curAttr = @"BLUEPRINT-VALUE";
				// BLUEPRINT-VALUE=
				if(*(long*)(s.m+s.iCurY)-19422138470236226L==0 &&  *(long*)(s.m+s.iCurY+4)-21955361721417808L==0 &&  *(long*)(s.m+s.iCurY+8)-18296242856329300L==0 &&  *(long*)(s.m+s.iCurY+12)-17170269937664076L==0)
				{
					s.iCurY+=16;
					if(bBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute,@"BLUEPRINT-VALUE",s.iLine);
					c.m_BLUEPRINT_VALUE=s.ScanStringValue();
					bBLUEPRINT_VALUE=true;
					continue;
				}
				s.curAttr = @"INDEX";
				// INDEX=
				if(*(long*)(s.m+s.iCurY)-19422065455923273L==0 && (*(uint*)(s.m+s.iCurY+4)-3997784)==0)
				{
					s.iCurY+=6;
					if(bINDEX) throw new XmlScanException(Error.DuplicateAttribute,@"INDEX",s.iLine);
					c.m_INDEX=s.ScanStringValue();
					bINDEX=true;
					continue;
				}
				// Stops at '>' or '/>'; anything unmatched goes to ScanAttribute, and the loop
				// tries again.
				if(*(s.m+s.iCurY)==(char)62 || (*(s.m+s.iCurY)==(char)47 && *(s.m+s.iCurY+1)==(char)62) ) break;
				s.ScanAttribute();
			}
			s.curAttr=null;
			if(!bDEST)
				throw new XmlScanException(Error.MandatoryAttributeMissing,@"TLS-CRYPTO-SERVICE-MAPPINGKEY-EXCHANGE-REFSKEY-EXCHANGE-REF",s.iLine);
			
			bScanEndTag=true;
			// A '>' means text content follows; otherwise the result of ScanEmptyEndTag decides,
			// and false leaves Value null.
			if(*(s.m+s.iCurY)==(char)62)s.iCurY++;
			else bScanEndTag=s.ScanEmptyEndTag();
			if(bScanEndTag)
			{
				string ssValue = s.ScanValue();
				// The text is read in two pieces and joined; the closing tag itself is left for
				// the caller to check.
				c.m_Value=ssValue+s.ScanEndTagValue();
				s.ToNonSpaceSkipCommentPI();
			}
			else s.ToNonSpaceSkipCommentPI();
			return c;
		}
		
		
	}

}

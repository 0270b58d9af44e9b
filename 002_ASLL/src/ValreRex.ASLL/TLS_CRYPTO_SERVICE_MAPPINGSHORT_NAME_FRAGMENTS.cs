/*
 * Reads and writes a container element holding a list of short-name fragment children. ToXml emits
 * the opening tag, then each non-null entry through its own ToXml with the same string as tag and
 * type, then the end tag. FromXmlImpl loops over child open tags and builds each one via
 * SHORT_NAME_FRAGMENT.FromXmlImpl. When a child reports content, it checks that child's closing
 * tag before looking for the next child.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS  
	{
		

		/// <summary>
		/// Null when no child was parsed and none was assigned; ToXmlImpl then writes an element
		/// with only its open and end tags.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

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
			if(m_SHORT_NAME_FRAGMENT!=null)
			{
				foreach(var rec in m_SHORT_NAME_FRAGMENT)
				{
					if(rec!=null)
					{
						rec.ToXml(sbXml, @"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
					}
				}
			}
			
			
			sbXml.WriteEndTag(sTag);
		}

		public static TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using(XmlStringScanner s = new XmlStringScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				bool bExtObj;
				return FromXmlImpl(s,out bExtObj);
			}
		}
		internal static unsafe TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS FromXmlImpl(XmlStringScanner s,out bool bScanEndTag)
		{
			var c = new TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS();
			
			bScanEndTag=true;
			// A '>' right away means children follow; otherwise the result of ScanChildrenGT
			// decides whether the child loop runs at all.
			if(*(s.m+s.iCurY)==(char)62)s.iCurY++;
			else bScanEndTag=s.ScanChildrenGT();
			if(bScanEndTag)
			{
				// Pushes the expected child name onto the path stack for the loop; it is popped
				// again after the loop.
				s.iLevel++;s.sPathStack[s.iLevel] = @"SHORT-NAME-FRAGMENT";
				for(;;)
				{
					s.ToNonSpaceSkipCommentPI();
					s.Reserve(21);
					// <SHORT-NAME-FRAGMENT
					if(*(s.m+s.iCurY)!=(char)60 || *(long*)(s.m+s.iCurY+1)-23081287397408851L!=0 || *(long*)(s.m+s.iCurY+5)-18296208496590932L!=0 || *(long*)(s.m+s.iCurY+9)-19703441647796301L!=0 || *(long*)(s.m+s.iCurY+13)-21673878153658450L!=0 || (*(uint*)(s.m+s.iCurY+17)-5111877)!=0 || (*(char*)(s.m+s.iCurY+19)-84)!=0
					|| s.ReserveFast(20)==false) break;

					// Example: '<' plus 19 name characters gives the 20-character skip; the end
					// tag below is 21 characters ('</' plus 19).
					s.iCurY+=20;
					if(c.m_SHORT_NAME_FRAGMENT==null) c.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool extObj;
					c.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlImpl(s,out extObj));
					if(extObj)
					{
						s.Reserve(22);
						if((*(uint*)(s.m+s.iCurY)-3080252)!=0 || *(long *)(s.m+s.iCurY+2)-23081287397408851L!=0 || *(long*)(s.m+s.iCurY+6)-18296208496590932L!=0 || *(long*)(s.m+s.iCurY+10)-19703441647796301L!=0 || *(long*)(s.m+s.iCurY+14)-21673878153658450L!=0 || (*(uint*)(s.m+s.iCurY+18)-5111877)!=0 || (*(char*)(s.m+s.iCurY+20)-84)!=0)
							s.SyntaxExit(@"SHORT-NAME-FRAGMENT");
						s.iCurY+=21;
						if(*(s.m+s.iCurY)==(char)62)s.iCurY++;
						else s.SkipEndTag();
					}
				}
				if(c.m_SHORT_NAME_FRAGMENT!=null) c.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iLevel--;
				s.ToNonSpaceSkipCommentPI();
			}
			else s.ToNonSpaceSkipCommentPI();
			return c;
		}
		
		
	}

}

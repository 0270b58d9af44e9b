/*
 * Converts a list of REST_ENDPOINT_ARGUMENT objects to XML under a caller-chosen tag, and reads
 * them back from a scanner. ToXml prepares the runtime, then calls kid, which writes the opening
 * tag, each non-null element and the end tag. FromXml wraps the string in a scanner and calls kie.
 * kie finishes the opening tag, then reads matching child elements through
 * REST_ENDPOINT_ARGUMENT.khk until a different name appears, changing the scanner's cursor, depth
 * and tag stack in place.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_POSTARGUMENTS;
using System.Collections.Generic;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public unsafe partial class REST_ENDPOINT_POSTARGUMENTS
	{
		public List<REST_ENDPOINT_ARGUMENT> REST_ENDPOINT_ARGUMENT
		{
			get
			{
				return m_REST_ENDPOINT_ARGUMENT;
			}
			set
			{
				m_REST_ENDPOINT_ARGUMENT=value;
			}
		}
		protected List<REST_ENDPOINT_ARGUMENT> m_REST_ENDPOINT_ARGUMENT;
		public void ToXml(XmlStreamWriter sbXml,string sTag)

		{
			XmlRuntime.EnsureInitialized();kid(sbXml,sTag);sbXml.Append('\r','\n');
		}
		
		internal void kid(XmlStreamWriter sbXml,string sTag)

		{
			// The reserved length is the tag name plus a fixed five characters, so a 9-character
			// tag reserves 14.
			int len=5+sTag.Length;sbXml.Reserve((uint)len);sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>','\r','\n');
			// A null list still writes an empty element with only opening and end tags.
			if(m_REST_ENDPOINT_ARGUMENT!=null)
			{
				foreach(var e in m_REST_ENDPOINT_ARGUMENT)
				{
					if(e!=null)
					{
						e.ToXml(sbXml,"REST-ENDPOINT-ARGUMENT","REST-ENDPOINT-ARGUMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		public static REST_ENDPOINT_POSTARGUMENTS FromXml(string sXml)

		{
			XmlRuntime.EnsureInitialized();using(XmlScanner scanner=new XmlScanner(sXml,"ARGUMENTS",false)){bool isEndTag;return kie(scanner,out isEndTag);}
		}
		internal static unsafe REST_ENDPOINT_POSTARGUMENTS kie(XmlScanner scanner,out bool bScanEndTag)

		{
			var retObject=new REST_ENDPOINT_POSTARGUMENTS();bScanEndTag=true;if(scanner.m_bData[scanner.m_iCur]=='>')
			{
				scanner.m_iCur+=1;
			}else{
				// The returned flag decides whether child content is scanned below.
				bScanEndTag=scanner.SkipAttributesUntilTagEnd();
			}
			
			

			if(bScanEndTag){
				scanner.m_iDepth+=1;
				// The depth and tag-stack entry are set before any child is parsed and restored
				// after the loop.
				scanner.m_sTagStack[scanner.m_iDepth]="REST-ENDPOINT-ARGUMENT";
				while(true)
				{
					scanner.SkipWhitespace();
					// The comparisons and IsNameEnd below read up to 24 characters from the
					// cursor.
					scanner.Reserve(24);
					// Each chunk minus its constant is zero only on a match, so the OR is nonzero
					// if any chunk differs, ending the loop.
					if(scanner.m_bData[scanner.m_iCur+0]!=(char)60||scanner.m_bData[scanner.m_iCur+1]!=(char)82||(*((long*)(scanner.m_bData+(scanner.m_iCur+1)))-23644254530502738L|*((long*)(scanner.m_bData+(scanner.m_iCur+5)))-19140633428295725L|*((long*)(scanner.m_bData+(scanner.m_iCur+9)))-21955361721221200L|*((long*)(scanner.m_bData+(scanner.m_iCur+13)))-23081227266097236L|*((long*)(scanner.m_bData+(scanner.m_iCur+17)))-19422104111087687L|*((uint*)(scanner.m_bData+(scanner.m_iCur+21)))-5505102u)!=0||!scanner.IsNameEnd(23u))
					break;
					scanner.m_iCur+=23u;
					
					// The list is created on the first match, so an element with no matching
					// children keeps a null list.
					if(retObject.m_REST_ENDPOINT_ARGUMENT==null)
					{
						retObject.m_REST_ENDPOINT_ARGUMENT=new List<REST_ENDPOINT_ARGUMENT>();
					}
					bool bVchild;
					retObject.m_REST_ENDPOINT_ARGUMENT.Add(ValreRex.ASLL.REST_ENDPOINT_ARGUMENT.khk(scanner,out bVchild));
					
					// When khk reports child content, a closing tag must follow, or
					// ThrowExpectedEndTag is called.
					if(bVchild)
					{
						scanner.Reserve(25);
						if((*((uint*)(scanner.m_bData+scanner.m_iCur))-3080252u|*((long*)(scanner.m_bData+(scanner.m_iCur+2)))-23644254530502738L|*((long*)(scanner.m_bData+(scanner.m_iCur+6)))-19140633428295725L|*((long*)(scanner.m_bData+(scanner.m_iCur+10)))-21955361721221200L|*((long*)(scanner.m_bData+(scanner.m_iCur+14)))-23081227266097236L|*((long*)(scanner.m_bData+(scanner.m_iCur+18)))-19422104111087687L|*((uint*)(scanner.m_bData+(scanner.m_iCur+22)))-5505102u)!=0){
							scanner.ThrowExpectedEndTag("REST-ENDPOINT-ARGUMENT");
						}
						scanner.m_iCur+=24u;
						if(scanner.m_bData[scanner.m_iCur]=='>')
						{
							scanner.m_iCur+=1;
						}else{
							scanner.SkipToTagEnd();
						}
					}
				}
				if(retObject.m_REST_ENDPOINT_ARGUMENT!=null)
				{
					retObject.m_REST_ENDPOINT_ARGUMENT.TrimExcess();
				}
				scanner.m_iDepth-=1;scanner.SkipWhitespace();
			}
			else
			{
				scanner.SkipWhitespace();

			}
			return retObject;
		}
	}
}

/*
 * Holds a list of SHORT_NAME_FRAGMENT children and serializes it to and from XML. __ToXml
 * surrounds the non-null fragments with the caller's tag, and ToXml adds a trailing line break.
 * FromXml scans a string, and __fromXml collects one fragment per consecutive SHORT-NAME-FRAGMENT
 * element. Each fragment is parsed by SHORT_NAME_FRAGMENT.__fromXml from the same scanner, which
 * tracks the position and a stack of expected tags.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
	public partial class SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS
	{
		//
		//          ------ Child Element Lists ------
		//

		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT ;
		/// <summary>
		/// Null until it is assigned or until parsing finds a fragment, because the list is created
		/// on the first match.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get{return m_SHORT_NAME_FRAGMENT;}
			set{m_SHORT_NAME_FRAGMENT=value;}
		} 


		/********************************\
		* method
		* output this instance as xml string, compatible to FromXml()
		\********************************/
		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			__ToXml(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void __ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CR LF, so a 20-character tag such as
			// SHORT-NAME-FRAGMENTS reserves 25 characters.
			int iToAppend = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iToAppend);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if(m_SHORT_NAME_FRAGMENT!=null) 
			{
				foreach(SHORT_NAME_FRAGMENT parameterVariable in m_SHORT_NAME_FRAGMENT)
				{
					if(parameterVariable != null)
					parameterVariable.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}

			sbXml.AppendClosingTag(sTag);
		}

		/********************************\
		* static Factory 
		* sXml: the XML type as string
		\********************************/
		public static SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS ret;
			using(var scan = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				ret = __fromXml(scan, out bScanEndTag);
			}
			return ret;
		} 

		internal static unsafe SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS __fromXml(global::Native.XmlStreamScanner scan, out bool bScanEndTag)
		{
			var retObj = new SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS();
			bScanEndTag=true;
			// A '>' at the current character closes the opening tag and is skipped; otherwise
			// Forward2Tag decides, and a false result means no child loop runs.
			if(scan.chCurr=='>') 
			{
				scan.iPos++;
			} 
			else 
			{
				bScanEndTag = scan.Forward2Tag();
			}

			if(bScanEndTag) // no empty element
			{
				{
					scan.iCurrentTag++;
					scan.aTag[scan.iCurrentTag] = "SHORT-NAME-FRAGMENT";
					for(;;)
					{
						scan.SkipWhiteSpaces();
						scan.EnsureMinLen(21);
						// Breaks at the first position that does not hold a fragment opening tag;
						// the 20-character advance below equals '<' plus the 19-character name.
						if (scan.Here[0] != '<' || (scan.Here[1] != 'S' || *(long*)(scan.c + scan.iPos + 1) !=23081287397408851 || *(long*)(scan.c + scan.iPos + 5) !=18296208496590932 || *(long*)(scan.c + scan.iPos + 9) !=19703441647796301 || *(long*)(scan.c + scan.iPos + 13) !=21673878153658450 || *(uint*)(scan.c + scan.iPos + 17) !=5111877 || *(ushort*)(scan.c + scan.iPos + 19) !=84 || !scan.EnsureName(20))) break;
						scan.iPos += 20;
						if(retObj.m_SHORT_NAME_FRAGMENT == null)
						retObj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bScanEndTag2;
						retObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__fromXml(scan, out bScanEndTag2));
						// Only an element with content has its closing tag checked here: 21
						// characters for '</' and the name, then '>'.
						if(bScanEndTag2)
						{
							scan.EnsureMinLen(22);
							if (*(uint*)(scan.c + scan.iPos) !=3080252 || *(long*)(scan.c + scan.iPos + 2) !=23081287397408851 || *(long*)(scan.c + scan.iPos + 6) !=18296208496590932 || *(long*)(scan.c + scan.iPos + 10) !=19703441647796301 || *(long*)(scan.c + scan.iPos + 14) !=21673878153658450 || *(uint*)(scan.c + scan.iPos + 18) !=5111877 || *(ushort*)(scan.c + scan.iPos + 20) !=84)
							scan.ThrowException("SHORT-NAME-FRAGMENT");
							scan.iPos += 21;
							if(scan.chCurr == '>')
							scan.iPos++;
							else
							scan.ThrowErrPreTag();
						}
					}
					// Capacity is trimmed to the final count, and with no fragments the list stays
					// null.
					if(retObj.m_SHORT_NAME_FRAGMENT!=null)
					retObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
					scan.iCurrentTag--;
					scan.SkipWhiteSpaces();
				}
			} 
			else  // bScanEndTag==false
			{
				// With no content, only the trailing whitespace is consumed.
				scan.SkipWhiteSpaces();
			}
			return retObj;
		} 
	} // end of class  SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS
} // end of ASLL

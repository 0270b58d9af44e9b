/*
 * Holds a list of SECURITY_EVENT_CONTEXT_DATA children and converts it to and from XML text.
 * __ToXml writes an opening tag named by the caller, then each non-null child under the tag
 * SECURITY-EVENT-CONTEXT-DATA, then the closing tag. ToXml adds a line break after that. FromXml
 * opens a scanner over a string and passes it to __fromXml, which reads consecutive child elements
 * and hands each one to SECURITY_EVENT_CONTEXT_DATA.__fromXml on the same shared scanner.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_PROPSCONTEXT_DATAS;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
	public partial class SECURITY_EVENT_CONTEXT_PROPSCONTEXT_DATAS
	{
		//
		//          ------ Child Element Lists ------
		//

		protected List<SECURITY_EVENT_CONTEXT_DATA> m_SECURITY_EVENT_CONTEXT_DATA ;
		/// <summary>
		/// Stays null until a child is parsed or a list is assigned, and both reading and writing
		/// treat null as no children.
		/// </summary>
		public List<SECURITY_EVENT_CONTEXT_DATA> SECURITY_EVENT_CONTEXT_DATA
		{
			get{return m_SECURITY_EVENT_CONTEXT_DATA;}
			set{m_SECURITY_EVENT_CONTEXT_DATA=value;}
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
			// Reserves room for the opening tag line, so a 13-character tag reserves 18
			// characters.
			int iToAppend = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iToAppend);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if(m_SECURITY_EVENT_CONTEXT_DATA!=null) 
			{
				foreach(SECURITY_EVENT_CONTEXT_DATA parameterVariable in m_SECURITY_EVENT_CONTEXT_DATA)
				{
					if(parameterVariable != null)
					parameterVariable.ToXml(sbXml, "SECURITY-EVENT-CONTEXT-DATA", "SECURITY-EVENT-CONTEXT-DATA");
				}
			}

			sbXml.AppendClosingTag(sTag);
		}

		/********************************\
		* static Factory 
		* sXml: the XML type as string
		\********************************/
		public static SECURITY_EVENT_CONTEXT_PROPSCONTEXT_DATAS FromXml(string sXml)
		{
			SECURITY_EVENT_CONTEXT_PROPSCONTEXT_DATAS ret;
			using(var scan = new global::Native.XmlStreamScanner(sXml, "CONTEXT-DATAS", false))
			{
				bool bScanEndTag;
				ret = __fromXml(scan, out bScanEndTag);
			}
			return ret;
		} 

		internal static unsafe SECURITY_EVENT_CONTEXT_PROPSCONTEXT_DATAS __fromXml(global::Native.XmlStreamScanner scan, out bool bScanEndTag)
		{
			var retObj = new SECURITY_EVENT_CONTEXT_PROPSCONTEXT_DATAS();
			bScanEndTag=true;
			// A '>' here ends the opening tag and is stepped over; otherwise the result of
			// Forward2Tag decides whether content follows.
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
					// Pushes the expected child name onto the scanner's tag stack, and the
					// decrement after the loop pops it again.
					scan.iCurrentTag++;
					scan.aTag[scan.iCurrentTag] = "SECURITY-EVENT-CONTEXT-DATA";
					for(;;)
					{
						scan.SkipWhiteSpaces();
						scan.EnsureMinLen(29);
						// The loop ends at the first position that does not start with the child
						// opening tag; EnsureMinLen runs first so the wide reads stay within the
						// available characters.
						if (scan.Here[0] != '<' || (scan.Here[1] != 'S' || *(long*)(scan.c + scan.iPos + 1) !=23925660787736659 || *(long*)(scan.c + scan.iPos + 5) !=25051633709285458 || *(long*)(scan.c + scan.iPos + 9) !=19422142764744749 || *(long*)(scan.c + scan.iPos + 13) !=18859016718647374 || *(long*)(scan.c + scan.iPos + 17) !=19422134175400015 || *(long*)(scan.c + scan.iPos + 21) !=19140491695358040 || *(uint*)(scan.c + scan.iPos + 25) !=5505089 || *(ushort*)(scan.c + scan.iPos + 27) !=65 || !scan.EnsureName(28))) break;
						scan.iPos += 28;
						if(retObj.m_SECURITY_EVENT_CONTEXT_DATA == null)
						retObj.m_SECURITY_EVENT_CONTEXT_DATA = new List<SECURITY_EVENT_CONTEXT_DATA>();
						bool bScanEndTag2;
						retObj.m_SECURITY_EVENT_CONTEXT_DATA.Add(global::ValreRex.ASLL.SECURITY_EVENT_CONTEXT_DATA.__fromXml(scan, out bScanEndTag2));
						// A child with content must be followed directly by its closing tag and
						// then '>', or the scanner throws.
						if(bScanEndTag2)
						{
							scan.EnsureMinLen(30);
							if (*(uint*)(scan.c + scan.iPos) !=3080252 || *(long*)(scan.c + scan.iPos + 2) !=23925660787736659 || *(long*)(scan.c + scan.iPos + 6) !=25051633709285458 || *(long*)(scan.c + scan.iPos + 10) !=19422142764744749 || *(long*)(scan.c + scan.iPos + 14) !=18859016718647374 || *(long*)(scan.c + scan.iPos + 18) !=19422134175400015 || *(long*)(scan.c + scan.iPos + 22) !=19140491695358040 || *(uint*)(scan.c + scan.iPos + 26) !=5505089 || *(ushort*)(scan.c + scan.iPos + 28) !=65)
							scan.ThrowException("SECURITY-EVENT-CONTEXT-DATA");
							scan.iPos += 29;
							if(scan.chCurr == '>')
							scan.iPos++;
							else
							scan.ThrowErrPreTag();
						}
					}
					// Frees unused capacity once no more children can be added.
					if(retObj.m_SECURITY_EVENT_CONTEXT_DATA!=null)
					retObj.m_SECURITY_EVENT_CONTEXT_DATA.TrimExcess();
					scan.iCurrentTag--;
					scan.SkipWhiteSpaces();
				}
			} 
			else  // bScanEndTag==false
			{
				scan.SkipWhiteSpaces();
			}
			return retObj;
		} 
	} // end of class  SECURITY_EVENT_CONTEXT_PROPSCONTEXT_DATAS
} // end of ASLL

/*
 * Holds a list of SECURITY_EVENT_DEFINITION_REF_CONDITIONAL children and reads and writes it as
 * XML. Writing goes through __ToXml, which puts the caller's tag around every non-null child, and
 * each child is written by its own ToXml. ToXml then appends a line break. Reading starts in
 * FromXml, which scans a whole string, and continues in __fromXml, which walks sibling child
 * elements and lets SECURITY_EVENT_DEFINITION_REF_CONDITIONAL.__fromXml consume each one from the
 * shared scanner position.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_PROPSSECURITY_EVENTS;
using System.Collections.Generic;


namespace ValreRex.ASLL 
{
	public partial class SECURITY_EVENT_CONTEXT_PROPSSECURITY_EVENTS
	{
		//
		//          ------ Child Element Lists ------
		//

		protected List<SECURITY_EVENT_DEFINITION_REF_CONDITIONAL> m_SECURITY_EVENT_DEFINITION_REF_CONDITIONAL ;
		/// <summary>
		/// Null means no children, whether the list was never set or a parse found none, so a null
		/// list and an empty list produce the same XML.
		/// </summary>
		public List<SECURITY_EVENT_DEFINITION_REF_CONDITIONAL> SECURITY_EVENT_DEFINITION_REF_CONDITIONAL
		{
			get{return m_SECURITY_EVENT_DEFINITION_REF_CONDITIONAL;}
			set{m_SECURITY_EVENT_DEFINITION_REF_CONDITIONAL=value;}
		} 


		/********************************\
		* method
		* output this instance as xml string, compatible to FromXml()
		\********************************/
		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Ends the output with CR LF, while __ToXml alone writes no line break after the
			// closing tag.
			__ToXml(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void __ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iToAppend = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iToAppend);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if(m_SECURITY_EVENT_DEFINITION_REF_CONDITIONAL!=null) 
			{
				foreach(SECURITY_EVENT_DEFINITION_REF_CONDITIONAL parameterVariable in m_SECURITY_EVENT_DEFINITION_REF_CONDITIONAL)
				{
					// Null entries are skipped, so they do not survive a write and read round
					// trip.
					if(parameterVariable != null)
					parameterVariable.ToXml(sbXml, "SECURITY-EVENT-DEFINITION-REF-CONDITIONAL", "SECURITY-EVENT-DEFINITION-REF-CONDITIONAL");
				}
			}

			sbXml.AppendClosingTag(sTag);
		}

		/********************************\
		* static Factory 
		* sXml: the XML type as string
		\********************************/
		public static SECURITY_EVENT_CONTEXT_PROPSSECURITY_EVENTS FromXml(string sXml)
		{
			SECURITY_EVENT_CONTEXT_PROPSSECURITY_EVENTS ret;
			// Once the element is read, the end-tag flag is discarded and the scanner is disposed.
			using(var scan = new global::Native.XmlStreamScanner(sXml, "SECURITY-EVENTS", false))
			{
				bool bScanEndTag;
				ret = __fromXml(scan, out bScanEndTag);
			}
			return ret;
		} 

		internal static unsafe SECURITY_EVENT_CONTEXT_PROPSSECURITY_EVENTS __fromXml(global::Native.XmlStreamScanner scan, out bool bScanEndTag)
		{
			var retObj = new SECURITY_EVENT_CONTEXT_PROPSSECURITY_EVENTS();
			bScanEndTag=true;
			if(scan.chCurr=='>') 
			{
				scan.iPos++;
			} 
			else 
			{
				// Taken when the opening tag does not end at the current character; a false result
				// skips the child loop entirely.
				bScanEndTag = scan.Forward2Tag();
			}

			if(bScanEndTag) // no empty element
			{
				{
					scan.iCurrentTag++;
					scan.aTag[scan.iCurrentTag] = "SECURITY-EVENT-DEFINITION-REF-CONDITIONAL";
					for(;;)
					{
						scan.SkipWhiteSpaces();
						scan.EnsureMinLen(43);
						// EnsureMinLen(43) comes first so the wide reads have enough characters,
						// and any mismatch, including the parent's closing tag, ends the loop.
						if (scan.c[scan.iPos] != '<' || (scan.c[scan.iPos + 1] != 'S' || *(long*)(scan.c + scan.iPos + 1) !=23925660787736659 || *(long*)(scan.c + scan.iPos + 5) !=25051633709285458 || *(long*)(scan.c + scan.iPos + 9) !=19422142764744749 || *(long*)(scan.c + scan.iPos + 13) !=19140491695358030 || *(long*)(scan.c + scan.iPos + 17) !=21955361720631365 || *(long*)(scan.c + scan.iPos + 21) !=22236836698259529 || *(long*)(scan.c + scan.iPos + 25) !=19422125583302734 || *(long*)(scan.c + scan.iPos + 29) !=22236810925899846 || *(long*)(scan.c + scan.iPos + 33) !=23644211580764238 || *(long*)(scan.c + scan.iPos + 37) !=18296208498819145 || *(ushort*)(scan.c + scan.iPos + 41) !=76 || !scan.EnsureName(42))) break;
						// Skips 42 characters, which is '<' plus the 41-character child name.
						scan.iPos += 42;
						if(retObj.m_SECURITY_EVENT_DEFINITION_REF_CONDITIONAL == null)
						retObj.m_SECURITY_EVENT_DEFINITION_REF_CONDITIONAL = new List<SECURITY_EVENT_DEFINITION_REF_CONDITIONAL>();
						bool bScanEndTag2;
						retObj.m_SECURITY_EVENT_DEFINITION_REF_CONDITIONAL.Add(global::ValreRex.ASLL.SECURITY_EVENT_DEFINITION_REF_CONDITIONAL.__fromXml(scan, out bScanEndTag2));
						if(bScanEndTag2)
						{
							scan.EnsureMinLen(44);
							// After a child with content, its closing tag must follow at once: 43
							// characters for '</' and the name, then '>', otherwise the scanner
							// throws.
							if (*(uint*)(scan.c + scan.iPos) !=3080252 || *(long*)(scan.c + scan.iPos + 2) !=23925660787736659 || *(long*)(scan.c + scan.iPos + 6) !=25051633709285458 || *(long*)(scan.c + scan.iPos + 10) !=19422142764744749 || *(long*)(scan.c + scan.iPos + 14) !=19140491695358030 || *(long*)(scan.c + scan.iPos + 18) !=21955361720631365 || *(long*)(scan.c + scan.iPos + 22) !=22236836698259529 || *(long*)(scan.c + scan.iPos + 26) !=19422125583302734 || *(long*)(scan.c + scan.iPos + 30) !=22236810925899846 || *(long*)(scan.c + scan.iPos + 34) !=23644211580764238 || *(long*)(scan.c + scan.iPos + 38) !=18296208498819145 || *(ushort*)(scan.c + scan.iPos + 42) !=76)
							scan.ThrowException("SECURITY-EVENT-DEFINITION-REF-CONDITIONAL");
							scan.iPos += 43;
							if(scan.chCurr == '>')
							scan.iPos++;
							else
							scan.ThrowErrPreTag();
						}
					}
					if(retObj.m_SECURITY_EVENT_DEFINITION_REF_CONDITIONAL!=null)
					retObj.m_SECURITY_EVENT_DEFINITION_REF_CONDITIONAL.TrimExcess();
					// Pops the child name pushed before the loop, restoring the parent's tag
					// level.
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
	} // end of class  SECURITY_EVENT_CONTEXT_PROPSSECURITY_EVENTS
} // end of ASLL

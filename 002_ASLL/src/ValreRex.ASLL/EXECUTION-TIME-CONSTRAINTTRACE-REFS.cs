/*
 * Converts a trace-refs container to and from XML. It writes and reads a list of
 * EXECUTION_TIME_CONSTRAINTTRACE_REFSTRACE_REF entries under the child tag "TRACE-REF". The writer
 * emits a start tag, then each non-null entry, then the end tag. The reader loops over consecutive
 * child elements and lets the entry type parse its attributes and text. After each entry the
 * reader checks the closing tag. The list is created lazily, so it stays null when the element has
 * no children.
 */
using ScanBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTION_TIME_CONSTRAINTTRACE_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class EXECUTION_TIME_CONSTRAINTTRACE_REFS
	{
		protected List<EXECUTION_TIME_CONSTRAINTTRACE_REFSTRACE_REF> m_TRACE_REF;
		public List<EXECUTION_TIME_CONSTRAINTTRACE_REFSTRACE_REF> TRACE_REF
		{
			get
			{
				return m_TRACE_REF;
			}
			set
			{
				m_TRACE_REF = value;
			}
		}
		/// <summary>
		/// Adds CR LF after the element; the body alone is used when nesting inside a larger
		/// element.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlHelperRuntime.Check();
			m_ToXml_Body(sbXml, sTag);
			sbXml.Write('\r');
			sbXml.Write('\n');
		}
		internal void m_ToXml_Body(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space for '<', tag, '>' and CR LF: "TRACE-REFS" (10 chars) gives 15.
			int c1 = 5 + sTag.Length;

			sbXml.m_CheckLength((uint)c1);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>');
			sbXml.Write('\r');
			sbXml.Write('\n');

			if (m_TRACE_REF != null)
			foreach (EXECUTION_TIME_CONSTRAINTTRACE_REFSTRACE_REF obj in m_TRACE_REF)
			{
				if (obj !=null)
				{
					// The type argument matches the entry's own type name, so the entry writes no
					// xsi:type attribute.
					obj.ToXml(sbXml, "TRACE-REF", "EXECUTION-TIME-CONSTRAINTTRACE-REFSTRACE-REF");
				}
			}

			sbXml.m_WriteEndTag(sTag);
		}
		public static EXECUTION_TIME_CONSTRAINTTRACE_REFS FromXml(string sXml)
		{
			XmlHelperRuntime.Check();
			// The scanner checks for the root tag "TRACE-REFS"; the end-tag result is discarded
			// because nothing follows the root.
			using (global::Native.XmlStreamScanner scanbuffer1 = new global::Native.XmlStreamScanner(sXml, "TRACE-REFS", false))
			{
				bool b1;
				return m_FromXml_Body(scanbuffer1, out b1);
			}
		}
		internal unsafe static EXECUTION_TIME_CONSTRAINTTRACE_REFS m_FromXml_Body(global::Native.XmlStreamScanner scanbuffer1, out bool bScanEndTag)
		{
			EXECUTION_TIME_CONSTRAINTTRACE_REFS ret1 = new EXECUTION_TIME_CONSTRAINTTRACE_REFS();
			bScanEndTag = true;
			// '>' means content follows; otherwise m_WhiteSpaceRest reports whether it does, and a
			// false result leaves the list null.
			if (((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan] == '>')
			{
				++scanbuffer1.m_iScan;
			}
			else
			{
				bScanEndTag = scanbuffer1.m_WhiteSpaceRest();
			}
			if (bScanEndTag)
			{
				++scanbuffer1.m_nLevel;
				scanbuffer1.m_A[scanbuffer1.m_nLevel] = "TRACE-REF";
				
								for(;;)
				{
				scanbuffer1.m_MaybeComments();
				scanbuffer1.m_NeedSpace(11);
				// Matches the 10-character opening tag: '<' and the first letter first, then two
				// 4-char longs and one char whose differences are ORed, so any non-matching
				// element ends the list.
				if (((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan] == '<' && ((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+1] == 'T' && (*(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+1])- 18859102617862228L| *(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+5])- 19422125583302725L|((int)((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+9])-70) == 0 && scanbuffer1.m_ScanBufferCheck(10) ) 
				{
					scanbuffer1.m_iScan+=(uint)10;

					if (ret1.m_TRACE_REF == null)
					{
						ret1.m_TRACE_REF = new List<EXECUTION_TIME_CONSTRAINTTRACE_REFSTRACE_REF>();
					}
					bool bScanEndTagLocal;
					ret1.m_TRACE_REF.Add(ValreRex.ASLL.EXECUTION_TIME_CONSTRAINTTRACE_REFSTRACE_REF.m_FromXml_Body(scanbuffer1, out
												bScanEndTagLocal));
					// Only an entry that reported content is followed by a closing tag that this
					// loop must consume.
					if(bScanEndTagLocal)
					{
						scanbuffer1.m_NeedSpace(12);

						// Checks 11 characters of the closing tag (a 2-char int, two longs and one
						// char) and reports a tag-expected error on mismatch before advancing past
						// them.
						if (((long)(uint)(*(int*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan])- 3080252)| *(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+2])- 18859102617862228L
						|*(long*)(&((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+6])- 19422125583302725L
						|((int)((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan+10])- 70) != 0)
						{
							scanbuffer1.m_ErrorTagExpected("TRACE-REF");	
						}

						scanbuffer1.m_iScan+=(uint)11;
						if (((char*)scanbuffer1.m_ScanBuffer)[scanbuffer1.m_iScan] == '>')
						{
							++scanbuffer1.m_iScan;
						}
						else
						{
							scanbuffer1.m_WhiteSpace();
						}


					}
				}
				else
				break;
				}
				
				// Shrinks the list's spare capacity after the last Add.
				if (ret1.m_TRACE_REF != null)
				{
					// TrimExcess requires >= .NET 2.0
					ret1.m_TRACE_REF.TrimExcess();
				}
				// Pops the level pushed before the loop so the scanner's nesting matches the
				// caller's.
				--scanbuffer1.m_nLevel;
				scanbuffer1.m_MaybeComments();
			}
			else
			{
				scanbuffer1.m_MaybeComments();
			}

			return ret1;
		}
	}
}

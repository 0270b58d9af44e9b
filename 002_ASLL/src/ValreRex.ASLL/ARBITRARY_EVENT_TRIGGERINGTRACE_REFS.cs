/*
 * Writes and reads a container element holding a list of TRACE-REF reference children. The write
 * path emits the opening tag, then every non-null entry with its declared type name so that no
 * xsi:type is added, then the closing tag. The read path mirrors the other container readers. It
 * raises Depth, loops while the bytes at the cursor match the child tag, and parses each child
 * with its own ReadXml. It then checks that child's closing tag and lowers Depth again.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ARBITRARY_EVENT_TRIGGERINGTRACE_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class ARBITRARY_EVENT_TRIGGERINGTRACE_REFS
	{

		/// <summary>
		/// Null until the first TRACE-REF is parsed or assigned.
		/// </summary>
		protected List<ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGTRACE_REFSTRACE_REF> m_TRACE_REF;

		public List<ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGTRACE_REFSTRACE_REF> TRACE_REF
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
		/// WriteXml leaves the closing tag without a line break; this adds CRLF.
		/// </summary>
		public  void ToXml(XmlStreamWriter sbXml,string sTag)
		{
            JitHelper.TryJit();
            WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
			return;
		}
		internal unsafe void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int iLength = ((5) + sTag.Length);
			sbXml.Reserve((uint)(iLength));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_TRACE_REF != null)
			{
				foreach(var __o in m_TRACE_REF)
				{
				// Null entries produce no output.
				if(__o!= null)
				{
                    {ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGTRACE_REFSTRACE_REF __x = __o;__x.ToXml(sbXml, "TRACE-REF", "ARBITRARY-EVENT-TRIGGERINGTRACE-REFSTRACE-REF");}
				}

				}
			}
			sbXml.EndTag(sTag);
			return;
		}
		public static ARBITRARY_EVENT_TRIGGERINGTRACE_REFS FromXml(string sXml)
		{
            JitHelper.TryJit();
            // The outer bScanEndTag result is not used.
            using (XmlScanner __s = new XmlScanner(sXml, "TRACE-REFS", false))
			{
				bool bScanEndTag;
				return ReadXml(__s, out bScanEndTag);
			}
		}
		internal static unsafe ARBITRARY_EVENT_TRIGGERINGTRACE_REFS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			ARBITRARY_EVENT_TRIGGERINGTRACE_REFS instance = new ARBITRARY_EVENT_TRIGGERINGTRACE_REFS();
			bScanEndTag = true;
			if('>' == *(s.view + s.iStart))
			{
				s.iStart += 1;
			}
			else
			{
				// When FinishStartTag returns false, the list stays null.
				bScanEndTag = s.FinishStartTag();
			}
			if(bScanEndTag)
			{
				s.Depth += 1;
				s.tag[s.Depth] = "TRACE-REF";
				while(true)
				{
					s.SkipWS();
					// The 11 reserved positions cover the '<' check plus both 64-bit and the
					// 16-bit compare.
					s.Reserve(11);
					// Zero only when all three chunks equal their constants, and TestEndTag(10)
					// must confirm the tag ends there.
					if('<' == *(s.view+ s.iStart) && 'T' == *(s.view+ s.iStart+1) && (((*(Int64*)(s.view+s.iStart+1)) - 18859102617862228L) | ((*(Int64*)(s.view+s.iStart+5)) - 19422125583302725L) | (long)(uint)((*(UInt16*)(s.view+s.iStart+9)) - 70)) == 0L && s.TestEndTag(10))
					{
					s.iStart += 10;
					if(instance.m_TRACE_REF == null)
					{
						instance.m_TRACE_REF = new List<ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGTRACE_REFSTRACE_REF>();
					}
					bool bScanEndTag1;
					instance.m_TRACE_REF.Add(ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERINGTRACE_REFSTRACE_REF.ReadXml(s, out bScanEndTag1));
					if(bScanEndTag1)
					{
						s.Reserve(12);
						// A mismatch reports SchemaViolation for TRACE-REF, then 11 positions are
						// skipped.
						if(((long)((*(UInt32*)(s.view+s.iStart)) - 3080252u) | ((*(Int64*)(s.view+s.iStart+2)) - 18859102617862228L) | ((*(Int64*)(s.view+s.iStart+6)) - 19422125583302725L) | (long)(uint)((*(UInt16*)(s.view+s.iStart+10)) - 70)) != 0L)
						{
							s.SchemaViolation("TRACE-REF");
						}
						s.iStart += 11;
						if('>' == *(s.view+s.iStart))
						{
							s.iStart += 1;
						}
						else
						{
							s.EndTag2();
						}
					}
					}
					else
					{
						// Any other content ends the child sequence.
						break;
					}
				}
                    if (instance.m_TRACE_REF != null)
                    {
                        instance.m_TRACE_REF.TrimExcess();
                    }
                    // Balances the Depth increment made before the loop.
                    s.Depth -= 1;
					// end TRACE-REF
				s.SkipWS();
			}
			else
			{
				s.SkipWS();
			}
			return instance;
		}
	}
}

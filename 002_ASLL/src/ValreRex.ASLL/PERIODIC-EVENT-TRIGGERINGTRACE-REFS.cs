using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERIODIC_EVENT_TRIGGERINGTRACE_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Container for the trace references of a periodic event triggering.
	/// </summary>
	public class PERIODIC_EVENT_TRIGGERINGTRACE_REFS
	{
		protected List<PERIODIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF> m_TRACE_REF;

		/// <summary>
		/// The list of trace references.
		/// </summary>
		public List<PERIODIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF> TRACE_REF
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
		/// Generate an XML fragment with root tag sTag from this object.
		/// </summary>
		/// <param name="sbXml">Stream used to store the result</param>
		/// <param name="sTag">The root tag</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml2(sbXml, sTag);
			sbXml.AppendSafe('\r', '\n');
		}

		/// <summary>
		/// Generate an XML fragment with root tag sTag from this object.
		/// </summary>
		/// <param name="sbXml">Stream used to store the result</param>
		/// <param name="sTag">The root tag</param>
		internal void ToXml2(XmlStreamWriter sbXml, string sTag)
		{
		  int iMaxLen = 5 + sTag.Length;
			sbXml.IncreaseCapacityToFit((uint) iMaxLen);
			sbXml.AppendSafe('<');
			sbXml.AppendSafe(sTag);
			sbXml.AppendSafe('>', '\r', '\n');
			if (m_TRACE_REF != null)
			{
			  foreach (var o in m_TRACE_REF)
			  {
			    if (o != null)
			      o.ToXml(sbXml, "TRACE-REF", "PERIODIC-EVENT-TRIGGERINGTRACE-REFSTRACE-REF");
			  }
			}
			sbXml.ToXml(sTag);
		}
		
		/// <summary>
		/// Scan an XmlScanner and return a new object out of the scanned XML-Fragment.
		/// </summary>
		/// <param name="s">The XmlScanner object</param>
		/// <param name="bScanEndTag">true: the end tag must be scanned by the caller, false: the element was empty</param>
		/// <returns>A new PERIODIC_EVENT_TRIGGERINGTRACE_REFS object</returns>
		internal static unsafe PERIODIC_EVENT_TRIGGERINGTRACE_REFS FromXml2(XmlScanner s, out bool bScanEndTag)
		{
		  PERIODIC_EVENT_TRIGGERINGTRACE_REFS FromXml2Result = new PERIODIC_EVENT_TRIGGERINGTRACE_REFS();
		  bScanEndTag = true;
		  if ((s.m_PtrToChars[s.m_Pos]) == '>')
		    s.m_Pos += 1;
		  else
		    bScanEndTag = s.SkipFollowingStartTag();
		  if (bScanEndTag)
		  {
		    s.m_TagReadingWithoutScan++;
		    s.m_XmlPath[s.m_TagReadingWithoutScan] = "TRACE-REF";
		    SubElementScan: for (;;)
		    {
		      s.SkipWhitespaces();
		      s.EnsureLength(11);
		      if ((s.m_PtrToChars[s.m_Pos]) != '<' || (s.m_PtrToChars[s.m_Pos + 1]) != '\u0054' || (((*(ulong*)(s.m_PtrToChars + s.m_Pos + 1)) - (18859102617862228UL)) | ((*(ulong*)(s.m_PtrToChars + s.m_Pos + 5)) - (19422125583302725UL)) | (((ulong) ((s.m_PtrToChars[s.m_Pos + 9]) - (70)))))  != (0UL) || !s.IsInsideXml((uint)10))
		        break;
		      s.m_Pos += 10;
		      if (FromXml2Result.m_TRACE_REF == null)
		        FromXml2Result.m_TRACE_REF = new List<PERIODIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF>();
		      bool _bScanEndTag;
		      FromXml2Result.m_TRACE_REF.Add(PERIODIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF.FromXml2(s, out _bScanEndTag));
		      if (_bScanEndTag)
		      {
		        s.EnsureLength(12);
		        if (((((ulong) ((*(uint*)(s.m_PtrToChars + s.m_Pos)) - (3080252U))) | ((*(ulong*)(s.m_PtrToChars + s.m_Pos + 2)) - (18859102617862228UL)) | ((*(ulong*)(s.m_PtrToChars + s.m_Pos + 6)) - (19422125583302725UL)) | (((ulong) ((s.m_PtrToChars[s.m_Pos + 10]) - (70)))))  != (0UL)))
		          s.SkipUntilEndTag("TRACE-REF");
		        s.m_Pos += 11;
		        if ((s.m_PtrToChars[s.m_Pos]) == '>')
		          s.m_Pos += 1;
		        else
		          s.SkipToEndOfEndTag();
		      }
		    }
		    if (FromXml2Result.m_TRACE_REF != null)
		      FromXml2Result.m_TRACE_REF.TrimExcess();
		    s.m_TagReadingWithoutScan--;
		    s.SkipWhitespaces();
		  }
		  else
		  {
		    s.SkipWhitespaces();
		  }
		  return FromXml2Result;
		}
		
			/// <summary>
			/// Deserialize XML from string.
			/// </summary>
			/// <param name="sXml">Input string</param>
			/// <returns>A new PERIODIC_EVENT_TRIGGERINGTRACE_REFS object</returns>
			public static PERIODIC_EVENT_TRIGGERINGTRACE_REFS FromXml(string sXml)
			{
			  global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			  using (XmlScanner s = new XmlScanner(sXml, "TRACE-REFS", false))
			  {
			    bool bScanEndTag;
			    return FromXml2(s, out bScanEndTag);
			  }
			}
	}
}

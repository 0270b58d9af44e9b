/*
 * Reads and writes a TRACE-REFS XML element that holds a list of TRACE-REF children, each stored
 * as an AGE_CONSTRAINTTRACE_REFSTRACE_REF. ToXml writes each non-null item through the item's own
 * ToXml. FromUtil loops over consecutive TRACE-REF start tags, delegates each child's attributes
 * and text to the child's FromUtil, and verifies each closing tag. It stops at the first content
 * that is not such a start tag.
 */
using ValreRex.Xml.Dialects.File_AGE_CONSTRAINTTRACE_REFS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class serializes/deserializes AGE-CONSTRAINTTRACE-REFS To/From Xml
	/// (schema AGE-CONSTRAINTTRACE-REFS type).
	/// </summary>
	
	public partial class AGE_CONSTRAINTTRACE_REFS
	{
		#region Correlated Properties
		
		protected List<AGE_CONSTRAINTTRACE_REFSTRACE_REF> m_TRACE_REF;
		public List<AGE_CONSTRAINTTRACE_REFSTRACE_REF> TRACE_REF
		{
			get { return m_TRACE_REF; }
			set { m_TRACE_REF = value; }
		}
		#endregion
		
		#region To Xml
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			Tags.CheckVersion();
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		
		internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag)
		{
			Int32 nLen = 5 + sTag.Length;
			sbXml.RequireCapacity((UInt32) nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			// Items are written in list order, and null entries are skipped. The type argument
			// equals the child's own type name, so no xsi:type attribute is emitted.
			if (m_TRACE_REF != null)
			{
				foreach (AGE_CONSTRAINTTRACE_REFSTRACE_REF i in m_TRACE_REF)
				{
					if (i != null)
						i.ToXml(sbXml, "TRACE-REF", @"AGE-CONSTRAINTTRACE-REFSTRACE-REF");
				}
			}

			sbXml.WriteEndTag(sTag);
		}
		#endregion
		
		#region From Xml
		public static AGE_CONSTRAINTTRACE_REFS FromXml(String sXml)
		{
			Tags.CheckVersion();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRACE-REFS", false))
			{
				bool __bDummy;
				return FromUtil(s, out __bDummy);
			}
		}

		internal static unsafe AGE_CONSTRAINTTRACE_REFS FromUtil(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			AGE_CONSTRAINTTRACE_REFS __tValue = new AGE_CONSTRAINTTRACE_REFS();
			bScanEndTag = true;
			UInt32 __lStart = s.Start;
			// A '>' right after the name means a body follows. Otherwise a false result from
			// ScanTagEnd means no children are read.
			if (s.Buffer[__lStart] == '>')
				s.Start = __lStart + 1;
			else
				bScanEndTag = s.ScanTagEnd();

			if (bScanEndTag)
			{
				s.Depth++;
				s.TagStack[s.Depth] = "TRACE-REF";
				while (true)
				{
					s.SkipWS();
					// 11 characters cover '<', the 9-character name TRACE-REF and one position for
					// the IsNameEnd test.
					s.REQ_COMPLETE_BUFFER(11);
					char* buf = s.Buffer;
					__lStart = s.Start;
					// "<TRACE-REF"
					if ((buf[__lStart] != '<')
						|| (buf[__lStart + 1U] != 'T')
						|| (*(UInt64*) &buf[__lStart + 1U] != 0x_0043_0041_0052_0054UL)
						|| (*(UInt64*) &buf[__lStart + 5U] != 0x_0045_0052_002D_0045UL)
						|| (buf[__lStart + 9U] != 'F')
						|| !s.IsNameEnd(10U))
						break;

					// Moves past '<' and the name, so the child parser starts at the first
					// attribute.
					s.Start = __lStart + 10;
					if (__tValue.m_TRACE_REF == null)
						__tValue.m_TRACE_REF = new List<AGE_CONSTRAINTTRACE_REFSTRACE_REF>();

					bool __bScanEndTag;
					__tValue.m_TRACE_REF.Add(ValreRex.ASLL.AGE_CONSTRAINTTRACE_REFSTRACE_REF.FromUtil(s, out __bScanEndTag));
					if (__bScanEndTag)
					{
						// 12 characters cover '</', the 9-character name and the closing '>'
						// checked below.
						s.REQ_COMPLETE_BUFFER(12);
						buf = s.Buffer;
						__lStart = s.Start;
						// "</TRACE-REF"
						if ((*(UInt32*) &buf[__lStart] != 0x_002F_003CU)
							|| (*(UInt64*) &buf[__lStart + 2U] != 0x_0043_0041_0052_0054UL)
							|| (*(UInt64*) &buf[__lStart + 6U] != 0x_0045_0052_002D_0045UL)
							|| (buf[__lStart + 10U] != 'F'))
							s.Unexpected("TRACE-REF");
						s.Start = __lStart + 11;
						if (s.Buffer[s.Start] == '>')
							s.Start = s.Start + 1;
						else
							s.ScanEndTagError();
					}
				}
				// The list is non-null only if at least one TRACE-REF was found.
				if (__tValue.m_TRACE_REF != null)
					__tValue.m_TRACE_REF.TrimExcess();

				s.Depth--;
				s.SkipWS();
			}
			else
			{
				s.SkipWS();
			}
			return __tValue;
		}
		#endregion
	}
}

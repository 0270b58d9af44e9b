/*
 * Serializes and parses a container that holds a list of SHORT_NAME_FRAGMENT children. WriteXml
 * emits the open tag, each non-null child through its own ToXml, then the close tag, and ToXml
 * adds a trailing CRLF. FromXml(string) wraps the text in a scanner and hands it to the
 * scanner-based FromXml. That overload loops over the children by comparing raw UTF-16 memory and
 * lets SHORT_NAME_FRAGMENT.FromXml parse each one.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FRAME_PORTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class FRAME_PORTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until a child is parsed or assigned; WriteXml and FromXml both treat null as
		/// an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT>SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CRLF written next, which is the tag length
			// plus four.
			sbXml.EnsureCapacity((uint)(5+sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag );sbXml.Append('>','\r','\n');
			if( m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if( _SHORT_NAME_FRAGMENT != null)
					{
						_SHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}					
				}
			}
			sbXml.Append("</");sbXml.Append(sTag );sbXml.Append('>');
		}
		public static FRAME_PORTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using(XmlReader r = new XmlReader(sXml ,"SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(r, out bScanEndTag);
			}
		}
		internal static unsafe FRAME_PORTSHORT_NAME_FRAGMENTS FromXml(XmlReader r, out bool bScanEndTag)
		{
			FRAME_PORTSHORT_NAME_FRAGMENTS _FRAME_PORTSHORT_NAME_FRAGMENTS= new FRAME_PORTSHORT_NAME_FRAGMENTS();
			bScanEndTag =true;
			// A '>' here closes the start tag; otherwise Skip_TagEndGT decides, and a false result
			// returns an empty object with no child scan.
			if (r.GetCurUtf16()=='>') r.curUtf16Index++;
			else bScanEndTag = r.Skip_TagEndGT();
			if( bScanEndTag )
			{
				r.push("SHORT-NAME-FRAGMENT");
				for(;;)
				{
					r.SkipSGMLSPCorMSCHAR();
					// Keeps 21 units buffered so the unaligned pointer reads below stay inside the
					// buffer.
					r.EnsureAhead(21);
					if (r.GetCurUtf16()=='<'&&r.GetCharUtf16(1)=='S'&&*(Int64*)&r.PtrCurUtf16[1]==23081287397408851L&&*(Int64*)&r.PtrCurUtf16[5]==18296208496590932L&&*(Int64*)&r.PtrCurUtf16[9]==19703441647796301L&&*(Int64*)&r.PtrCurUtf16[13]==21673878153658450L&&*(UInt32*)&r.PtrCurUtf16[17]==5111877&&*(UInt16*)&r.PtrCurUtf16[19]==84&&r.IsAheadSafe(20))
					{
						r.curUtf16Index +=20;
						if( _FRAME_PORTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null) 
						{
							_FRAME_PORTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT= new List<SHORT_NAME_FRAGMENT>();
						}
						bool bShift;
						_FRAME_PORTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(r,out bShift));
						// When the child parser reports content, the following characters are
						// compared with the packed constants, and any mismatch passes the close
						// tag to ParseEndTag.
						if (bShift)
						{
							r.EnsureAhead(22);
							if (*(UInt32*)&r.PtrCurUtf16[0] !=3080252||*(Int64*)&r.PtrCurUtf16[2] !=23081287397408851L||*(Int64*)&r.PtrCurUtf16[6] !=18296208496590932L||*(Int64*)&r.PtrCurUtf16[10] !=19703441647796301L||*(Int64*)&r.PtrCurUtf16[14] !=21673878153658450L||*(UInt32*)&r.PtrCurUtf16[18] !=5111877||*(UInt16*)&r.PtrCurUtf16[20] !=84)r.ParseEndTag("SHORT-NAME-FRAGMENT");
							r.curUtf16Index +=21;
							if (r.GetCurUtf16()=='>') r.curUtf16Index++;
							else r.Skip_EndTagGT();
						}
					}
					else break;
				}
				if( _FRAME_PORTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null) 
				{
					// Shrinks the list's capacity to its count once parsing ends.
					_FRAME_PORTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Balances the push made before the loop.
				r.pop();
				r.SkipSGMLSPCorMSCHAR();
			}
			else
			{
				r.SkipSGMLSPCorMSCHAR();
			}
			return _FRAME_PORTSHORT_NAME_FRAGMENTS;
		}
	}
}

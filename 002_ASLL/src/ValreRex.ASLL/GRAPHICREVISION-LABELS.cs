/*
 * Writes and parses a list of revision label entries as XML. ToXml emits an opening tag, one
 * "REVISION-LABEL" child per non-null entry, then the closing tag. FromXml reads those children
 * from a shared stream until a different element appears. Both public entry points call require()
 * first and then hand off to the internal underscore methods.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.P_lists_GRAPHICREVISION_LABELS;
using System.Collections.Generic;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class GRAPHICREVISION_LABELS
	{
		#region REVISION_LABEL

		protected List<REVISION_LABEL_STRING> m_REVISION_LABEL;

		public List<REVISION_LABEL_STRING> REVISION_LABEL
		{
			get { return m_REVISION_LABEL; } set { m_REVISION_LABEL = value; }
		}

		#endregion

		#region ToXml

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml_(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		internal void ToXml_(XmlStreamWriter sbXml, string sTag)
		#region Implementation
		{
			// Reserves room for sTag plus the tag punctuation, e.g. a 14-char tag reserves 19
			// chars.
			int iLen = (5 + sTag.Length);
			sbXml.EnsureExtendBy((uint)iLen);
			sbXml.Append("<");
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if(m_REVISION_LABEL != null)
			{
				foreach(var item in m_REVISION_LABEL)
				{
					if(item!=null)	item.ToXml(sbXml,"REVISION-LABEL","REVISION-LABEL-STRING");
				}
			}

			sbXml.Append("</"+sTag+">");
		}

		#endregion

		#endregion


		#region FromXml

		public static GRAPHICREVISION_LABELS  FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
			using(var stream = new XmlStreamReader(sXml, "REVISION-LABELS", false))
			{
				bool bScanEndTag;
				return FromXml_(stream, out bScanEndTag);
			}
		}



		internal static unsafe GRAPHICREVISION_LABELS  FromXml_(XmlStreamReader s, out bool bScanEndTag)
		#region Implementation
		{
			GRAPHICREVISION_LABELS o = new GRAPHICREVISION_LABELS();
			bScanEndTag = true;
			// If the start tag already closed with '>', step past it; otherwise STag_rest_ scans
			// the rest, and its result decides whether child content is read.
			if (*((char*) s._iBufferStart + s.pc) == '>')
				s.pc=s.pc+1;
			else
				bScanEndTag = s.STag_rest_();

			if(bScanEndTag)
			{
				// Pushes the expected child name onto the s.te stack; it is popped after the loop.
				s.ts++; s.te[s.ts]="REVISION-LABEL";

				while(true)
				{
					s.FastScan_S();
					s.EnsureScan(16);
					char* p = (char*) s._iBufferStart + s.pc;
					// Packed 64-bit reads compare 15 chars to the child start tag, OR-ing the
					// differences so any mismatch is nonzero; the first non-matching element ends
					// the loop.
					if( p[0] != '<' || p[1] != 'R'
						|| ( *(long*)(p+1) - 20548042671587410L/*REVI*/
						   | *(long*)(p+5) - 21955387490631763L/*SION*/
						   | *(long*)(p+9) - 18577627640758317L/*-LAB*/
						   | (long)(*(uint*)(p+13) - 4980805u)/*EL*/ ) != 0L
						|| !s.IsPresent_(15))
						break;

					s.pc+=15;
					// Created lazily, so an element with no children leaves REVISION_LABEL null.
					if(o.m_REVISION_LABEL==null) o.m_REVISION_LABEL=new List<REVISION_LABEL_STRING>();
					bool bScanItemEndTag;
					o.m_REVISION_LABEL.Add(	REVISION_LABEL_STRING.FromXml_(s,out bScanItemEndTag));

					if(bScanItemEndTag)
					{
						s.EnsureScan(17);
						p = (char*) s._iBufferStart + s.pc;
						// A mismatched closing tag goes to ExpectETag_, and then the 16 chars of
						// the end-tag name are skipped.
						if( ( (long)(*(uint*)p - 3080252u)/*</*/
							| *(long*)(p+2) - 20548042671587410L/*REVI*/
							| *(long*)(p+6) - 21955387490631763L/*SION*/
							| *(long*)(p+10) - 18577627640758317L/*-LAB*/
							| (long)(*(uint*)(p+14) - 4980805u)/*EL*/ ) != 0L)
							s.ExpectETag_("REVISION-LABEL");
						s.pc+=16;
						if(*((char*) s._iBufferStart + s.pc) == '>') s.pc++;
						else s.ETagRest_();
					}
				}

				if(o.m_REVISION_LABEL!=null) o.m_REVISION_LABEL.TrimExcess();
				s.ts--;
			}

			s.FastScan_S();
			return o;
		}
		#endregion

		#endregion

	}

}

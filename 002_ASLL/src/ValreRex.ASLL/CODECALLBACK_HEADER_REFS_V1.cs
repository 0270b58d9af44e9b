/*
 * Reads and writes an XML element that holds a list of CALLBACK-HEADER-REF children, each handled
 * by the child type's own ToXml and cfv methods. ToXml writes the start tag, each non-null child
 * and the end tag through cfw. FromXml wraps the text in a scanner and hands it to cfx, which
 * gathers children until the next tag is no longer a CALLBACK-HEADER-REF start tag.
 */
using XmlClass = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CODECALLBACK_HEADER_REFS_V1;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
public partial class CODECALLBACK_HEADER_REFS
{
								
		protected System.Collections.Generic.List<CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF> m_CALLBACK_HEADER_REF;
		/// <summary>
		/// Stays null until parsing meets a first child, so a parsed element with no children has a
		/// null list.
		/// </summary>
		public System.Collections.Generic.List<CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF> CALLBACK_HEADER_REF { get { return m_CALLBACK_HEADER_REF; } set { m_CALLBACK_HEADER_REF = value; } }
		
								
			public void ToXml(XmlStreamWriter sbXml, string sTag)
                {
                    RuntimeGuard.Check();
                    cfw(sbXml, sTag);
                    sbXml.sbXmlAppendWithoutCheck('\r', '\n');
                }
 		
internal void cfw(XmlStreamWriter sbXml, string sTag)
{
	// Reserves room for the opening tag with its brackets and line break, because the following
	// appends skip their own length checks.
	int iSbXmlMaxLength = 5 + sTag.Length;
	sbXml.ExtendMaxLength((uint)iSbXmlMaxLength);
	sbXml.sbXmlAppendWithoutCheck('<');
	sbXml.sbXmlAppendWithoutCheck(sTag);
	sbXml.sbXmlAppendWithoutCheck('>', '\r', '\n');
	
	// A null list writes an empty element, and null entries are skipped.
	if (m_CALLBACK_HEADER_REF != null)
		foreach (CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF cCALLBACK_HEADER_REF in m_CALLBACK_HEADER_REF)
			if (cCALLBACK_HEADER_REF != null)
				cCALLBACK_HEADER_REF.ToXml(sbXml, "CALLBACK-HEADER-REF", "CODECALLBACK-HEADER-REFSCALLBACK-HEADER-REF");
	sbXml.AppendEndTag(sTag);
}
			public static CODECALLBACK_HEADER_REFS FromXml(System.String sXml)
                {
                    RuntimeGuard.Check();
                    // The scanner is disposed when parsing ends, and the end-tag flag from cfx is
                    // discarded.
                    using (XmlClass s = new XmlClass(sXml, "CALLBACK-HEADER-REFS", false))
                    {
                        bool bScanEndTag;
                        return cfx(s, out bScanEndTag);
                    }
                }
 		
internal static unsafe CODECALLBACK_HEADER_REFS cfx(XmlClass s, out bool bScanEndTag)
{
			CODECALLBACK_HEADER_REFS g = new CODECALLBACK_HEADER_REFS();
			ushort* p;
			bScanEndTag = true;
			// A '>' means the start tag is closed and content follows; otherwise EndTagFound
			// decides whether there is content to scan.
			if (((ushort*)s.m_psEscapedXml)[s.m_iEscapedXmlSourcePointer] == '>')
			{
				s.m_iEscapedXmlSourcePointer++;
			}
			else
			{
				bScanEndTag = s.EndTagFound();
			}
			
			if (bScanEndTag)
			{
				s.m_iXmlElementLevel++;
				s.m_asXmlElement[s.m_iXmlElementLevel] = "CALLBACK-HEADER-REF";
				for (;;)
				{
					s.UpdateBeforeContentScan();
					s.ExtendMaxLength(21);
					p = (ushort*)s.m_psEscapedXml + s.m_iEscapedXmlSourcePointer;
					// "<CALLBACK-HEADER-REF"
					if (p[0] != '<' || p[1] != 'C'
						|| ((*(long*)(p + 1) - 0x004C004C00410043L)
						  | (*(long*)(p + 5) - 0x004B004300410042L)
						  | (*(long*)(p + 9) - 0x004100450048002DL)
						  | (*(long*)(p + 13) - 0x002D005200450044L)
						  | (long)(*(uint*)(p + 17) - 0x00450052u)
						  | (long)(uint)(p[19] - 'F')) != 0L
						|| !s.CheckSegmentLength(20u)) break;
					// Skips the 20 characters of "<CALLBACK-HEADER-REF"; cfv then reads the rest
					// of the child.
					s.m_iEscapedXmlSourcePointer += 20;
					if (g.m_CALLBACK_HEADER_REF == null) g.m_CALLBACK_HEADER_REF = new System.Collections.Generic.List<CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF>();
					bool bScanEndTag2;
					g.m_CALLBACK_HEADER_REF.Add(CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF.cfv(s, out bScanEndTag2));
					if (bScanEndTag2)
					{
						s.ExtendMaxLength(22);
						p = (ushort*)s.m_psEscapedXml + s.m_iEscapedXmlSourcePointer;
						// "</CALLBACK-HEADER-REF"
						if (((long)(*(uint*)p - 0x002F003Cu)
						  | (*(long*)(p + 2) - 0x004C004C00410043L)
						  | (*(long*)(p + 6) - 0x004B004300410042L)
						  | (*(long*)(p + 10) - 0x004100450048002DL)
						  | (*(long*)(p + 14) - 0x002D005200450044L)
						  | (long)(*(uint*)(p + 18) - 0x00450052u)
						  | (long)(uint)(p[20] - 'F')) != 0L)
						{
							s.ReportMissingEndTag("CALLBACK-HEADER-REF");
						}
						// Skips the 21 characters of "</CALLBACK-HEADER-REF", including when a
						// mismatch was reported.
						s.m_iEscapedXmlSourcePointer += 21;
						// A '>' closes the end tag directly; otherwise NodeFinished handles what
						// follows.
						if (((ushort*)s.m_psEscapedXml)[s.m_iEscapedXmlSourcePointer] == '>')
						{
							s.m_iEscapedXmlSourcePointer++;
						}
						else
						{
							s.NodeFinished();
						}
					}
				}
				if (g.m_CALLBACK_HEADER_REF != null) g.m_CALLBACK_HEADER_REF.TrimExcess();
				s.m_iXmlElementLevel--;
				s.UpdateBeforeContentScan();
			}
			else
			{
				s.UpdateBeforeContentScan();
			}
			
			return g;
}
}
}

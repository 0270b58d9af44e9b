/*
 * Serializes and parses a wrapper element that holds a list of ECUC_DESTINATION_URI_DEF children.
 * ToXml writes the opening tag, hands each non-null child to that child's own ToXml, then closes
 * the tag. FromXml reads the same shape from a shared XmlStreamReader cursor and adds one child
 * for each matching start tag until a tag fails to match. The child parsers move the reader's pos
 * and taglvl forward, so these calls must run in document order.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_DESTINATION_URI_DEF_SETDESTINATION_URI_DEFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_DESTINATION_URI_DEF_SETDESTINATION_URI_DEFS
	{
		protected List<ECUC_DESTINATION_URI_DEF> m_ECUC_DESTINATION_URI_DEF;
		public List<ECUC_DESTINATION_URI_DEF> ECUC_DESTINATION_URI_DEF
		{
			get
			{
				return m_ECUC_DESTINATION_URI_DEF;
			}
			set
			{
				m_ECUC_DESTINATION_URI_DEF = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The public overload ends with a CRLF after the closing tag, while the internal
			// overload used for nesting does not add one.
			ToXml(sbXml, sTag, sTag);
			sbXml.Append((char)(13), (char)(10));
		}
		internal void ToXml(XmlStreamWriter sbXml, string sTag, string sParentTag)
		{
			int xmlLen = 5 + sTag.Length;
			sbXml.SetSize((uint)(xmlLen));

			sbXml.Append((char)(60));
			sbXml.Append((string)(sTag));
			sbXml.Append((char)(62), (char)(13), (char)(10));

			// A null list produces an empty element, and null entries in the list are skipped
			// without output.
			if (m_ECUC_DESTINATION_URI_DEF != null)
			{
				for (int i = 0; i < m_ECUC_DESTINATION_URI_DEF.Count; i++)
				{
					if (m_ECUC_DESTINATION_URI_DEF[i] != null)
					{
						m_ECUC_DESTINATION_URI_DEF[i].ToXml(sbXml, "ECUC-DESTINATION-URI-DEF", "ECUC-DESTINATION-URI-DEF");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static ECUC_DESTINATION_URI_DEF_SETDESTINATION_URI_DEFS FromXml(string sXml)
		{
			ECUC_DESTINATION_URI_DEF_SETDESTINATION_URI_DEFS __ins = new ECUC_DESTINATION_URI_DEF_SETDESTINATION_URI_DEFS();
			using (XmlStreamReader __ss = new XmlStreamReader(sXml, "DESTINATION-URI-DEFS", false))
			{
				bool _isscptg_;
				__ins = FromXml(__ss, out _isscptg_);
			}
			return (__ins);
		}
		internal unsafe static ECUC_DESTINATION_URI_DEF_SETDESTINATION_URI_DEFS FromXml(XmlStreamReader __ss, out bool _isscptg_)
		{
			ECUC_DESTINATION_URI_DEF_SETDESTINATION_URI_DEFS __ins = new ECUC_DESTINATION_URI_DEF_SETDESTINATION_URI_DEFS();
			_isscptg_ = true;
			bool __here;

			 // When the start tag ends right at '>', parsing steps past it. Otherwise
			 // ScanToCloseTag decides, and a false result skips child parsing and returns an
			 // instance with a null list.
			 if ((__ss.pxml)[__ss.pos] == (char)(62))
				 __ss.pos += 1;
				 else
				_isscptg_ = __ss.ScanToCloseTag();
			if (_isscptg_)
			{
				__ss.taglvl++;
				__ss.speek[__ss.taglvl] = "ECUC-DESTINATION-URI-DEF";
				while (true)
				{
					__ss.ScanTagStart();
					__ss.SetSize((26));
					 // The loop ends only when the next tag fails the packed 8-byte comparisons or
					 // FastCompare(25).
					 if ((__ss.pxml[__ss.pos] != (char)(60)) || (__ss.pxml[__ss.pos + 1] != (char)(69)) || ((((*(long*)(&__ss.pxml[__ss.pos + 1]) - (long)(18859188516225093)) | (*(long*)(&__ss.pxml[__ss.pos + 5]) - (long)(23362719424184365)) | (*(long*)(&__ss.pxml[__ss.pos + 9]) - (long)(18296208498425940)) | (*(long*)(&__ss.pxml[__ss.pos + 13]) - (long)(21955387490631764)) | (*(long*)(&__ss.pxml[__ss.pos + 17]) - (long)(20548025492766765)) | (*(long*)(&__ss.pxml[__ss.pos + 21]) - (long)(19703544726945837)))) != (long)(0)) || !__ss.FastCompare(25))
						 break;
					// Moves past the 25 matched characters so the child parser starts right after
					// them.
					__ss.pos += 25;
					if (__ins.m_ECUC_DESTINATION_URI_DEF == null)
						__ins.m_ECUC_DESTINATION_URI_DEF = new List<ECUC_DESTINATION_URI_DEF>();
					// The child parser sets __here to report that a separate closing tag follows,
					// which this loop must consume.
					__ins.m_ECUC_DESTINATION_URI_DEF.Add(ValreRex.ASLL.ECUC_DESTINATION_URI_DEF.FromXml(__ss, out __here));
					if (__here)
					{
						__ss.SetSize((27));
						// A mismatch is reported through FromXmlErrMissCloseTag, but pos still
						// advances by 26.
						if (((((*(uint*)(&__ss.pxml[__ss.pos])) - (long)(3080252)) | (*(long*)(&__ss.pxml[__ss.pos + 2]) - (long)(18859188516225093)) | (*(long*)(&__ss.pxml[__ss.pos + 6]) - (long)(23362719424184365)) | (*(long*)(&__ss.pxml[__ss.pos + 10]) - (long)(18296208498425940)) | (*(long*)(&__ss.pxml[__ss.pos + 14]) - (long)(21955387490631764)) | (*(long*)(&__ss.pxml[__ss.pos + 18]) - (long)(20548025492766765)) | (*(long*)(&__ss.pxml[__ss.pos + 22]) - (long)(19703544726945837)))) != (long)(0))
							 __ss.FromXmlErrMissCloseTag("ECUC-DESTINATION-URI-DEF");
						__ss.pos += (26);
						 if ((__ss.pxml)[__ss.pos] == (char)(62))
							 __ss.pos += 1;
							 else
							__ss.TrimFrom32toClosingTagPos();
					}
				}
				// The list stays null when no child matched.
				if (__ins.m_ECUC_DESTINATION_URI_DEF != null)
					__ins.m_ECUC_DESTINATION_URI_DEF.TrimExcess();
				__ss.taglvl--;
				__ss.ScanTagStart();
			}
			else
			{
				__ss.ScanTagStart();
			}
			return (__ins);
		}
	}
}

/*
 * Serializes and parses a PID-REFS container, which holds an ordered list of PID-REF child
 * elements. ToXml writes the start tag, hands each non-null child to that element's own writer,
 * and closes the tag. FromXml wraps a string in a scanner and calls Scan, which reads children
 * until it meets a tag that is not PID-REF. Scan leaves that tag for its caller and reports
 * through bScanEndTag whether the caller still has a closing tag to consume.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFS
	{
		/// <summary>
		/// Stays null when no PID-REF child was read or assigned; the list is created only on the
		/// first child, and both the writer and the scanner accept null.
		/// </summary>
		protected List<DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFSPID_REF> m_PID_REF;
		public List<DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFSPID_REF> PID_REF
		{
			get { return m_PID_REF; }
			set { m_PID_REF = value; }
		}
		
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Profiler.Enter();
			ToXmlInner(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag name and ">\r\n" (tag length plus 4, so 5 is enough);
			// each child reserves its own space.
			int uiLenNeeded = 5 + sTag.Length  /* <SName */;
			sbXml.Ensure((uint)uiLenNeeded);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_PID_REF != null)
			{
				foreach (var e in m_PID_REF)
				{
					if (e != null)
					{
						// Passing the child's own type name as sType keeps the child from writing
						// an xsi:type attribute.
						e.ToXml(sbXml, "PID-REF", "DIAGNOSTIC-POWERTRAIN-FREEZE-FRAMEPID-REFSPID-REF");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFS FromXml(string sXml)
		{
			Profiler.Enter();
			using (XmlScanner s = new XmlScanner(sXml, "PID-REFS", false))
			{
				bool bDummy;
				return Scan(s, out bDummy);
			}
		}
		
		internal static unsafe DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFS Scan(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFS _this_ = new DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFS();
		
			bScanEndTag = true;
			// A '>' right after the tag name means content follows; otherwise ScanToTagEnd
			// decides, and a false result skips child scanning entirely.
			if (s.Base[s.Start + 0] == '>')
			{
				s.Start += 1;
			}
			else
			{
				bScanEndTag = s.ScanToTagEnd();
			}
			
			if (bScanEndTag)
			{
				++s.CountScopeLvl;
				s.Scoping[s.CountScopeLvl] = "PID-REF";
				while (true)
				{
					s.ScanForNextTag();
					s.Ensure(9 /* "<PID-REF" */);
					// Matches "<PID-REF" followed by a delimiter by comparing chars in blocks of
					// four and two; any other tag, including this element's own closing tag, ends
					// the loop unread.
					if (!(s.Base[s.Start + 0] == '<' && s.Base[s.Start + 1] == 'P' && ((*(long*)&s.Base[s.Start + 1] ^ (((long)'-' << 48) | ((long)'D' << 32) | ((long)'I' << 16) | 'P')) | (*(uint*)&s.Base[s.Start + 5] ^ (uint)(('E' << 16) | 'R')) | (long)(s.Base[s.Start + 7] ^ 'F')) == 0 && s.IsDelimiter(8 + 0)))
					{
						break;
					}
					s.Start += 8;
					if (_this_.m_PID_REF == null)
					{
						_this_.m_PID_REF = new List<DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFSPID_REF>();
					}
					bool b;
					_this_.m_PID_REF.Add(DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFSPID_REF.Scan(s, out b));
					// A true flag means the child left its closing tag unread, so it is consumed
					// here: "</PID-REF" is compared in place and otherwise handed to
					// ScanRestOfEndTag, then 9 chars are skipped and the final '>' is taken
					// directly or through SkipEndTag.
					if (b)
					{
						s.Ensure(10 /* "</PID-REF>" */);
						if (((*(uint*)&s.Base[s.Start + 0] ^ (uint)(('/' << 16) | '<')) | (*(long*)&s.Base[s.Start + 2] ^ (((long)'-' << 48) | ((long)'D' << 32) | ((long)'I' << 16) | 'P')) | (*(uint*)&s.Base[s.Start + 6] ^ (uint)(('E' << 16) | 'R')) | (long)(s.Base[s.Start + 8] ^ 'F')) != 0)
						{
							s.ScanRestOfEndTag("PID-REF");
						}
						s.Start += 9;
						if (s.Base[s.Start + 0] == '>')
						{
							s.Start += 1;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				if (_this_.m_PID_REF != null)
				{
					_this_.m_PID_REF.TrimExcess();
				}
				--s.CountScopeLvl;
				s.ScanForNextTag();
			}
			else
			{
				s.ScanForNextTag();
			}
			return _this_;
		}
	}
}

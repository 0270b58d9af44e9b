/*
 * Serializes a list of SHORT_NAME_FRAGMENT children as XML wrapped in a caller-chosen tag, and
 * parses that list back from a scanner. FromXml opens a scanner over the string and passes it to
 * ScanFromXml. ScanFromXml reads child elements in a loop until the next token fails to match,
 * handing each child to SHORT_NAME_FRAGMENT.ScanFromXml.
 */
using StreamSet = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS
    {
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get {return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Only ToXml adds a line break after the closing tag, so callers of ToXml_Intern
			// control the spacing themselves.
			ToXml_Intern(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void ToXml_Intern(XmlStreamWriter sbXml, string sTag)
		{
			sbXml.EstimateNN(sTag.Length + 5);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">" + "\r\n");
			// A null list and null entries are skipped, which leaves just the opening and closing
			// tags.
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (var Element in m_SHORT_NAME_FRAGMENT)
					if (Element != null)
						Element.ToXml(sbXml, @"SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			sbXml.Append("</" + sTag + ">");
		}
		public static CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (StreamSet s = new StreamSet(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ScanFromXml(s, out bScanEndTag);
			}
		}
		internal static CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS ScanFromXml(StreamSet s, out bool bScanEndTag)
		{
			CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS O = new CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS();
			// This stays true if the opening tag closes at once with '>'; otherwise
			// ReadToEndOfTag's result decides whether children are scanned.
			bScanEndTag = true;
			if (s.E == (ushort)'>')
				s.B++;
			else
				bScanEndTag = s.ReadToEndOfTag();
			if (bScanEndTag)
			{
				// The depth is raised with the child tag name here and lowered again after the
				// loop.
				s.D++; s.Tag[s.D] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.toContent(); s.E3(21);
					if (s.E != '<'
						|| s.T1c != 'S'
						|| s.T1s != 0x0052004F00480053
						|| s.T5s != 0x0041004E002D0054
						|| s.T9s != 0x0046002D0045004D
						|| s.T13s != 0x004D004700410052
						|| s.T17 != 0x004E0045
						|| s.T19c != 'T'
						|| !s.EOF(20)) break;
					// The list is created only when the first child matches, so it stays null if
					// there are no children.
					s.B += 20; if (O.m_SHORT_NAME_FRAGMENT == null) O.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					bool Scan;
					O.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanFromXml(s, out Scan));
					if (Scan)
					{
						s.E3(22);
						if ((s.T0 != 0x002F003C
							|| s.T2s != 0x0052004F00480053
							|| s.T6s != 0x0041004E002D0054
							|| s.T10s != 0x0046002D0045004D
							|| s.T14s != 0x004D004700410052
							|| s.T18 != 0x004E0045
							|| s.T20c != 'T')) s.V17("SHORT-NAME-FRAGMENT");
						s.B += 21; if (s.E == '>') s.B++; else s.Skip();
					}
				}
				if (O.m_SHORT_NAME_FRAGMENT != null) O.m_SHORT_NAME_FRAGMENT.TrimExcess(); s.D--; s.toContent();
			}
			else s.toContent();
			return O;
		}
	}
}

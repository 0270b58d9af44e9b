/*
 * Holds a list of SHORT-NAME-FRAGMENT children and converts it to and from XML. WriteXml writes a
 * wrapper element and calls ToXml on each non-null item inside it. ParseXml reads consecutive
 * child elements, hands each to SHORT_NAME_FRAGMENT.ParseXml, and then checks each child's closing
 * tag itself. FromXml puts a string into a scanner, and ToXml adds a trailing CRLF.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/* DIAGNOSTIC-REQUEST-FILE-TRANSFERSHORT-NAME-FRAGMENTS => ValreRex.ASLL.DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS */
	public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LicenseCheck.Verify();

			WriteXml(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// The reserved size covers only the wrapper tags; each child's ToXml handles its own
			// output.
			int iLen = 5 + sTag.Length;

			sbXml.Reserve((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");

			// A null list and an empty list both give just the open and close tags, and null
			// entries are dropped from the output.
			if (m_SHORT_NAME_FRAGMENT!=null)
				foreach (SHORT_NAME_FRAGMENT r in m_SHORT_NAME_FRAGMENT)
					if (r!=null)
						r.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		public static DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			LicenseCheck.Verify();

			using (XmlScanStream s = new XmlScanStream(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ParseXml(s, out bScanEndTag);
			}
		}

		internal static unsafe DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS ParseXml
			(XmlScanStream s, out bool bScanEndTag)
		{
			var o = new DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			if (s.pCopy[s.iCopyIndex]==('>'))
				s.iCopyIndex++;
			else
				bScanEndTag = s.ScanStartTagClose();
			// When the start tag does not need an end tag, no children are parsed and the list
			// stays null.
			if (bScanEndTag)
			{
				// The level stack gets the child tag name for the duration of the loop and is
				// popped after the loop ends.
				s.iLevel++;
				s.asLevelTags[s.iLevel] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					s.Reserve(21);
					// The loop goes on only while the next text is a start tag matching the child
					// name, with IsNameEnd checked right after it; anything else, including the
					// wrapper's own end tag, ends the loop.
					if (!(s.pCopy[s.iCopyIndex]=='<' &&
						s.pCopy[s.iCopyIndex+1]=='S' &&
						(*(long*)(s.pCopy+s.iCopyIndex+1) ^ 23081287397408851L)==0 &&
						(*(long*)(s.pCopy+s.iCopyIndex+5) ^ 18296208496590932L)==0 &&
						(*(long*)(s.pCopy+s.iCopyIndex+9) ^ 19703441647796301L)==0 &&
						(*(long*)(s.pCopy+s.iCopyIndex+13) ^ 21673878153658450L)==0 &&
						((*(uint*)(s.pCopy+s.iCopyIndex+17) ^ 5111877u) |
						((uint)s.pCopy[s.iCopyIndex+19] ^ 84u))==0 &&
						s.IsNameEnd(20u)))
						break;

					s.iCopyIndex += 20;
					// The list is created on the first child, so an element with no children
					// leaves it null.
					if (o.m_SHORT_NAME_FRAGMENT==null)
						o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

					bool bInlineScanEndTag;
					o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml(s, out bInlineScanEndTag));
					if (bInlineScanEndTag)
					{
						s.Reserve(22);
						// All XOR differences for the expected closing tag are ORed into one
						// value, so any mismatched character makes it nonzero and throws
						// EndTagExpected.
						if (((long)(*(uint*)(s.pCopy+s.iCopyIndex) ^ 3080252u) |
							(*(long*)(s.pCopy+s.iCopyIndex+2) ^ 23081287397408851L) |
							(*(long*)(s.pCopy+s.iCopyIndex+6) ^ 18296208496590932L) |
							(*(long*)(s.pCopy+s.iCopyIndex+10) ^ 19703441647796301L) |
							(*(long*)(s.pCopy+s.iCopyIndex+14) ^ 21673878153658450L) |
							((*(uint*)(s.pCopy+s.iCopyIndex+18) ^ 5111877u) |
							((uint)s.pCopy[s.iCopyIndex+20] ^ 84u)))!=0)
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
						s.iCopyIndex += 21;

						if (s.pCopy[s.iCopyIndex]==('>'))
							s.iCopyIndex++;
						else
							s.ScanEndTagClose();
					}
				}
				// TrimExcess drops spare capacity once the final child count is known.
				if (o.m_SHORT_NAME_FRAGMENT!=null)
					o.m_SHORT_NAME_FRAGMENT.TrimExcess();


				s.iLevel--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return o;
		}
	} /* DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS */
} /* ValreRex.ASLL */

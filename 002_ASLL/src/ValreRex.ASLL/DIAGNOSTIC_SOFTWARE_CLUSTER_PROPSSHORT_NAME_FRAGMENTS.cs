/*
 * Reads and writes an XML element holding a list of SHORT_NAME_FRAGMENT children. ToXml writes the
 * start tag, each non-null child and the end tag. FromXml sets up a ManualXmlParser over the
 * string and passes it to FromXmlAttributes. FromXmlAttributes reads the UTF-16 buffer through
 * pointers, matching child start and end tags against fixed constants. Each child is parsed by
 * SHORT_NAME_FRAGMENT.FromXmlAttributes on the same parser.
 */
using ManualXmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SOFTWARE_CLUSTER_PROPSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_SOFTWARE_CLUSTER_PROPSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so an element with no children yields a null
		/// list rather than an empty one.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }



		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlAttributes(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}




		internal void ToXmlAttributes(XmlStreamWriter sbXml, string sTag)
		{

			// Reserves room for '<', the tag, '>' and CRLF plus one spare; a 20-character tag
			// reserves 25.
			int iNeededCapacity = 5 + sTag.Length;
			sbXml.ensureCapacity((uint)iNeededCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
		
			// Null list entries are skipped, so they produce no output.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT mySHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if (mySHORT_NAME_FRAGMENT != null)
						mySHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.Append("</", sTag,  ">\r\n");
		}


		public static DIAGNOSTIC_SOFTWARE_CLUSTER_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (ManualXmlParser s = new ManualXmlParser(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXmlAttributes(s, out bScanEndTag);
			}//using
		}


		internal static unsafe DIAGNOSTIC_SOFTWARE_CLUSTER_PROPSSHORT_NAME_FRAGMENTS FromXmlAttributes(ManualXmlParser s, out bool bScanEndTag)
		{
			DIAGNOSTIC_SOFTWARE_CLUSTER_PROPSSHORT_NAME_FRAGMENTS A = new DIAGNOSTIC_SOFTWARE_CLUSTER_PROPSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// A '>' here means the start tag is open and children may follow; otherwise
			// ScanTagClosed reports whether an end tag must still be read.
			if (*((ushort*)s.sXml + s.iXmlScanPos) == (UInt16)'>')
				s.iXmlScanPos++;
			else
				bScanEndTag = s.ScanTagClosed();

			if (bScanEndTag)
			{
				// Pushes the child tag name for the child parser; it is popped again after the
				// loop.
				s.TagStack[++s.iTagStackPos] = "SHORT-NAME-FRAGMENT";

				for (; ; )
				{
					s.ScanText();
					// Ensures 21 characters are available before the pointer reads that follow.
					s.Ensure(21);
					// The first character that fails to match a child start tag ends the loop;
					// ScanIsEOF(20) then checks the character after the name.
					if (*((ushort*)s.sXml + s.iXmlScanPos) != (UInt16)'<'
					|| *((ushort*)s.sXml + (s.iXmlScanPos+1)) != (UInt16)'S'
					|| *(UInt64*)((ushort*)s.sXml + (s.iXmlScanPos+1)) != 23081287397408851
					|| *(UInt64*)((ushort*)s.sXml + (s.iXmlScanPos+5)) != 18296208496590932
					|| *(UInt64*)((ushort*)s.sXml + (s.iXmlScanPos+9)) != 19703441647796301
					|| *(UInt64*)((ushort*)s.sXml + (s.iXmlScanPos+13)) != 21673878153658450
					|| *(UInt32*)((ushort*)s.sXml + (s.iXmlScanPos+17)) != 5111877u
					|| *((ushort*)s.sXml + (s.iXmlScanPos+19)) != (UInt16)'T'
					|| !s.ScanIsEOF(20))
						break;
					// Skips the 20 characters just matched, leaving the child's attributes for the
					// child parser.
					s.iXmlScanPos += 20;
					if (A.m_SHORT_NAME_FRAGMENT == null)
						A.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bScanChildEndTag;
					A.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlAttributes(s, out bScanChildEndTag));					if (bScanChildEndTag)
					{
						// The closing tag is matched over 21 characters, then '>' must follow or
						// parsing fails.
						s.Ensure(22);
						if ((*(UInt32*)((ushort*)s.sXml + s.iXmlScanPos) != 3080252u
							|| *(UInt64*)((ushort*)s.sXml + (s.iXmlScanPos+2)) != 23081287397408851
							| *(UInt64*)((ushort*)s.sXml + (s.iXmlScanPos+6)) != 18296208496590932
							| *(UInt64*)((ushort*)s.sXml + (s.iXmlScanPos+10)) != 19703441647796301
							| *(UInt64*)((ushort*)s.sXml + (s.iXmlScanPos+14)) != 21673878153658450
							| *(UInt32*)((ushort*)s.sXml + (s.iXmlScanPos+18)) != 5111877u
							| *((ushort*)s.sXml + (s.iXmlScanPos+20)) != (UInt16)'T'))
							s.XmlParseError("SHORT-NAME-FRAGMENT");
						s.iXmlScanPos += 21;
						if (*((ushort*)s.sXml + s.iXmlScanPos) == (UInt16)'>')
							s.iXmlScanPos++;
						else
							s.ParseError();
					}//if
				}//for
				// Shrinks the list's spare capacity once all children are read.
				if (A.m_SHORT_NAME_FRAGMENT != null)
					A.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iTagStackPos--;
				s.ScanText();
			}//if
			else
				s.ScanText();
			// When no end tag was scanned, the object is returned with no children.
			return A;
		}
	}
}

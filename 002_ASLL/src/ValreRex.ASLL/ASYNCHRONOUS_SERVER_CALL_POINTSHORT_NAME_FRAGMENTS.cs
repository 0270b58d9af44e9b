/*
 * Converts a list of SHORT_NAME_FRAGMENT children to XML text and back with a streaming scanner.
 * ToXmlData writes a begin tag named by the caller, each non-null child as SHORT-NAME-FRAGMENT,
 * then the end tag. FromXml opens a scanner on SHORT-NAME-FRAGMENTS and passes it to FromXmlData,
 * which reads child elements one after another.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS
	{

		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			PerformanceTest.Run();

			this.ToXmlData(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		internal void ToXmlData(XmlStreamWriter sbXml, string sTag)
		{
			// For a three-character tag this is 8.
			int iLength = 5 + sTag.Length;
			sbXml.SetBufferSize((uint)iLength);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");

			// A null list still writes the begin and end tags, with no children between them.
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT s in this.m_SHORT_NAME_FRAGMENT)
				{
					if (s != null) 
					{
						s.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.EndTag(sTag);
		}

		public static ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			PerformanceTest.Run();

			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXmlData(s, out bScanEndTag);
			}
		}

		internal unsafe static ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS FromXmlData(XmlScanner s, out bool bScanEndTag)
		{
			ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS x = new ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// bScanEndTag is also returned to the caller, which uses it to decide whether to read
			// a closing tag.
			if (s.m_sXml[s.i] == '>') s.i++; else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			if (bScanEndTag)
			{
				// The level goes up while children are read and comes back down after the loop.
				s.iSubLevel++;
				s.names[s.iSubLevel] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					s.SkipWhiteSpace();
					s.CheckBuffer(21);
					// Any text other than a child begin tag ends the loop and is left for the
					// caller.
					if ((0 == String.CompareOrdinal(new string(s.m_sXml, (int)s.i, 20), "<SHORT-NAME-FRAGMENT")) && s.ParseBeginTagExtended(20))
					{
						s.i += 20;

						// The list is created only when the first child is found, so an element
						// with no children leaves the property null.
						if (x.m_SHORT_NAME_FRAGMENT == null) x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bChildScanEndTag;
						x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlData(s, out bChildScanEndTag));
						if (bChildScanEndTag)
						{
							s.CheckBuffer(22);
							// A different closing tag is passed to ParseEndTagFound.
							if (0 != String.CompareOrdinal(new string(s.m_sXml, (int)s.i, 21), "</SHORT-NAME-FRAGMENT"))
							{
								s.ParseEndTagFound("SHORT-NAME-FRAGMENT");
							}
							s.i += 21;

							if (s.m_sXml[s.i] == '>') s.i++; else s.SkipEndTag();
						}
					}
					else
					{
						break;
					}
				}
				if (x.m_SHORT_NAME_FRAGMENT != null) x.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iSubLevel--;
				s.SkipWhiteSpace();
			}
			else
			{	// empty tag, e.g. <x/>
				s.SkipWhiteSpace();
			}
			return x;
		}
	}
}

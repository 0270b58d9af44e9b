/*
 * Writes and reads a container element that holds a list of SHORT_NAME_FRAGMENT children. ToXml2
 * writes the start tag and each non-null child on its own line, then the end tag. FromXml2 pushes
 * the child tag name on the scanner's tag stack and parses each matching child through
 * SHORT_NAME_FRAGMENT.FromXml2. When a child reports content, FromXml2 matches that child's
 * closing tag itself, and it leaves its own closing tag to the caller through bScanEndTag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_CONFIGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class CAN_TP_CONFIGSHORT_NAME_FRAGMENTS
	{
		/* local variables */
		/// <summary>
		///	SHORT_NAME_FRAGMENT storage variable
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		/*	Getter and setter	*/
		
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}


		/*	Xml methods	*/

		/// <summary>
		/// writes this data structure as xml.
		/// </summary>
		/// <param name="sbXml"></param>
		/// <param name="sTag"></param>
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			/* Create XML string */
			ToXml2(sbXml,sTag);

			/* finish */
			sbXml.Append('\r', '\n');
		}



		internal void ToXml2(XmlStreamWriter sbXml,string sTag)
		{
			/* prepare */
			int iLength = 2 + sTag.Length + 3;
			// The reserve covers only the start tag and line break; for a 20-character tag it is
			// 25.
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list and an empty list both give a start and end tag with nothing between
			// them, and null entries are skipped.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT t in m_SHORT_NAME_FRAGMENT)
				{
					if (t != null)
					{
						// Each child's ToXml appends its own line break, which puts every child on
						// a separate line.
						t.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		} /*ToXml2*/

		/*	FromXml methods	*/

		/// <summary>
		/// converts an xml string into this data structure.
		/// </summary>
		/// <param name="sXml">xml string</param>
		/// <returns>the read structure</returns>

		public static CAN_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlScanner xml = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml2(xml,out bScanEndTag);
			}
		} /*FromXml*/

		internal unsafe static CAN_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml2(XmlScanner xml,out bool bScanEndTag)
		{
			/* local variables */
			/// <summary>
			///	instance of read structure
			/// </summary>
			CAN_TP_CONFIGSHORT_NAME_FRAGMENTS	me = new CAN_TP_CONFIGSHORT_NAME_FRAGMENTS();
			
			bScanEndTag = true;
			// A single close character keeps bScanEndTag true. Otherwise ScanStartTagClose decides
			// whether the element has content to read.
			if (*((ushort*)(xml.pBuffer + (xml.iScan * 2))) == 62)
			{
				xml.iScan += 1;
			}
			else
			{
				bScanEndTag = xml.ScanStartTagClose();
			}
			if (bScanEndTag)
			{
				/* add tag name to tree */
				xml.iDepth += 1;
				// The child name is stored at the new depth for the scanner's tag tracking, and
				// the depth is lowered again after the loop.
				xml.asTagName[xml.iDepth] = "SHORT-NAME-FRAGMENT";
				/* read all tags */
				while (true)
				{
					xml.SkipWhitespace();
					// The start-tag test reads up to character offset 19, and IsEndTag checks
					// offset 20, so 21 characters are ensured.
					xml.EnsureAvailable(21);
					// The loop ends at the first input that is not this child's start tag, such as
					// the parent's end tag, and leaves it unconsumed for the caller.
					if (*((ushort*)(xml.pBuffer + (xml.iScan * 2))) != 60 || *((ushort*)(xml.pBuffer + ((xml.iScan + 1) * 2))) != 83 || (*((long*)(xml.pBuffer + ((xml.iScan + 1) * 2))) - 23081287397408851L | *((long*)(xml.pBuffer + ((xml.iScan + 5) * 2))) - 18296208496590932L | *((long*)(xml.pBuffer + ((xml.iScan + 9) * 2))) - 19703441647796301L | *((long*)(xml.pBuffer + ((xml.iScan + 13) * 2))) - 21673878153658450L | (long)(*((uint*)(xml.pBuffer + ((xml.iScan + 17) * 2))) - 5111877u) | (long)(uint)(*((ushort*)(xml.pBuffer + ((xml.iScan + 19) * 2))) - 84)) != 0L || !xml.IsEndTag(20))
					{
						break;
					}
					xml.iScan += 20;
					// The list is created on the first child, so with no children it stays null.
					if (me.m_SHORT_NAME_FRAGMENT == null) { me.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); };
					bool bScanEndTag2;
					me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(xml, out bScanEndTag2));
					// The child reported content, so its closing tag is matched here. 22
					// characters are ensured, and a mismatch goes to ErrorTagname.
					if (bScanEndTag2)
					{
						xml.EnsureAvailable(22);
						if (((long)(*((uint*)(xml.pBuffer + (xml.iScan * 2))) - 3080252u) | *((long*)(xml.pBuffer + ((xml.iScan + 2) * 2))) - 23081287397408851L | *((long*)(xml.pBuffer + ((xml.iScan + 6) * 2))) - 18296208496590932L | *((long*)(xml.pBuffer + ((xml.iScan + 10) * 2))) - 19703441647796301L | *((long*)(xml.pBuffer + ((xml.iScan + 14) * 2))) - 21673878153658450L | (long)(*((uint*)(xml.pBuffer + ((xml.iScan + 18) * 2))) - 5111877u) | (long)(uint)(*((ushort*)(xml.pBuffer + ((xml.iScan + 20) * 2))) - 84)) != 0L)
						{
							xml.ErrorTagname("SHORT-NAME-FRAGMENT");
						}
						// The scanner skips the 21 matched characters, then consumes either a
						// single close character or the rest of the end tag through ScanEndTag.
						xml.iScan += 21;
						if (*((ushort*)(xml.pBuffer + (xml.iScan * 2))) == 62)
						{
							xml.iScan += 1;
						}
						else
						{
							xml.ScanEndTag();
						}
					} /* if (bScanEndTag2) */
				} /* while (true) */
				// TrimExcess drops the spare capacity left by growing the list during parsing.
				if (me.m_SHORT_NAME_FRAGMENT != null) me.m_SHORT_NAME_FRAGMENT.TrimExcess();
				xml.iDepth -= 1;
				xml.SkipWhitespace();
			}
			else
			{
				xml.SkipWhitespace();
			} /*if (!bScanEndTag)*/
			// This element's own closing tag is left for the caller, as bScanEndTag signals.
			return me;
		} /*FromXml2*/
	} /*CAN_TP_CONFIGSHORT_NAME_FRAGMENTS class*/
} /*ValreRex.ASLL namespace*/

/*
 * Writes and parses an XML element whose content is a sequence of SHORT-NAME-FRAGMENT child
 * elements, kept in a list. Writing emits the opening tag, then each non-null item, then the end
 * tag. Parsing advances a shared scanner in place, pushing a tag level and collecting children
 * until the next tag is not a fragment start tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first fragment is parsed.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
  
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}

			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInternal(sbXml, sTag);
			// Only the public entry adds a line break after the end tag.
			sbXml.Write('\r', '\n');
		}

		[SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen", Justification = "<Ausstehend>")]
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves buffer room for the tag name plus the fixed characters written around it.
			sbXml.EnsureFreeSpaceInBuffer(5 + sTag.Length);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
   
			// Sequence
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (var item in m_SHORT_NAME_FRAGMENT)
					if (item != null)
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

			sbXml.EndTag(sTag);
		}

		[SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen", Justification = "<Ausstehend>")]
		public static FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (var xml = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
				return FromXmlInternal(xml, out _);
		}

		[SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen", Justification = "<Ausstehend>")]
		internal static FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS FromXmlInternal(XmlStreamReader xml, out bool bScanEndTag)
		{
			var obj = new FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;

			// A false result skips child parsing, so the list stays null.
			bScanEndTag = xml.ScanStartTagEnd();
    
			if (bScanEndTag)
			{
				// Sequence
				xml.m_XmlTags[++xml.m_iXmlTagLvl] = "SHORT-NAME-FRAGMENT";
				// Ends at the first position not starting with "<SHORT-NAME-FRAGMENT" and leaves
				// that text unconsumed for the caller.
				while (true)
				{
					xml.ScanWhiteSpacesToNextCharNot();

					xml.EnsureFreeSpaceInBuffer(21);
					if (!xml.ScanString("<SHORT-NAME-FRAGMENT"))
						break;
					// Skips the 20 characters of "<SHORT-NAME-FRAGMENT" so the child parser begins
					// right after the tag name.
					xml.m_iXmlBufferPtr += 20;
					if (obj.m_SHORT_NAME_FRAGMENT == null)
						obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(xml, out bool bScanEndTag2));
					// When the child reports it has content, its closing tag must follow; a
					// missing tag or '>' aborts the scan.
					if (bScanEndTag2)
					{
						xml.EnsureFreeSpaceInBuffer(22);
						if (!xml.ScanString("</SHORT-NAME-FRAGMENT"))
							xml.AbortScannedTagNotFound("SHORT-NAME-FRAGMENT");
                        // Skips the 21 characters of "</SHORT-NAME-FRAGMENT" before checking for
                        // '>'.
                        xml.m_iXmlBufferPtr += 21;
						if (xml.ParseChar() != '>')
							xml.AbortScanExpectedChar('>');
					}
				}
				if (obj.m_SHORT_NAME_FRAGMENT != null)
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Pops the tag level pushed before the loop.
				--xml.m_iXmlTagLvl;
				xml.ScanWhiteSpacesToNextCharNot();
			}
			else
				xml.ScanWhiteSpacesToNextCharNot();

			return obj;
		}

	} //  end of class FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS

} // namespace ValreRex.ASLL

/*
 * Writes and parses a FUNCTION-GROUPS element that holds a sequence of
 * MODE-DECLARATION-GROUP-PROTOTYPE children. ToXml writes the start tag, each non-null child
 * through the child's own ToXml, and the end tag. FromXml wraps the string in a scanner and passes
 * it to FromXmlInternal, which gathers children until the next tag is not a child start tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FUNCTION_GROUP_SETFUNCTION_GROUPSTag;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class FUNCTION_GROUP_SETFUNCTION_GROUPS
	{
		protected List<MODE_DECLARATION_GROUP_PROTOTYPE> m_MODE_DECLARATION_GROUP_PROTOTYPE;
  
		public List<MODE_DECLARATION_GROUP_PROTOTYPE> MODE_DECLARATION_GROUP_PROTOTYPE
		{
			get
			{
				return m_MODE_DECLARATION_GROUP_PROTOTYPE;
			}

			set
			{
				m_MODE_DECLARATION_GROUP_PROTOTYPE = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInternal(sbXml, sTag);
			// Only the top-level call adds a trailing CR LF; nested writes through ToXmlInternal
			// end with the bare end tag.
			sbXml.Write('\r', '\n');
		}

		[SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen", Justification = "<Ausstehend>")]
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag name, '>' and CR LF before these writes.
			sbXml.EnsureFreeSpaceInBuffer(5 + sTag.Length);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
   
			// Sequence
			if (m_MODE_DECLARATION_GROUP_PROTOTYPE != null)
				foreach (var item in m_MODE_DECLARATION_GROUP_PROTOTYPE)
					if (item != null)
						item.ToXml(sbXml, "MODE-DECLARATION-GROUP-PROTOTYPE", "MODE-DECLARATION-GROUP-PROTOTYPE");

			sbXml.EndTag(sTag);
		}

		[SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen", Justification = "<Ausstehend>")]
		public static FUNCTION_GROUP_SETFUNCTION_GROUPS FromXml(string sXml)
		{
			using (var xml = new XmlStreamReader(sXml, "FUNCTION-GROUPS", false))
				return FromXmlInternal(xml, out _);
		}

		[SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen", Justification = "<Ausstehend>")]
		internal static FUNCTION_GROUP_SETFUNCTION_GROUPS FromXmlInternal(XmlStreamReader xml, out bool bScanEndTag)
		{
			var obj = new FUNCTION_GROUP_SETFUNCTION_GROUPS();

			bScanEndTag = true;

				// bScanEndTag stays true unless the start tag's end is scanned and ScanEndTag then
				// returns false, which skips the child loop.
				if (xml.ScanStartTagEnd())
					bScanEndTag = xml.ScanEndTag();
    
			if (bScanEndTag)
			{
				// Sequence
				xml.m_XmlTags[++xml.m_iXmlTagLvl] = "MODE-DECLARATION-GROUP-PROTOTYPE";
				// The child name pushed onto the tag stack stays there for the whole loop and is
				// popped afterwards.
				while (true)
				{
					xml.ScanWhiteSpacesToNextCharNot();

					xml.EnsureFreeSpaceInBuffer(34);
					if (!xml.ScanString("<MODE-DECLARATION-GROUP-PROTOTYPE"))
						break;
					// Skips the 33 characters of "<MODE-DECLARATION-GROUP-PROTOTYPE"; the closing
					// form below is 34 characters long.
					xml.m_iXmlBufferPtr += 33;
					if (obj.m_MODE_DECLARATION_GROUP_PROTOTYPE == null)
						obj.m_MODE_DECLARATION_GROUP_PROTOTYPE = new List<MODE_DECLARATION_GROUP_PROTOTYPE>();
					obj.m_MODE_DECLARATION_GROUP_PROTOTYPE.Add(ValreRex.ASLL.MODE_DECLARATION_GROUP_PROTOTYPE.FromXmlInternal(xml, out bool bScanEndTag2));
					// A child's closing tag is matched here only when its parser reports that one
					// is still expected.
					if (bScanEndTag2)
					{
						xml.EnsureFreeSpaceInBuffer(35);
						if (!xml.ScanString("</MODE-DECLARATION-GROUP-PROTOTYPE"))
							xml.AbortScannedTagNotFound("MODE-DECLARATION-GROUP-PROTOTYPE");
                        xml.m_iXmlBufferPtr += 34;
						if (xml.ParseChar() != '>')
							xml.AbortScanExpectedChar('>');
					}
				}
				// The list stays null when no child was found, so ToXml then writes an empty
				// element.
				if (obj.m_MODE_DECLARATION_GROUP_PROTOTYPE != null)
					obj.m_MODE_DECLARATION_GROUP_PROTOTYPE.TrimExcess();
				--xml.m_iXmlTagLvl;
				xml.ScanWhiteSpacesToNextCharNot();
			}
			else
				xml.ScanWhiteSpacesToNextCharNot();

			return obj;
		}

	} //  end of class FUNCTION_GROUP_SETFUNCTION_GROUPS

} // namespace ValreRex.ASLL

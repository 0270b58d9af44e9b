/*
 * Writes and reads a container element whose only content is a run of SEPARATED-COMPONENT-IREF
 * children, each one parsed and written as a COMPONENT_IN_SYSTEM_INSTANCE_REF. ToXml writes the
 * items in list order. FromXmlInternal reads matching children one after another by handing each
 * to COMPONENT_IN_SYSTEM_INSTANCE_REF.FromXmlInternal, then checks that child's closing tag
 * itself.
 */
using ValreRex.Xml.Dialects.File_COMPONENT_SEPARATIONSEPARATED_COMPONENT_IREFS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class COMPONENT_SEPARATIONSEPARATED_COMPONENT_IREFS
	{
		protected List<COMPONENT_IN_SYSTEM_INSTANCE_REF> m_SEPARATED_COMPONENT_IREF;
		public List<COMPONENT_IN_SYSTEM_INSTANCE_REF> SEPARATED_COMPONENT_IREF
		{
			get { return m_SEPARATED_COMPONENT_IREF; }
			set { m_SEPARATED_COMPONENT_IREF = value; }
		}

		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			Xml.Helper.XmlUtility.CheckForLicense();
			ToXmlInternal(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space only for the start tag, since no attributes are written.
			int iSize = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SEPARATED_COMPONENT_IREF != null)
			{
				foreach (COMPONENT_IN_SYSTEM_INSTANCE_REF elem in m_SEPARATED_COMPONENT_IREF)
				{
					// Passing the item type as the expected type means items are written without
					// an xsi:type marker.
					if (elem != null) elem.ToXml(sbXml, "SEPARATED-COMPONENT-IREF", "COMPONENT-IN-SYSTEM-INSTANCE-REF");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static COMPONENT_SEPARATIONSEPARATED_COMPONENT_IREFS FromXml(string sXml)
		{
			Xml.Helper.XmlUtility.CheckForLicense();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SEPARATED-COMPONENT-IREFS", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(s, out bScanEndTag);
			}
		}

		internal static unsafe COMPONENT_SEPARATIONSEPARATED_COMPONENT_IREFS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			COMPONENT_SEPARATIONSEPARATED_COMPONENT_IREFS o = new COMPONENT_SEPARATIONSEPARATED_COMPONENT_IREFS();
			bScanEndTag = true;
			// This type stores no attributes; any attributes that are present are handled inside
			// ScanAttributesAndBeginTagEnd.
			if (*(ushort*)(s.m_pbufIn + s.m_iPos * 2) == (ushort)'>')
			{
				s.m_iPos += 1;
			}
			else bScanEndTag = s.ScanAttributesAndBeginTagEnd();
			if (bScanEndTag)
			{
				s.m_iDepth++;
				s.m_astrTagStack[s.m_iDepth] = "SEPARATED-COMPONENT-IREF";
				while (true)
				{
					s.SkipWhiteSpaces();
					s.EnsureCapacity(26);
					// The loop stops at the first element that is not a SEPARATED-COMPONENT-IREF
					// and leaves it unconsumed. The name is checked by a quick second-character
					// test and then by OR'd 64-bit chunk differences that are zero only on a full
					// match.
					if (*(ushort*)(s.m_pbufIn + s.m_iPos * 2) != (ushort)'<' || *(ushort*)(s.m_pbufIn + (s.m_iPos + 1) * 2) != (ushort)'S' || ((*(long*)(s.m_pbufIn + (s.m_iPos + 1) * 2)) - (18296217088098387L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 5) * 2)) - (19422134174548050L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 9) * 2)) - (22236810925899844L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 13) * 2)) - (21955387491090509L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 17) * 2)) - (12666734734344261L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 21) * 2)) - (19703544727863369L)) != 0L || !s.NeedMore(25)) break;
					// Skips '<' and the 24-character tag name so the item parser starts at the
					// attributes.
					s.m_iPos += 25;
					// A container with no items keeps a null list, which ToXml writes as an empty
					// element.
					if (o.m_SEPARATED_COMPONENT_IREF == null) o.m_SEPARATED_COMPONENT_IREF = new List<COMPONENT_IN_SYSTEM_INSTANCE_REF>();
					bool bHasChild;
					o.m_SEPARATED_COMPONENT_IREF.Add(COMPONENT_IN_SYSTEM_INSTANCE_REF.FromXmlInternal(s, out bHasChild));
					if (bHasChild)
					{
						s.EnsureCapacity(27);
						// An item with content must be followed at once by its own closing tag,
						// otherwise UnexpectedEndTag is called.
						if ((*(uint*)(s.m_pbufIn + s.m_iPos * 2) - ('<' + ('/' << 16)) | (*(long*)(s.m_pbufIn + (s.m_iPos + 2) * 2)) - (18296217088098387L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 6) * 2)) - (19422134174548050L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 10) * 2)) - (22236810925899844L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 14) * 2)) - (21955387491090509L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 18) * 2)) - (12666734734344261L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 22) * 2)) - (19703544727863369L)) != 0L) s.UnexpectedEndTag("SEPARATED-COMPONENT-IREF");
						s.m_iPos += 26;
						if (*(ushort*)(s.m_pbufIn + s.m_iPos * 2) == (ushort)'>') s.m_iPos += 1;
						else s.ScanEndTagEnd();
					}
				}
				// Drops spare list capacity now that all items have been read.
				if (o.m_SEPARATED_COMPONENT_IREF != null) o.m_SEPARATED_COMPONENT_IREF.TrimExcess();
				s.m_iDepth--;
				s.SkipWhiteSpaces();
			}
			else s.SkipWhiteSpaces();
			// As with the item type, a true bScanEndTag leaves this container's own closing tag
			// for the caller to match.
			return o;
		}

	}
}

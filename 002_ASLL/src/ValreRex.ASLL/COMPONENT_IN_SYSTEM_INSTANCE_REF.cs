/*
 * Writes and reads one XML element that has optional S and T attributes and three kinds of child
 * element in a fixed order: an optional CONTEXT-COMPOSITION-REF, zero or more
 * CONTEXT-COMPONENT-REF, and an optional TARGET-COMPONENT-REF. ToXml writes the start tag and
 * attributes, hands each non-null child to that child type's own ToXml, then writes the end tag.
 * FromXmlInternal reads straight from the scanner's UTF-16 buffer, compares characters at the
 * current position and advances m_iPos. Before each child slot it records the expected tag name on
 * the scanner's tag stack. Each child's FromXmlInternal starts just after the child's tag name and
 * reports through its out flag whether a separate closing tag must then be matched.
 */
using ValreRex.Xml.Dialects.File_COMPONENT_IN_SYSTEM_INSTANCE_REF;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class COMPONENT_IN_SYSTEM_INSTANCE_REF : ARObjectBase
	{
		protected COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF m_CONTEXT_COMPOSITION_REF;
		public COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF CONTEXT_COMPOSITION_REF
		{
			get { return m_CONTEXT_COMPOSITION_REF; }
			set { m_CONTEXT_COMPOSITION_REF = value; }
		}
		/// <summary>
		/// Stays null until the first such child is parsed; on write, a null list and any null
		/// entries are skipped.
		/// </summary>
		protected List<COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
		public List<COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF
		{
			get { return m_CONTEXT_COMPONENT_REF; }
			set { m_CONTEXT_COMPONENT_REF = value; }
		}
		protected COMPONENT_IN_SYSTEM_INSTANCE_REFTARGET_COMPONENT_REF m_TARGET_COMPONENT_REF;
		public COMPONENT_IN_SYSTEM_INSTANCE_REFTARGET_COMPONENT_REF TARGET_COMPONENT_REF
		{
			get { return m_TARGET_COMPONENT_REF; }
			set { m_TARGET_COMPONENT_REF = value; }
		}

		/// <summary>
		/// Calls XmlUtility.CheckForLicense before writing, then adds a line break so the next
		/// sibling starts on its own line.
		/// </summary>
		public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			Xml.Helper.XmlUtility.CheckForLicense();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Attribute values reserve 8 characters per source character to leave room for
			// escaping. For example, a one-character tag with S = "ab" and T null gives
			// 5+1+5+16+5+0+32+12 = 76.
			int iSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 32 + 3 * 4;
			sbXml.EnsureCapacity((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the type the caller expects differs from this one, so
			// a slot that already implies this type gets no type marker.
			if (sType != "COMPONENT-IN-SYSTEM-INSTANCE-REF") sbXml.Append(" xsi:type=\"COMPONENT-IN-SYSTEM-INSTANCE-REF\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' and an end tag always follows, so the
			// element is never written self-closing, even with no children.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order FromXmlInternal reads them, so the two
			// methods must be changed together.
			if (m_CONTEXT_COMPOSITION_REF != null) m_CONTEXT_COMPOSITION_REF.ToXml(sbXml, "CONTEXT-COMPOSITION-REF", "COMPONENT-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF");
			if (m_CONTEXT_COMPONENT_REF != null)
			{
				foreach (COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF elem in m_CONTEXT_COMPONENT_REF)
				{
					if (elem != null) elem.ToXml(sbXml, "CONTEXT-COMPONENT-REF", "COMPONENT-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF");
				}
			}
			if (m_TARGET_COMPONENT_REF != null) m_TARGET_COMPONENT_REF.ToXml(sbXml, "TARGET-COMPONENT-REF", "COMPONENT-IN-SYSTEM-INSTANCE-REFTARGET-COMPONENT-REF");
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Builds a scanner over the whole string with the expected root name and disposes it
		/// afterwards; the end-tag flag is not used here.
		/// </summary>
		public static COMPONENT_IN_SYSTEM_INSTANCE_REF FromXml(string sXml)
		{
			Xml.Helper.XmlUtility.CheckForLicense();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COMPONENT-IN-SYSTEM-INSTANCE-REF", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner to be just past this element's tag name. The loop reads attributes
		/// until the start tag ends.
		/// </summary>
		internal static unsafe COMPONENT_IN_SYSTEM_INSTANCE_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			COMPONENT_IN_SYSTEM_INSTANCE_REF o = new COMPONENT_IN_SYSTEM_INSTANCE_REF();
			bool bS = false, bT = false;
			while (true)
			{
				s.SkipWhiteSpaces();
				// Makes sure two characters are in the buffer before one 32-bit read covers both
				// of them.
				s.EnsureCapacity(2);
				s.m_TagName = "S";
				// The uint holds two UTF-16 characters: 'S' in the low half and '=' in the high
				// half. So "S=" matches only when nothing stands between the name and '='.
				if (*(uint*)(s.m_pbufIn + s.m_iPos * 2) == ((uint)'S' + ((uint)'=' << 16)))
				{
					s.m_iPos += 2;
					// A second S attribute on the same element throws a DuplicateAttribute error.
					if (bS) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "S", s.m_pname);
					o.m_S = s.ScanAttributeValue();
					bS = true;
				}
				else
				{
					s.m_TagName = "T";
					if (*(uint*)(s.m_pbufIn + s.m_iPos * 2) == ((uint)'T' + ((uint)'=' << 16)))
					{
						s.m_iPos += 2;
						if (bT) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "T", s.m_pname);
						o.m_T = s.ScanAttributeValue();
						bT = true;
					}
					else if (*(ushort*)(s.m_pbufIn + s.m_iPos * 2) == (ushort)'>' || (*(ushort*)(s.m_pbufIn + s.m_iPos * 2) == (ushort)'/' && *(ushort*)(s.m_pbufIn + (s.m_iPos + 1) * 2) == (ushort)'>'))
					{
						// Either '>' or '/>' ends the attribute list and is left unconsumed. Any
						// other attribute goes to ScanUnsupportedAttribute and the loop continues.
						break;
					}
					else s.ScanUnsupportedAttribute();
				}
			}
			s.m_TagName = null;
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ScanBeginTagEnd decides, and when it
			// returns false no children are read and the caller gets false, so the caller does not
			// look for a closing tag.
			if (*(ushort*)(s.m_pbufIn + s.m_iPos * 2) == (ushort)'>')
			{
				s.m_iPos += 1;
			}
			else bScanEndTag = s.ScanBeginTagEnd();
			if (bScanEndTag)
			{
				s.SkipWhiteSpaces();
				// Each child slot raises the depth and stores its expected name on the tag stack
				// so scanner errors can name it; the depth is lowered again after the slot.
				s.m_iDepth++;
				s.m_astrTagStack[s.m_iDepth] = "CONTEXT-COMPOSITION-REF";
				s.EnsureCapacity(25);
				// A single character at a fixed offset is checked first. The rest of the name is
				// then compared in 64-bit chunks whose differences are OR'd together, so the
				// result is zero only when every chunk matches.
				if (*(ushort*)(s.m_pbufIn + s.m_iPos * 2) == (ushort)'<' && *(ushort*)(s.m_pbufIn + (s.m_iPos + 14) * 2) == (ushort)'S' && ((*(long*)(s.m_pbufIn + (s.m_iPos + 1) * 2)) - (23644233056321603L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 5) * 2)) - (12666734734999621L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 9) * 2)) - (22518328854511683L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 13) * 2)) - (23644211581747279L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 17) * 2)) - (12666708964606025L) | (*(uint*)(s.m_pbufIn + (s.m_iPos + 21) * 2) - ((uint)'R' + ((uint)'E' << 16))) | (*(ushort*)(s.m_pbufIn + (s.m_iPos + 23) * 2) - (ushort)'F')) == 0L && s.NeedMore(24))
				{
					// Skips '<' and the tag name, leaving the position at the child's attributes,
					// which is where the child's FromXmlInternal expects to start.
					s.m_iPos += 24;
					bool bHasChild;
					o.m_CONTEXT_COMPOSITION_REF = COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.FromXmlInternal(s, out bHasChild);
					// Only when the child had content must its closing tag come next; any other
					// text there is passed to UnexpectedEndTag.
					if (bHasChild)
					{
						s.EnsureCapacity(26);
						if ((*(uint*)(s.m_pbufIn + s.m_iPos * 2) - ('<' + ('/' << 16)) | (*(long*)(s.m_pbufIn + (s.m_iPos + 2) * 2)) - (23644233056321603L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 6) * 2)) - (12666734734999621L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 10) * 2)) - (22518328854511683L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 14) * 2)) - (23644211581747279L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 18) * 2)) - (12666708964606025L) | (*(uint*)(s.m_pbufIn + (s.m_iPos + 22) * 2) - ((uint)'R' + ((uint)'E' << 16))) | (*(ushort*)(s.m_pbufIn + (s.m_iPos + 24) * 2) - (ushort)'F')) != 0L) s.UnexpectedEndTag("CONTEXT-COMPOSITION-REF");
						s.m_iPos += 25;
						// The closing '>' is taken directly when it follows the name at once;
						// otherwise ScanEndTagEnd deals with what comes before it.
						if (*(ushort*)(s.m_pbufIn + s.m_iPos * 2) == (ushort)'>') s.m_iPos += 1;
						else s.ScanEndTagEnd();
					}
				}
				// The depth goes back to the parent level and at once re-enters for the next child
				// slot, which replaces the tag-stack entry.
				s.m_iDepth--;
				s.m_iDepth++;
				s.m_astrTagStack[s.m_iDepth] = "CONTEXT-COMPONENT-REF";
				// Reads consecutive CONTEXT-COMPONENT-REF elements. The first element that does
				// not match ends the loop and is left in place for the TARGET-COMPONENT-REF check
				// or for the caller.
				while (true)
				{
					s.SkipWhiteSpaces();
					s.EnsureCapacity(23);
					if (*(ushort*)(s.m_pbufIn + s.m_iPos * 2) != (ushort)'<' || *(ushort*)(s.m_pbufIn + (s.m_iPos + 14) * 2) != (ushort)'N' || ((*(long*)(s.m_pbufIn + (s.m_iPos + 1) * 2)) - (23644233056321603L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 5) * 2)) - (12666734734999621L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 9) * 2)) - (22518328854511683L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 13) * 2)) - (21955344541286479L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 17) * 2)) - (19422125583302740L) | (*(ushort*)(s.m_pbufIn + (s.m_iPos + 21) * 2) - (ushort)'F')) != 0L || !s.NeedMore(22)) break;
					s.m_iPos += 22;
					// The list is created only when a first item is found, so an element with none
					// leaves the property null.
					if (o.m_CONTEXT_COMPONENT_REF == null) o.m_CONTEXT_COMPONENT_REF = new List<COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF>();
					bool bHasChild;
					o.m_CONTEXT_COMPONENT_REF.Add(COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.FromXmlInternal(s, out bHasChild));
					if (bHasChild)
					{
						s.EnsureCapacity(24);
						if ((*(uint*)(s.m_pbufIn + s.m_iPos * 2) - ('<' + ('/' << 16)) | (*(long*)(s.m_pbufIn + (s.m_iPos + 2) * 2)) - (23644233056321603L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 6) * 2)) - (12666734734999621L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 10) * 2)) - (22518328854511683L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 14) * 2)) - (21955344541286479L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 18) * 2)) - (19422125583302740L) | (*(ushort*)(s.m_pbufIn + (s.m_iPos + 22) * 2) - (ushort)'F')) != 0L) s.UnexpectedEndTag("CONTEXT-COMPONENT-REF");
						s.m_iPos += 23;
						if (*(ushort*)(s.m_pbufIn + s.m_iPos * 2) == (ushort)'>') s.m_iPos += 1;
						else s.ScanEndTagEnd();
					}
				}
				// Drops spare list capacity once no more items can be added.
				if (o.m_CONTEXT_COMPONENT_REF != null) o.m_CONTEXT_COMPONENT_REF.TrimExcess();
				s.m_iDepth--;
				s.SkipWhiteSpaces();
				s.m_iDepth++;
				s.m_astrTagStack[s.m_iDepth] = "TARGET-COMPONENT-REF";
				s.EnsureCapacity(22);
				// Same match as for the other slots; if this element is absent, the position is
				// left unchanged.
				if (*(ushort*)(s.m_pbufIn + s.m_iPos * 2) == (ushort)'<' && *(ushort*)(s.m_pbufIn + (s.m_iPos + 14) * 2) == (ushort)'E' && ((*(long*)(s.m_pbufIn + (s.m_iPos + 1) * 2)) - (19985075538034772L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 5) * 2)) - (18859016718647365L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 9) * 2)) - (22236866762571855L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 13) * 2)) - (23644233055666254L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 17) * 2)) - (19703544727863341L)) == 0L && s.NeedMore(21))
				{
					s.m_iPos += 21;
					bool bHasChild;
					o.m_TARGET_COMPONENT_REF = COMPONENT_IN_SYSTEM_INSTANCE_REFTARGET_COMPONENT_REF.FromXmlInternal(s, out bHasChild);
					if (bHasChild)
					{
						s.EnsureCapacity(23);
						if ((*(uint*)(s.m_pbufIn + s.m_iPos * 2) - ('<' + ('/' << 16)) | (*(long*)(s.m_pbufIn + (s.m_iPos + 2) * 2)) - (19985075538034772L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 6) * 2)) - (18859016718647365L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 10) * 2)) - (22236866762571855L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 14) * 2)) - (23644233055666254L) | (*(long*)(s.m_pbufIn + (s.m_iPos + 18) * 2)) - (19703544727863341L)) != 0L) s.UnexpectedEndTag("TARGET-COMPONENT-REF");
						s.m_iPos += 22;
						if (*(ushort*)(s.m_pbufIn + s.m_iPos * 2) == (ushort)'>') s.m_iPos += 1;
						else s.ScanEndTagEnd();
					}
				}
				s.m_iDepth--;
				s.SkipWhiteSpaces();
			}
			else s.SkipWhiteSpaces();
			// When bScanEndTag is true, the caller still has to match this element's own closing
			// tag.
			return o;
		}

	}
}

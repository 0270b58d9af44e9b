/*
 * Converts one reference element between objects and XML: a required DEST enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. ToXml runs
 * Guard.Check, has ToXmlInternal write the start tag, attributes, text and end tag, then adds
 * CRLF. FromXml wraps the string in a scanner and hands off to FromXmlInternal. FromXmlInternal
 * starts inside the start tag, reads attributes in any order until the tag closes, and then reads
 * the text. It does not consume the end tag; it reports through bScanEndTag whether the caller
 * must.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using B1=System.Int64;
using B2=System.IntPtr;
using B3=System.Int32;
using B4=System.UInt32;

using XmlError=ValreRex.Xml.Helper.Error;


namespace ValreRex.ASLL
{
    public partial class COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF : ARRefBase
	{
        /// <summary>
        /// The enum value is written as an index into EnumNames.CouplingPortSchedulerSubtypes and
        /// read back through ReadEnum with the same table, so the enum and the table have to stay
        /// in matching order.
        /// </summary>
        protected COUPLING_PORT_SCHEDULER__SUBTYPES_ENUM m_DEST;
        public COUPLING_PORT_SCHEDULER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

		/// <summary>
		/// Null means no text is written. Parsing fills it only when the start tag was followed by
		/// content.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }


		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) { Guard.Check(); ToXmlInternal(sbXml, sTag, sType); sbXml.Append('\r', '\n'); }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{ 
			// Reserves the start-tag size in one call. Each non-null optional value counts 8 units
			// per character, so an S of length 3 adds 24. m_Value is not counted.
			int nTotalTag = 5 + sTag.Length + 8 + 23 + 5 + (null!=m_S ? 8*m_S.Length : 0) + 5 + (null!=m_T ? 8*m_T.Length : 0) + 8 + (null!=m_BASE ? 8*m_BASE.Length : 0) + 19 + (null!=m_BLUEPRINT_VALUE ? 8*m_BLUEPRINT_VALUE.Length : 0) + 9 + (null!=m_INDEX ? 8*m_INDEX.Length : 0) + 46 + 12;
			sbXml.EnsureMore((uint)nTotalTag);
			sbXml.Append('<'); sbXml.Append(sTag);
			// The xsi:type attribute is written only when the type the caller expects differs from
			// this element's own type name.
			if (sType != "COUPLING-PORT-DETAILSLAST-EGRESS-SCHEDULER-REF") sbXml.Append(" xsi:type=\"COUPLING-PORT-DETAILSLAST-EGRESS-SCHEDULER-REF\"");

			// DEST is written even when it was never set. Its int value selects the name from the
			// table.
			sbXml.Append(" DEST=\""); { Int32 i = (Int32)m_DEST; if (i < 1) sbXml.AppendRaw(EnumNames.CouplingPortSchedulerSubtypes[i]); } sbXml.Append('"');
			// Each optional attribute is written only when non-null, and its value goes through
			// AppendSafe.
			if(null!=m_S) { sbXml.Append(" S=\""); sbXml.AppendSafe(m_S); sbXml.Append('"'); }
			if(null!=m_T) { sbXml.Append(" T=\""); sbXml.AppendSafe(m_T); sbXml.Append('"'); }
			if(null!=m_BASE) { sbXml.Append(" BASE=\""); sbXml.AppendSafe(m_BASE); sbXml.Append('"'); }
			if(null!=m_BLUEPRINT_VALUE) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendSafe(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
			if(null!=m_INDEX) { sbXml.Append(" INDEX=\""); sbXml.AppendSafe(m_INDEX); sbXml.Append('"'); }

			// The element is always closed with a separate end tag, never as a self-closing tag,
			// even when it has no text.
			sbXml.Append('>');
			if (null != m_Value) sbXml.AppendSafe(m_Value);
			sbXml.EndTag(sTag);
		}

		/// <summary>
		/// Parse an Xml string to create a new COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF object.
		/// </summary>
		/// <param name="sXml">Source Xml string</param>
		/// <returns>A COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF object</returns>
		public static COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF FromXml(string sXml)
		{
            Guard.Check();
            // The using block disposes the scanner after the single parse, even if parsing throws.
            using (XmlScanner s = new XmlScanner(sXml, "LAST-EGRESS-SCHEDULER-REF", false))
            {
                Boolean bScanEndTag;
                // bScanEndTag is discarded here because this call parses a standalone string.
                return FromXmlInternal(s, out bScanEndTag);
            }
        }

        internal unsafe static COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF FromXmlInternal(XmlScanner s, out Boolean bScanEndTag)
        {
            COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF r = new COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF();
            // These flags reject an attribute that appears twice (eAlreadyDefined). The DEST flag
            // also enforces the required check after the loop.
            Boolean a_DEST = false;
			Boolean a_S = false;
			Boolean a_T = false;
			Boolean a_BASE = false;
			Boolean a_BLUEPRINT_VALUE = false;
			Boolean a_INDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				// Sixteen characters is the longest lookahead below: the BLUEPRINT-VALUE test
				// reads a 64-bit block at nPos+12, which covers characters up to nPos+15.
				s.EnsureMore(16);

				// sAttribute names the attribute currently being tried. It is reset to null after
				// the loop.
				s.sAttribute = "DEST";
                // The second character is tested first as a cheap filter. The XOR terms of the
                // 4-character block and the '=' at offset 4 are ORed together, so the sum is zero
                // only if every character matches; the match then consumes 5 characters.
                if (*(UInt16*)((Byte*)s.pBuffer + ((s.nPos + 1) << 1)) == 'E' && ((*(Int64*)((Byte*)s.pBuffer + (s.nPos << 1)) ^ 0x54005300450044) | (*(UInt16*)((Byte*)s.pBuffer + ((s.nPos + 4) << 1)) ^ '=')) == 0)
				{
					s.nPos += 5;
					if (a_DEST) throw new XmlScanException(XmlError.eAlreadyDefined, "DEST", s.Location);
					// ReadEnum turns the quoted value into an index through the same name table
					// that ToXmlInternal uses.
					r.m_DEST = (COUPLING_PORT_SCHEDULER__SUBTYPES_ENUM)s.ReadEnum(EnumNames.CouplingPortSchedulerSubtypes);
					a_DEST = true;

				}
				else { s.sAttribute = "S";
				// For a one-letter name, a single 32-bit read covers the letter and '=', so 2
				// characters are consumed.
				if (*(UInt32*)((Byte*)s.pBuffer + (s.nPos << 1)) == 0x3D0053)
				{
					s.nPos += 2;
					if (a_S) throw new XmlScanException(XmlError.eAlreadyDefined, "S", s.Location);
					r.m_S = s.ReadAttribute();
					a_S = true;
				}
				else { s.sAttribute = "T";
				if (*(UInt32*)((Byte*)s.pBuffer + (s.nPos << 1)) == 0x3D0054)
				{
					s.nPos += 2;
					if (a_T) throw new XmlScanException(XmlError.eAlreadyDefined, "T", s.Location);
					r.m_T = s.ReadAttribute();
					a_T = true;
				}
				else { s.sAttribute = "BASE";
                if (*(UInt16*)((Byte*)s.pBuffer + ((s.nPos + 1) << 1)) == 'A' && ((*(Int64*)((Byte*)s.pBuffer + (s.nPos << 1)) ^ 0x45005300410042) | (*(UInt16*)((Byte*)s.pBuffer + ((s.nPos + 4) << 1)) ^ '=')) == 0)
				{
					s.nPos += 5;
					if (a_BASE) throw new XmlScanException(XmlError.eAlreadyDefined, "BASE", s.Location);
					r.m_BASE = s.ReadAttribute();
					a_BASE = true;
				}
				else { s.sAttribute = "BLUEPRINT-VALUE";
                // The same XOR-OR test is run over four 64-bit blocks, 16 characters in all,
                // including the trailing '='.
                if (*(UInt16*)((Byte*)s.pBuffer + ((s.nPos + 1) << 1)) == 'L' && ((*(Int64*)((Byte*)s.pBuffer + (s.nPos << 1)) ^ 0x450055004C0042) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 4) << 1)) ^ 0x4E004900520050) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 8) << 1)) ^ 0x410056002D0054) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 12) << 1)) ^ 0x3D00450055004C)) == 0)
				{
					s.nPos += 16;
					if (a_BLUEPRINT_VALUE) throw new XmlScanException(XmlError.eAlreadyDefined, "BLUEPRINT-VALUE", s.Location);
					r.m_BLUEPRINT_VALUE = s.ReadAttribute();
					a_BLUEPRINT_VALUE = true;
				}
				else { s.sAttribute = "INDEX";
                // One 64-bit block and one 32-bit block cover the 6 characters of the name plus
                // '='.
                if (*(UInt16*)((Byte*)s.pBuffer + ((s.nPos + 1) << 1)) == 'N' && ((*(Int64*)((Byte*)s.pBuffer + (s.nPos << 1)) ^ 0x450044004E0049) | (*(UInt32*)((Byte*)s.pBuffer + ((s.nPos + 4) << 1)) ^ 0x3D0058)) == 0)
				{
					s.nPos += 6;
					if (a_INDEX) throw new XmlScanException(XmlError.eAlreadyDefined, "INDEX", s.Location);
					r.m_INDEX = s.ReadAttribute();
					a_INDEX = true;
				}
				else 
				    if (*(UInt16*)((Byte*)s.pBuffer + (s.nPos << 1)) == '>' || (*(UInt16*)((Byte*)s.pBuffer + (s.nPos << 1)) == '/' && *(UInt16*)((Byte*)s.pBuffer + ((s.nPos + 1) << 1)) == '>')) break;
					else s.SkipAttribute();}}}}}
 			}
			s.sAttribute = null;
            // A start tag without DEST fails with eMissing.
            if(!a_DEST) throw new XmlScanException(XmlError.eMissing, "COUPLING-PORT-DETAILSLAST-EGRESS-SCHEDULER-REF", s.Location);
			bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ScanAttributesClose decides whether
            // there is content to read.
            if (*(UInt16*)((Byte*)s.pBuffer + (s.nPos << 1)) == '>') s.nPos++;
            else bScanEndTag = s.ScanAttributesClose();
			if(bScanEndTag)
			{
				// The text is read in two parts and joined. When there is no content, m_Value
				// stays null.
				String sValue = s.ReadText();
				r.m_Value = sValue + s.ReadTextTail();
        		s.SkipWhitespace();
			}
			else s.SkipWhitespace();
            // When bScanEndTag is true, the cursor is left before this element's end tag for the
            // caller to consume.
            return r;
        }
	}
}

/*
 * Holds a reference element with a required DEST subtype, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes and a text value, and converts it to and from XML. ToXml and WriteXml append
 * the element to a shared XmlStreamWriter and write only the optional attributes whose fields are
 * non-null. FromXml wraps a string in a scanner and passes it to Scan, which fills a new instance
 * from the attribute list and then from the text content. Scan is internal, so a caller that
 * already holds a scanner can parse this element in place, and it reports whether a content
 * section followed through bScanEndTag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF : ARRefBase
	{
        /// <summary>
        /// Subtype named by the DEST attribute; Scan throws when the input lacks it, so every
        /// parsed instance has it set.
        /// </summary>
        protected LIN_SLAVE__SUBTYPES_ENUM m_DEST;
		public LIN_SLAVE__SUBTYPES_ENUM DEST
		{
			get { 
				return m_DEST;
			}
			set {
				m_DEST = value;
			}
		}
        /// <summary>
        /// Element text; stays null when Scan found no content section or nothing assigned it, and
        /// WriteXml then writes an empty body.
        /// </summary>
        protected String m_Value;
		public String Value
		{
			get { 
				return m_Value;
			}
			set {
				m_Value = value;
			}
		}
        /// <summary>
        /// Converts to a XML stream.
        /// </summary>
        /// <param name = "sbXml">The xml stream.</param>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            // The CRLF follows the end tag only on this public path; callers of WriteXml get the
            // bare element.
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Capacity is reserved in one call: fixed counts cover tag markup, attribute names and
            // the type literal, and each optional string adds eight per character, so null fields
            // add nothing. Example: sTag "X" with only S set to "ab" gives
            // 5+1+8+9+5+16+5+8+19+9+38+12 = 135.
            int l = 5 + sTag.Length + 8 + 9 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 38 + 12;
            sbXml.EnsureCapacity((uint)l);
            sbXml.Append('<');
            sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// own type name.
			if(sType != "ASSIGN-FRAME-IDASSIGNED-CONTROLLER-REF") {
			sbXml.Append(" xsi:type=\"ASSIGN-FRAME-IDASSIGNED-CONTROLLER-REF\"");
			} // if sType 
			sbXml.Append(" DEST=\"");
			// DEST is always written, but the name table is indexed only for integer values below
			// 1; any other value leaves the quotes empty.
			if((int)m_DEST < 1) {
			sbXml.AppendName(EnumTables.Names.LinSlaveSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Optional attributes go out in fixed order, escaped, and only when non-null; an empty
			// string still produces the attribute.
			if(m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if(m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if(m_Value != null) // if Text
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
        public static ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF FromXml(String sXml)
        {
            RuntimeGuard.Check();
            // The scanner is built for the given root tag and disposed whether Scan returns or
            // throws; the bScanEndTag result is dropped here.
            using (XmlScanner s = new XmlScanner(sXml,"ASSIGNED-CONTROLLER-REF",false))
            {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Loops over attributes until '&gt;' or '/&gt;', then reads text; the flags f0 to f5 mark
        /// DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX as seen, so a repeated attribute throws
        /// DuplicateAttribute.
        /// </summary>
        unsafe internal static ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF Scan(XmlScanner s, out bool bScanEndTag)
        {
            ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF ret = new ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF();
            bool f0 = false;
            bool f1 = false;
			bool f2 = false;
			bool f3 = false;
			bool f4 = false;
			bool f5 = false;
			for (;;)
            {
                s.SkipWhitespace();
                // Sixteen characters of lookahead cover the longest name tested below,
                // BLUEPRINT-VALUE with its equals sign, so it can be compared in the buffer in
                // place.
                s.EnsureLookahead(16);
                s.CurrentAttribute = "DEST";
				// Each test checks one character first, then compares the buffer at Position with
				// constants for the name plus '='; on a match Position moves past exactly that
				// many characters, five here.
				if(s.Buffer[s.Position + 1] == 69 &&
				((*(long*)(s.Buffer + s.Position) - 23644254530502724L) |
					 (long)(uint)(s.Buffer[s.Position + 4] - 61)) == 0L) // "DEST="
				{
					s.Position += 5;
					if(f0)
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					// The quoted text is resolved against the same name table that WriteXml uses
					// for output.
					ret.m_DEST = (LIN_SLAVE__SUBTYPES_ENUM)s.ReadEnumValue(EnumTables.Names.LinSlaveSubtypes);
					f0 = true;
				}
				else
				{
					s.CurrentAttribute ="S";
					if(*(uint*)(s.Buffer + s.Position) == 3997779u)
					{
						s.Position += 2;
						if(f1)
							throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
						ret.m_S = s.ReadAttributeValue();
						f1 = true;
					}
					else
					{
						s.CurrentAttribute ="T";
						if(*(uint*)(s.Buffer + s.Position) == 3997780u)
						{
							s.Position += 2;
							if(f2)
								throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
							ret.m_T = s.ReadAttributeValue();
							f2 = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if(s.Buffer[s.Position + 1] == 65 &&
							((*(long*)(s.Buffer + s.Position) - 19422129879580738L) |
								 (long)(uint)(s.Buffer[s.Position + 4] - 61)) == 0L) // "BASE="
							{
								s.Position += 5;
								if(f3)
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
								ret.m_BASE = s.ReadAttributeValue();
								f3 = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if(s.Buffer[s.Position + 1] == 76 &&
								((*(long*)(s.Buffer + s.Position) - 19422138470236226L) |
								 (*(long*)(s.Buffer + s.Position + 4) - 21955361721417808L) |
								 (*(long*)(s.Buffer + s.Position + 8) - 18296242856329300L) |
								 (*(long*)(s.Buffer + s.Position + 12) - 17170269937664076L)) == 0L) // "BLUEPRINT-VALUE="
								{
									s.Position += 16;
									if(f4)
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
									ret.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									f4 = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if(s.Buffer[s.Position + 1] == 78 &&
									((*(long*)(s.Buffer + s.Position) - 19422065455923273L) |
									 (long)(*(uint*)(s.Buffer + s.Position + 4) - 3997784u)) == 0L) // "INDEX="
									{
										s.Position += 6;
										if(f5)
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
										ret.m_INDEX = s.ReadAttributeValue();
										f5 = true;
									}
									else
									{
										// Anything that is neither a known attribute nor the tag
										// end is skipped, so unknown attributes are ignored, not
										// rejected.
										if(s.Buffer[s.Position + 0] == '>' ||
											(s.Buffer[s.Position + 0] == '/' && s.Buffer[s.Position + 1] == '>'))
											break;
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
            s.CurrentAttribute = null;
            // DEST is the only required attribute; checking after the loop makes the rule
            // independent of attribute order.
            if (!f0)
                throw new XmlScanException(Error.RequiredAttributeMissing, "ASSIGN-FRAME-IDASSIGNED-CONTROLLER-REF", s.Location);
            bScanEndTag = true;
            // A plain '>' means content follows; otherwise ReadTagClose decides, and its result
            // both selects the text read and is returned through bScanEndTag.
            if (s.Buffer[s.Position + 0] == '>')
                s.Position += 1;
            else
                bScanEndTag = s.ReadTagClose();
            if (bScanEndTag)
            {
                String sText = s.ReadText();
				// String concatenation turns null parts into empty ones, so Value is never null on
				// this branch.
				ret.m_Value = sText + s.ReadRemainingText();
				s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return ret;
        }
    }
}

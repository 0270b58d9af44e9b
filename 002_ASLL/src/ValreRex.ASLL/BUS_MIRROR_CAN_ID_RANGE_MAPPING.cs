/*
 * Reads and writes an XML element with three optional positive-integer children and two optional
 * attributes, S and T. ToXml writes the opening tag, the attributes that are set, each non-null
 * child in a fixed order, then the end tag. FromXml hands a string to a scanner, and
 * FromXml_BASECLASS parses from the scanner's current position. The attribute loop rejects
 * duplicates. The children are then matched by comparing raw characters, each child is optional,
 * and they are accepted only in the same order ToXml writes them. Both directions share m_S and
 * m_T with the base object and rely on the POSITIVE_INTEGER ToXml/FromXml_BASECLASS pair for the
 * children.
 */
using XmlScanSimple = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CAN_ID_RANGE_MAPPING;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class BUS_MIRROR_CAN_ID_RANGE_MAPPING : ARObjectBase
    {
        // sub-elements
        protected POSITIVE_INTEGER m_DESTINATION_BASE_ID;
        protected POSITIVE_INTEGER m_SOURCE_CAN_ID_CODE;
        protected POSITIVE_INTEGER m_SOURCE_CAN_ID_MASK;

        /// <summary>
        /// The setters do no checks; a null value means the child is left out on write and stays
        /// null after a parse that did not find it.
        /// </summary>
        public POSITIVE_INTEGER DESTINATION_BASE_ID
        {
            set { m_DESTINATION_BASE_ID = value; }
            get { return m_DESTINATION_BASE_ID; }
        }

        public POSITIVE_INTEGER SOURCE_CAN_ID_CODE
        {
            set { m_SOURCE_CAN_ID_CODE = value; }
            get { return m_SOURCE_CAN_ID_CODE; }
        }

        public POSITIVE_INTEGER SOURCE_CAN_ID_MASK
        {
            set { m_SOURCE_CAN_ID_MASK = value; }
            get { return m_SOURCE_CAN_ID_MASK; }
        }

		/// <summary>
		/// Profiles the call with NTD.PROF.BlockIn, writes the element, and adds a line break after
		/// its end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			NTD.PROF.BlockIn();
			this.ToXml_BASECLASS(sbXml, sTag, sType);
			sbXml.AppendChars('\r', '\n');
        }

        /// <summary>
        /// The length is only an estimate passed to PreAllocate. For a 10-character tag with m_S
        /// and m_T null it is 15 + 5 + 5 + 43 = 68.
        /// </summary>
        internal void ToXml_BASECLASS(XmlStreamWriter  sbXml, string sTag, string sType)
        {
			// tag length
			int iLength = 5 + sTag.Length;

			// + attributes
			iLength += 5 + (m_S != null ? m_S.Length * 8 : 0);
			iLength += 5 + (m_T != null ? m_T.Length * 8 : 0);

			// static length +
			iLength += 31 + 12;

			sbXml.PreAllocate((uint)iLength);

			// opening tag
			sbXml.AppendChars('<');
			sbXml.AppendChars(sTag);
			// Any sType other than this exact name, null included, makes the element carry an
			// explicit xsi:type naming this type.
			if (sType != "BUS-MIRROR-CAN-ID-RANGE-MAPPING")
			{
				sbXml.AppendChars(" xsi:type=\"BUS-MIRROR-CAN-ID-RANGE-MAPPING\"");
			}
			if (m_S != null)
			{
				sbXml.AppendChars(" S=\"");
				sbXml.AppendString(m_S);
				sbXml.AppendChars('\"');
			}
			if (m_T != null)
			{
				sbXml.AppendChars(" T=\"");
				sbXml.AppendString(m_T);
				sbXml.AppendChars('\"');
			}
			sbXml.AppendChars('>', '\r','\n');

			// sub-elements
			if(m_DESTINATION_BASE_ID != null)
			{
				m_DESTINATION_BASE_ID.ToXml(sbXml, "DESTINATION-BASE-ID", "POSITIVE-INTEGER");
			}
			if(m_SOURCE_CAN_ID_CODE != null)
			{
				m_SOURCE_CAN_ID_CODE.ToXml(sbXml, "SOURCE-CAN-ID-CODE", "POSITIVE-INTEGER");
			}
			if(m_SOURCE_CAN_ID_MASK != null)
			{
				m_SOURCE_CAN_ID_MASK.ToXml(sbXml, "SOURCE-CAN-ID-MASK", "POSITIVE-INTEGER");
			}

			// </...>
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Disposes the scanner when done and discards the end-tag flag, since nothing encloses the
		/// root element.
		/// </summary>
		public static BUS_MIRROR_CAN_ID_RANGE_MAPPING FromXml(string sXml)
		{
			NTD.PROF.BlockIn();
			using (XmlScanSimple s = new XmlScanSimple(sXml, "BUS-MIRROR-CAN-ID-RANGE-MAPPING", false))
			{
				bool b;
				return FromXml_BASECLASS(s, out b);
			}
		}

        /// <summary>
        /// On return, bScanEndTag is true when the element has content, and the caller must then
        /// match and consume its closing tag, as this method does for its own children.
        /// </summary>
        internal static unsafe BUS_MIRROR_CAN_ID_RANGE_MAPPING FromXml_BASECLASS(XmlScanSimple s, out bool bScanEndTag)
        {
			BUS_MIRROR_CAN_ID_RANGE_MAPPING r = new BUS_MIRROR_CAN_ID_RANGE_MAPPING();
			bool bAttributeS = false;
			bool bAttributeT = false;
			for (;;)
			{
				// m_sInternalInfo names the attribute being tried; it is reset to null once
				// attributes are finished.
				s.PreAlloc();
				s.Enshure(2);
				s.m_sInternalInfo = "S";
				// Compares two characters at once against a fixed value. On a match it moves past
				// them and ScanString reads the attribute value.
				if(*(uint*)((ushort*)s.m_iChars+s.m_iPos) == 3997779U)
				{
					s.m_iPos+=2U;
					// A second S on the same element throws DuplicateAttribute; T is handled the
					// same way below.
					if (bAttributeS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_oContext);
					}
					r.m_S = s.ScanString();
					bAttributeS = true;
				}
				else
				{
					s.m_sInternalInfo = "T";
					if(*(uint*)((ushort*)s.m_iChars+s.m_iPos) == 3997780U)
					{
						s.m_iPos+=2U;
						if (bAttributeT)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_oContext);
						}
						r.m_T = s.ScanString();
						bAttributeT = true;
					}
					else
					{
						// further attributes
						if(*(ushort*)((ushort*)s.m_iChars + s.m_iPos) == 62U || 
						   *(ushort*)((ushort*)s.m_iChars + s.m_iPos) == 47U && *(ushort*)((ushort*)s.m_iChars + (s.m_iPos + 1)) == 62U)
						{
							// attributes done
							break;
						}
						// Any other attribute goes to ScanErrorElement; the loop leaves only
						// through the break above.
						s.ScanErrorElement();
					}
				}
			}
			s.m_sInternalInfo = null;
			bScanEndTag = true;
			// A matching character here means the element has content, so the position moves past
			// it; otherwise CheckEndTag decides the flag.
			if(*(ushort*)((ushort*)s.m_iChars + s.m_iPos) == 62U)
			{
				s.m_iPos++;
			}
			else
			{
				bScanEndTag = s.CheckEndTag();
			}
			if(bScanEndTag)
			{
				// For each child, its name is pushed on m_asTags and compared against the raw
				// characters. The IsSeparator check stops a longer tag name that starts with the
				// same characters from matching. When nothing matches, the position stays put, the
				// field stays null and the next child is tried.
				s.PreAlloc(); s.m_asTags[++s.m_iTagLevel] = "DESTINATION-BASE-ID";
				s.Enshure(21);
				if(*(ushort*)((ushort*)s.m_iChars + s.m_iPos) == 60U &&
					*(ushort*)((ushort*)s.m_iChars + (s.m_iPos + 15)) == 83U &&
					*(long*)((ushort*)s.m_iChars + (s.m_iPos + 1)) == 23644254530502724L &&
					*(long*)((ushort*)s.m_iChars + (s.m_iPos + 5)) == 23644177221681225L &&
					*(long*)((ushort*)s.m_iChars + (s.m_iPos + 9)) == 12666708964606025L &&
					*(long*)((ushort*)s.m_iChars + (s.m_iPos + 13)) == 19422129879580738L &&
					*(uint*)((ushort*)s.m_iChars + (s.m_iPos + 17)) == 4784173U &&
					*(ushort*)((ushort*)s.m_iChars + (s.m_iPos + 19)) == 68U &&
					s.IsSeparator(20U))
				{
					// Moves past the name only, so the child parser starts at its own attributes.
					s.m_iPos += 20U;
					bool b;
					r.m_DESTINATION_BASE_ID = POSITIVE_INTEGER.FromXml_BASECLASS(s, out b);
					if(b)
					{
						// The closing-tag comparison covers one more character than the opening
						// one. A mismatch throws ThrowScanError with the child's name, and
						// anything other than the expected final character goes to
						// ScanErrorEndTag.
						s.Enshure(22);
						if(*(uint*)((ushort*)s.m_iChars + s.m_iPos) != 3080252U ||
							*(long*)((ushort*)s.m_iChars + (s.m_iPos + 2)) != 23644254530502724L ||
							*(long*)((ushort*)s.m_iChars + (s.m_iPos + 6)) != 23644177221681225L ||
							*(long*)((ushort*)s.m_iChars + (s.m_iPos + 10)) != 12666708964606025L ||
							*(long*)((ushort*)s.m_iChars + (s.m_iPos + 14)) != 19422129879580738L ||
							*(uint*)((ushort*)s.m_iChars + (s.m_iPos + 18)) != 4784173U ||
							*(ushort*)((ushort*)s.m_iChars + (s.m_iPos + 20)) != 68U)
						{
							s.ThrowScanError("DESTINATION-BASE-ID");
						}
						s.m_iPos += 21U;
						if (*(ushort*)((ushort*) s.m_iChars+s.m_iPos) == 62U)
						{
							s.m_iPos += 1U;
						}
						else
						{
							s.ScanErrorEndTag();
						}
					}
				}
				// Pops the previous child's name before pushing the next, so m_iTagLevel returns
				// to the parent's level between children.
				s.m_iTagLevel--; s.PreAlloc(); s.m_asTags[++s.m_iTagLevel] = "SOURCE-CAN-ID-CODE";
				s.Enshure(20);
				if(*(ushort*)((ushort*)s.m_iChars + s.m_iPos) == 60U &&
					*(ushort*)((ushort*)s.m_iChars + (s.m_iPos + 15)) == 67U &&
					*(long*)((ushort*)s.m_iChars + (s.m_iPos + 1)) == 23081313167671379L &&
					*(long*)((ushort*)s.m_iChars + (s.m_iPos + 5)) == 18859016717664323L &&
					*(long*)((ushort*)s.m_iChars + (s.m_iPos + 9)) == 20547866578518081L &&
					*(long*)((ushort*)s.m_iChars + (s.m_iPos + 13)) == 22236810925899844L &&
					*(uint*)((ushort*)s.m_iChars + (s.m_iPos + 17)) == 4522052U &&
					s.IsSeparator(19U))
				{
					s.m_iPos += 19U;
					bool b;
					r.m_SOURCE_CAN_ID_CODE = POSITIVE_INTEGER.FromXml_BASECLASS(s, out b);
					if(b)
					{
						s.Enshure(21);
						if(*(uint*)((ushort*)s.m_iChars + s.m_iPos) != 3080252U ||
							*(long*)((ushort*)s.m_iChars + (s.m_iPos + 2)) != 23081313167671379L ||
							*(long*)((ushort*)s.m_iChars + (s.m_iPos + 6)) != 18859016717664323L ||
							*(long*)((ushort*)s.m_iChars + (s.m_iPos + 10)) != 20547866578518081L ||
							*(long*)((ushort*)s.m_iChars + (s.m_iPos + 14)) != 22236810925899844L ||
							*(uint*)((ushort*)s.m_iChars + (s.m_iPos + 18)) != 4522052U)
						{
							s.ThrowScanError("SOURCE-CAN-ID-CODE");
						}
						s.m_iPos += 20U;
						if (*(ushort*)((ushort*) s.m_iChars+s.m_iPos) == 62U)
						{
							s.m_iPos += 1U;
						}
						else
						{
							s.ScanErrorEndTag();
						}
					}
				}
				// The mask is the last child accepted. Content after it is left at m_iPos for the
				// caller, which then expects this element's closing tag.
				s.m_iTagLevel--; s.PreAlloc(); s.m_asTags[++s.m_iTagLevel] = "SOURCE-CAN-ID-MASK";
				s.Enshure(20);
				if(*(ushort*)((ushort*)s.m_iChars + s.m_iPos) == 60U &&
					*(ushort*)((ushort*)s.m_iChars + (s.m_iPos + 15)) == 77U &&
					*(long*)((ushort*)s.m_iChars + (s.m_iPos + 1)) == 23081313167671379L &&
					*(long*)((ushort*)s.m_iChars + (s.m_iPos + 5)) == 18859016717664323L &&
					*(long*)((ushort*)s.m_iChars + (s.m_iPos + 9)) == 20547866578518081L &&
					*(long*)((ushort*)s.m_iChars + (s.m_iPos + 13)) == 18296204201623620L &&
					*(uint*)((ushort*)s.m_iChars + (s.m_iPos + 17)) == 4915283U &&
					s.IsSeparator(19U))
				{
					s.m_iPos += 19U;
					bool b;
					r.m_SOURCE_CAN_ID_MASK = POSITIVE_INTEGER.FromXml_BASECLASS(s, out b);
					if(b)
					{
						s.Enshure(21);
						if(*(uint*)((ushort*)s.m_iChars + s.m_iPos) != 3080252U ||
							*(long*)((ushort*)s.m_iChars + (s.m_iPos + 2)) != 23081313167671379L ||
							*(long*)((ushort*)s.m_iChars + (s.m_iPos + 6)) != 18859016717664323L ||
							*(long*)((ushort*)s.m_iChars + (s.m_iPos + 10)) != 20547866578518081L ||
							*(long*)((ushort*)s.m_iChars + (s.m_iPos + 14)) != 18296204201623620L ||
							*(uint*)((ushort*)s.m_iChars + (s.m_iPos + 18)) != 4915283U)
						{
							s.ThrowScanError("SOURCE-CAN-ID-MASK");
						}
						s.m_iPos += 20U;
						if (*(ushort*)((ushort*) s.m_iChars+s.m_iPos) == 62U)
						{
							s.m_iPos += 1U;
						}
						else
						{
							s.ScanErrorEndTag();
						}
					}
				}
				// The final pop leaves m_iTagLevel where it was on entry.
				s.m_iTagLevel--; s.PreAlloc();

			}
			else
			{
				// When the flag is false the element has no content, so all three children stay
				// null.
				s.PreAlloc();
			}

			return r;
        }
    }
}

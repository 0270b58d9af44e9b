/*
 * Two reference element types convert between objects and XML elements that carry a required DEST
 * enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and optional
 * text content. ToXml wraps WriteXml, which reserves writer capacity and then emits the start tag
 * with its attributes, the escaped content and the end tag. FromXml opens an XmlScan over a string
 * and passes it to Parse. Parse reads attributes in any order by comparing raw 16-bit units in the
 * scanner buffer, rejects repeated attributes and a missing DEST, and then reads the text content.
 * The two types differ only in the DEST enum, its name table and the type and root names.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGPROCESS_REF;
using System;
using System.Runtime.InteropServices;
using ValreRex;
using System.Security.Cryptography;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#pragma warning disable CA1002, CA1051, CA1063, CA1305, CA1510, CA1711, CA1716, CA1720, CA1821, CA1825, CA1861
    #region Classes

    public  partial class  DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGPROCESS_REF : ARRefBase
    {
        /// <summary>
        /// DEST value, written through the ASLL_ENUMS_c.ProcessDesignSubtypes name table and
        /// required when parsing.
        /// </summary>
        protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; it stays null when Parse reads no content, and WriteXml then writes
        /// nothing between the tags.
        /// </summary>
        protected string m_Value;


        public PROCESS_DESIGN__SUBTYPES_ENUM  DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        public string  Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }


        /// <summary>
        /// Writes the element through WriteXml and ends it with a CRLF, which WriteXml alone leaves
        /// out.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseCheck.Verify();
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			// Capacity estimate: fixed counts for the markup pieces plus eight per character of
			// each non-null attribute string, while absent strings add nothing for their values.
			int iSize = 5 + sTag.Length + 8 + 14 + 5 + ((m_S != null) ? (m_S.Length * 8): 0) + 5 + ((m_T != null) ? (m_T.Length * 8): 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8): 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8): 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8): 0) + 51 + 12;
			sbXml.EnsureCapacity((uint) iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this concrete type name.
			if (sType != "DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPINGPROCESS-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPINGPROCESS-REF\"");
			}
			// The DEST quotes are always written, but the name text goes between them only when
			// the condition below holds.
			sbXml.Append(" DEST=\"");
			if (m_DEST < (PROCESS_DESIGN__SUBTYPES_ENUM)1)
			{
				sbXml.AppendRaw(ASLL_ENUMS_c.ProcessDesignSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute appears only when its field is non-null, and its value goes
			// through AppendEscaped, while DEST text uses AppendRaw straight from the name table.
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
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null value yields the open tag directly followed by the end tag.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Hides the base FromXml; the scanner is disposed by the using block, and Parse's content
        /// flag is discarded.
        /// </summary>
        public new static DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGPROCESS_REF FromXml(string sXml)
        {
            LicenseCheck.Verify();
            using (var scan = new XmlScan(sXml, "PROCESS-REF", false))
            {
                return DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGPROCESS_REF.Parse(scan, out _);
            }
        }

        /// <summary>
        /// Reads one attribute of the start tag per loop pass at the scanner position, then the
        /// content; bScanEndTag reports whether content was read up to an end tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGPROCESS_REF Parse(XmlScan s, out bool bScanEndTag)
        {
			DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGPROCESS_REF result = new DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGPROCESS_REF();
			// One flag per attribute is set on its first read, so a second occurrence throws
			// Error._XST.
			bool bDest = false;
			bool bS = false;
			bool bT = false;
			bool bBase = false;
			bool bBlueprintValue = false;
			bool bIndex = false;
			
			while (true)
			{
				s.SkipWhitespace();
				// The longest comparison below reads sixteen units (BLUEPRINT-VALUE reads an
				// eight-byte word at Position+12, covering units 12 to 15), so sixteen are
				// buffered first.
				s.EnsureBuffered(16U);
				// CurrentAttribute names the attribute being tested and is cleared once the tag
				// end is found.
				s.CurrentAttribute = "DEST";
				
				// The single-unit test at Position+1 screens out most names cheaply; the OR of
				// differences is zero only when the four-unit word and the unit at Position+4 all
				// match, five units in total.
				if (*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 1)) * 2) == 69 && (*(Int64 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) - 23644254530502724L | (long)((ulong)(uint)(*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 4)) * 2) - 61))) == 0L)
				{
					// Position moves past all five matched units before the duplicate check and
					// the value read.
					s.Position += 5;
					if (bDest)
					{
						throw new XmlScanException(Error._XST, "DEST", s.Location);
					}
					// The value is looked up in the same name table that WriteXml uses and cast
					// back to the enum.
					result.m_DEST = (PROCESS_DESIGN__SUBTYPES_ENUM)s.ReadEnumAttribute(ASLL_ENUMS_c.ProcessDesignSubtypes);
					bDest = true;
					continue;
				}
				
				s.CurrentAttribute = "S";
				// One 32-bit read compares two units at once, so the name and the following unit
				// match together and Position advances by two.
				if (*(UInt32 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) == 3997779U)
				{
					s.Position += 2;
					if (bS)
					{
						throw new XmlScanException(Error._XST, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}
				
				s.CurrentAttribute = "T";
				if (*(UInt32 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) == 3997780U)
				{
					s.Position += 2;
					if (bT)
					{
						throw new XmlScanException(Error._XST, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}
				
				s.CurrentAttribute = "BASE";
				// Same five-unit pattern as DEST, with different expected words.
				if (*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 1)) * 2) == 65 && (*(Int64 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) - 19422129879580738L | (long)((ulong)(uint)(*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 4)) * 2) - 61))) == 0L)
				{
					s.Position += 5;
					if (bBase)
					{
						throw new XmlScanException(Error._XST, "BASE", s.Location);
					}
					result.m_BASE = s.ReadAttributeValue();
					bBase = true;
					continue;
				}
				
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				// Four eight-byte words cover sixteen units, and all four differences must be
				// zero, matching the advance by sixteen.
				if (*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 1)) * 2) == 76 && (*(Int64 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) - 19422138470236226L | (*(Int64 *)((byte*)s.Buffer + ((ulong)(s.Position + 4)) * 2) - 21955361721417808L | (*(Int64 *)((byte*)s.Buffer + ((ulong)(s.Position + 8)) * 2) - 18296242856329300L | *(Int64 *)((byte*)s.Buffer + ((ulong)(s.Position + 12)) * 2) - 17170269937664076L))) == 0L)
				{
					s.Position += 16;
					if (bBlueprintValue)
					{
						throw new XmlScanException(Error._XST, "BLUEPRINT-VALUE", s.Location);
					}
					result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					bBlueprintValue = true;
					continue;
				}
				
				s.CurrentAttribute = "INDEX";
				// An eight-byte word plus a 32-bit word cover six units, matching the advance by
				// six.
				if (*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 1)) * 2) == 78 && (*(Int64 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) - 19422065455923273L | (long)((ulong)(*(UInt32 *)((byte*)s.Buffer + ((ulong)(s.Position + 4)) * 2) - 3997784U))) == 0L)
				{
					s.Position += 6;
					if (bIndex)
					{
						throw new XmlScanException(Error._XST, "INDEX", s.Location);
					}
					result.m_INDEX = s.ReadAttributeValue();
					bIndex = true;
					continue;
				}
				
				// Two closing forms end the attribute list: a one-unit form, or a two-unit form.
				if (*(UInt16 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) == 62 || ((*(UInt16 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) == 47) && (*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 1)) * 2) == 62)))
				{
					s.CurrentAttribute = null;
					// DEST is mandatory, so reaching the tag end without it throws Error._MND with
					// this type's name.
					if (!bDest)
					{
						throw new XmlScanException(Error._MND, "DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPINGPROCESS-REF", s.Location);
					}
					bScanEndTag = true;
					// The one-unit form is consumed here and content is always read; the two-unit
					// form goes to ScanEmptyTagEnd, whose result decides whether content is read.
					if (*(UInt16 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) == 62)
					{
						s.Position++;
					}
					else
					{
						bScanEndTag = s.ScanEmptyTagEnd();
					}
					if (bScanEndTag)
					{
						string sText = s.ReadContent();
						// Content is the text from ReadContent joined with what
						// ReadContentToEndTag returns; without content m_Value stays null.
						result.m_Value = sText + s.ReadContentToEndTag();
						s.SkipWhitespace();
					}
					else
					{
						s.SkipWhitespace();
					}
					return result;
				}
				
				// An unmatched name is handed to SkipUnknownAttribute, and the loop tries again
				// from the new position.
				s.SkipUnknownAttribute();
			}
        }
    }

    public  partial class  DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF : ARRefBase
    {
        /// <summary>
        /// Same role as DEST in the first type, but typed by SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM
        /// with SwcServiceDependencySubtypes as its name table.
        /// </summary>
        protected SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM m_DEST;
        protected string m_Value;


        public SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM  DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        public string  Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }


        /// <summary>
        /// Adds the CRLF after WriteXml, as in the first type.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseCheck.Verify();
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			// Same estimate as the first type, with larger fixed counts for the longer type name.
			int iSize = 5 + sTag.Length + 8 + 22 + 5 + ((m_S != null) ? (m_S.Length * 8): 0) + 5 + ((m_T != null) ? (m_T.Length * 8): 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8): 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8): 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8): 0) + 71 + 12;
			sbXml.EnsureCapacity((uint) iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this concrete type name.
			if (sType != "DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// As in the first type, the quotes are always written, and the name text only when
			// this condition holds.
			if (m_DEST < (SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM)1)
			{
				sbXml.AppendRaw(ASLL_ENUMS_c.SwcServiceDependencySubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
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
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Same as the first FromXml, but the scanner is opened with the root name
        /// SWC-FLAT-SERVICE-DEPENDENCY-REF.
        /// </summary>
        public new static DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF FromXml(string sXml)
        {
            LicenseCheck.Verify();
            using (var scan = new XmlScan(sXml, "SWC-FLAT-SERVICE-DEPENDENCY-REF", false))
            {
                return DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF.Parse(scan, out _);
            }
        }

        /// <summary>
        /// Same attribute scan as the first Parse; only the enum table and the error type name
        /// differ.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF Parse(XmlScan s, out bool bScanEndTag)
        {
			DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF result = new DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF();
			bool bDest = false;
			bool bS = false;
			bool bT = false;
			bool bBase = false;
			bool bBlueprintValue = false;
			bool bIndex = false;
			
			while (true)
			{
				s.SkipWhitespace();
				// Sixteen units are buffered for the BLUEPRINT-VALUE comparison, which reads up to
				// unit Position+15.
				s.EnsureBuffered(16U);
				s.CurrentAttribute = "DEST";
				
				if (*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 1)) * 2) == 69 && (*(Int64 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) - 23644254530502724L | (long)((ulong)(uint)(*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 4)) * 2) - 61))) == 0L)
				{
					s.Position += 5;
					if (bDest)
					{
						throw new XmlScanException(Error._XST, "DEST", s.Location);
					}
					// The DEST value is looked up in SwcServiceDependencySubtypes, the same table
					// WriteXml uses.
					result.m_DEST = (SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM)s.ReadEnumAttribute(ASLL_ENUMS_c.SwcServiceDependencySubtypes);
					bDest = true;
					continue;
				}
				
				s.CurrentAttribute = "S";
				if (*(UInt32 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) == 3997779U)
				{
					s.Position += 2;
					if (bS)
					{
						throw new XmlScanException(Error._XST, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}
				
				s.CurrentAttribute = "T";
				if (*(UInt32 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) == 3997780U)
				{
					s.Position += 2;
					if (bT)
					{
						throw new XmlScanException(Error._XST, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}
				
				s.CurrentAttribute = "BASE";
				if (*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 1)) * 2) == 65 && (*(Int64 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) - 19422129879580738L | (long)((ulong)(uint)(*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 4)) * 2) - 61))) == 0L)
				{
					s.Position += 5;
					if (bBase)
					{
						throw new XmlScanException(Error._XST, "BASE", s.Location);
					}
					result.m_BASE = s.ReadAttributeValue();
					bBase = true;
					continue;
				}
				
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				// All four eight-byte differences must be zero before Position advances by
				// sixteen.
				if (*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 1)) * 2) == 76 && (*(Int64 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) - 19422138470236226L | (*(Int64 *)((byte*)s.Buffer + ((ulong)(s.Position + 4)) * 2) - 21955361721417808L | (*(Int64 *)((byte*)s.Buffer + ((ulong)(s.Position + 8)) * 2) - 18296242856329300L | *(Int64 *)((byte*)s.Buffer + ((ulong)(s.Position + 12)) * 2) - 17170269937664076L))) == 0L)
				{
					s.Position += 16;
					if (bBlueprintValue)
					{
						throw new XmlScanException(Error._XST, "BLUEPRINT-VALUE", s.Location);
					}
					result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					bBlueprintValue = true;
					continue;
				}
				
				s.CurrentAttribute = "INDEX";
				if (*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 1)) * 2) == 78 && (*(Int64 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) - 19422065455923273L | (long)((ulong)(*(UInt32 *)((byte*)s.Buffer + ((ulong)(s.Position + 4)) * 2) - 3997784U))) == 0L)
				{
					s.Position += 6;
					if (bIndex)
					{
						throw new XmlScanException(Error._XST, "INDEX", s.Location);
					}
					result.m_INDEX = s.ReadAttributeValue();
					bIndex = true;
					continue;
				}
				
				if (*(UInt16 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) == 62 || ((*(UInt16 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) == 47) && (*(UInt16 *)((byte*)s.Buffer + ((ulong)(s.Position + 1)) * 2) == 62)))
				{
					s.CurrentAttribute = null;
					// A missing DEST throws Error._MND naming this type.
					if (!bDest)
					{
						throw new XmlScanException(Error._MND, "DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF", s.Location);
					}
					bScanEndTag = true;
					if (*(UInt16 *)((byte*)s.Buffer + ((ulong)s.Position) * 2) == 62)
					{
						s.Position++;
					}
					else
					{
						// ScanEmptyTagEnd decides here whether content is read.
						bScanEndTag = s.ScanEmptyTagEnd();
					}
					if (bScanEndTag)
					{
						string sText = s.ReadContent();
						// Content is joined from both reads, and m_Value stays null when the
						// content branch is skipped.
						result.m_Value = sText + s.ReadContentToEndTag();
						s.SkipWhitespace();
					}
					else
					{
						s.SkipWhitespace();
					}
					return result;
				}
				
				// Unknown attributes are passed to SkipUnknownAttribute, and the loop retries from
				// the new position.
				s.SkipUnknownAttribute();
			}
        }
    }
#pragma warning restore CA1002, CA1051, CA1063, CA1305, CA1510, CA1711, CA1716, CA1720, CA1821, CA1825, CA1861
    #endregion
}

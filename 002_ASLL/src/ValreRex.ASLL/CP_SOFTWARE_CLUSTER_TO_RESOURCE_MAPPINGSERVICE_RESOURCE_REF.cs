/*
 * Serializes and parses one reference element whose required DEST attribute holds an enum subtype
 * and whose text content holds the referenced value. ToXml runs the access guard, lets __ToXml
 * write the element and then appends a line break, while __ToXml alone writes the element with no
 * trailing break. FromXml(string) wraps the text in a scanner and hands it to the scanner
 * overload. That overload reads attributes in any order into a fresh object, then reads the text
 * content, and leaves the scanner positioned on the next tag.
 */
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF;
namespace ValreRex.ASLL
{
	using System;

	public partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF : ARRefBase
	{
		protected CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE__SUBTYPES_ENUM	m_DEST;

		protected String	m_Value;

		public CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE__SUBTYPES_ENUM DEST 
		{
			get { return m_DEST;  }
			set { m_DEST = value; }
		}

		public string Value 
		{
			get { return m_Value;  }
			set { m_Value = value; }
		}

		/// <summary>
		/// Public entry point; the trailing CR LF is written here, not in __ToXml, so the element
		/// is followed by a line break only when written through this method.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter	sbXml, string	sTag, string	sType)
		{
			AccessGuard.Default.BeforeObjectAccess();
			__ToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter	sbXml, string	sTag, string	sType)
		{
			int	iLength;

			// Upper-bound size estimate reserved before writing: fixed overhead plus eight units
			// per character of each non-null optional attribute. For example, tag "REF" with every
			// optional attribute null gives 5+3+8+36+5+5+8+19+9+59+12 = 169.
			iLength = 5 + sTag.Length + 8 + 36 +
					5 + (m_S != null ? m_S.Length * 8 : 0) +
					5 + (m_T != null ? m_T.Length * 8 : 0) +
					8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
					19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
					9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
					59 +
					 12;

			sbXml.ReserveSpace((uint)iLength);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is emitted only when the caller's expected type name differs from this
			// element's own type name.
			if(sType != "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGSERVICE-RESOURCE-REF")
				sbXml.Write(" xsi:type=\"CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGSERVICE-RESOURCE-REF\"");
			sbXml.Write(" DEST=\"");
			if( (int)m_DEST < 1)
				sbXml.WriteEnumValue(EnumStrings.ServiceResource.SubtypeNames[(int)m_DEST]);
			sbXml.Write('\"');
			// Optional attributes are written only when non-null, so an empty string still
			// produces an attribute with an empty value.
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('\"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('\"');
			}
			if(m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('\"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('\"');
			}
			if(m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('\"');
			}
			sbXml.Write('>');
			// A null Value yields an element with empty content before the close tag.
			if(m_Value != null)
				sbXml.WriteEscaped(m_Value);
			sbXml.WriteCloseTag(sTag);
		}

		static public CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF FromXml(string	sXml)
		{
			AccessGuard.Default.BeforeObjectAccess();
			using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "SERVICE-RESOURCE-REF", false))
			{
				bool	bDummy;
				return FromXml(sr, out bDummy);
			}
		}

		/// <summary>
		/// Returns the parsed object and, through bScanEndTag, whether the element had content and
		/// a separate close tag rather than self-closing.
		/// </summary>
		static internal unsafe CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF FromXml(global::Native.XmlStreamScanner sr, out bool bScanEndTag)
		{
			ValreRex.ASLL.CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF	obj = new ValreRex.ASLL.CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF();
			bool	iDEST_SET = false;
			bool	iS_SET = false;
			bool	iT_SET = false;
			bool	iBASE_SET = false;
			bool	iBLUEPRINT_VALUE_SET = false;
			bool	iINDEX_SET = false;

			// Each pass matches at most one known attribute by comparing raw token memory against
			// constants, advances _scanIndex past the matched bytes, and continues. A repeated
			// attribute throws XmlDuplicatedAttribute, and an unrecognized one is skipped.
			while (true)
			{
				sr.ScanTagOpen();
				sr.ReserveSpace(16);
				sr.__currentAttrib = "DEST";
				if ((sr._token[sr._scanIndex + 1] == 69) && (((*(long*)(sr._token + sr._scanIndex + 0)-23644254530502724) | ((uint)sr._token[sr._scanIndex + 4] - (uint)61)) == 0))
				{
					sr._scanIndex += 5;
					if(iDEST_SET)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicatedAttribute, "DEST", sr._pXml);
					
					// The enum value is the index at which ScanValueIndexOf finds the scanned text
					// in SubtypeNames, which is the same table ToXml uses for writing.
					obj.m_DEST = (ValreRex.ASLL.CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE__SUBTYPES_ENUM) sr.ScanValueIndexOf(EnumStrings.ServiceResource.SubtypeNames);
					iDEST_SET = true;
					continue;
				}
				sr.__currentAttrib = "S";
				if ((*(uint*)(sr._token + sr._scanIndex + 0)-3997779) == 0)
				{
					sr._scanIndex += 2;
					if(iS_SET)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicatedAttribute, "S", sr._pXml);
					
					obj.m_S = sr.ScanValue();
					iS_SET = true;
					continue;
				}
				sr.__currentAttrib = "T";
				if ((*(uint*)(sr._token + sr._scanIndex + 0)-3997780) == 0)
				{
					sr._scanIndex += 2;
					if(iT_SET)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicatedAttribute, "T", sr._pXml);
					
					obj.m_T = sr.ScanValue();
					iT_SET = true;
					continue;
				}
				sr.__currentAttrib = "BASE";
				if ((sr._token[sr._scanIndex + 1] == 65) && (((*(long*)(sr._token + sr._scanIndex + 0)-19422129879580738) | ((uint)sr._token[sr._scanIndex + 4] - (uint)61)) == 0))
				{
					sr._scanIndex += 5;
					if(iBASE_SET)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicatedAttribute, "BASE", sr._pXml);
					
					obj.m_BASE = sr.ScanValue();
					iBASE_SET = true;
					continue;
				}
				sr.__currentAttrib = "BLUEPRINT-VALUE";
				if ((sr._token[sr._scanIndex + 1] == 76) && (((*(long*)(sr._token + sr._scanIndex + 0)-19422138470236226)|(*(long*)(sr._token + sr._scanIndex + 4)-21955361721417808)|(*(long*)(sr._token + sr._scanIndex + 8)-18296242856329300)|(*(long*)(sr._token + sr._scanIndex + 12)-17170269937664076)) == 0))
				{
					sr._scanIndex += 16;
					if(iBLUEPRINT_VALUE_SET)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicatedAttribute, "BLUEPRINT-VALUE", sr._pXml);
					
					obj.m_BLUEPRINT_VALUE = sr.ScanValue();
					iBLUEPRINT_VALUE_SET = true;
					continue;
				}
				sr.__currentAttrib = "INDEX";
				if ((sr._token[sr._scanIndex + 1] == 78) && (((*(long*)(sr._token + sr._scanIndex + 0)-19422065455923273)|(*(uint*)(sr._token + sr._scanIndex + 4) - (uint)3997784)) == 0))
				{
					sr._scanIndex += 6;
					if(iINDEX_SET)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicatedAttribute, "INDEX", sr._pXml);
					
					obj.m_INDEX = sr.ScanValue();
					iINDEX_SET = true;
					continue;
				}
				// Leaves the loop only at a tag-end character or a self-closing end, so attributes
				// are consumed until the start tag finishes.
				if (sr._token[sr._scanIndex + 0] == 62 || (sr._token[sr._scanIndex + 0] == 47 && sr._token[sr._scanIndex + 1] == 62))
				{
					break;
				}
				sr.SkipUnknownAttribute();
			}
			sr.__currentAttrib = null;

			// DEST is the only required attribute; the error reports the element type name rather
			// than the attribute name.
			if(!iDEST_SET)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlRequiredAttribute, "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGSERVICE-RESOURCE-REF", sr._pXml);

			bScanEndTag = true;
			// For a plain tag end, skip that character and treat the element as having content;
			// otherwise ScanTagSelfCloseEnd decides.
			if (sr._token[sr._scanIndex + 0] == 62)
				sr._scanIndex++;
			else
				bScanEndTag = sr.ScanTagSelfCloseEnd();

			if(bScanEndTag)
			{
				string	sVALUE;
				sVALUE = sr.SkipWhitespacesAndScanValueTo();
				// Content is the scanned text concatenated with whatever ScanTagCloseEnd returns.
				obj.m_Value = sVALUE + sr.ScanTagCloseEnd();
				// Both branches advance to the next tag open, so the caller resumes at the
				// following element.
				sr.ScanTagOpen();
			}
			else
				sr.ScanTagOpen();

			return obj;
		}

	}

}

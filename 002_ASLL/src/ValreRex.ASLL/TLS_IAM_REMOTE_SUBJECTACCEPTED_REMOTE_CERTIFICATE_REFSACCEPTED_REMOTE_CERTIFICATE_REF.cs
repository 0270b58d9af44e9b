/*
 * Writes and reads one XML element whose DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX string attributes, and text content map onto the object's fields. ToXml runs
 * AssemblyGuard.Check, writes the element through ToXmlInternal and ends the line. FromXml wraps
 * the string in a scanner and hands it to FromXmlInternal, which accepts attributes in any order,
 * rejects duplicates, requires DEST and then takes the element text as Value. One conversion table
 * turns DEST into text and back.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF : ARRefBase
	{

		/// <summary>
		/// Required when parsing; written as text looked up in the conversion table.
		/// </summary>
		protected CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM m_DEST;
		public CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM DEST
		{
			get { return this.m_DEST; }
			set { this.m_DEST = value; }
		} //DEST
		protected string m_Value;
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} //Value

		/// <summary>
		/// Dumps all members of the class into the specified XmlStreamWriter
		/// </summary>
		/// <param name="sbXml">The XmlStreamWriter to build the xml in</param>
		/// <param name="sTag">The tag to use when surrounding the xml</param>
		/// <param name="sType">The Type to use in the xsi:type attribute</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			AssemblyGuard.Check();
			this.ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		} //ToXml

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// preallocate memory
			var l_iLen = 5 + sTag.Length + /* attr DEST */ 8 + 26 + /* S */ 5 + ((m_S == null) ? 0x0 : m_S.Length * 8) +  /* T */ 5 + ((m_T == null) ? 0x0 : m_T.Length * 8) +  /* BASE */ 8 + ((m_BASE == null) ? 0x0 : m_BASE.Length * 8) +  /* BLUEPRINT-VALUE */ 19 + ((m_BLUEPRINT_VALUE == null) ? 0x0 : m_BLUEPRINT_VALUE.Length * 8) +  /* INDEX */ 9 + ((m_INDEX == null) ? 0x0 : m_INDEX.Length * 8) + 85 +  /* member DEST */ 12;
			// The size estimate counts 8 per character of each optional string plus fixed lengths;
			// a 31-character tag with every optional string null gives 213, and a 3-character S
			// adds 24.
			sbXml.Preallocate((uint)l_iLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type name.
			if (sType != "TLS-IAM-REMOTE-SUBJECTACCEPTED-REMOTE-CERTIFICATE-REFSACCEPTED-REMOTE-CERTIFICATE-REF")
				sbXml.Append(" xsi:type=\"TLS-IAM-REMOTE-SUBJECTACCEPTED-REMOTE-CERTIFICATE-REFSACCEPTED-REMOTE-CERTIFICATE-REF\"");
			sbXml.Append(" DEST=\"");
			// The table lookup runs only for values below 1; values of 1 or more leave the DEST
			// attribute empty.
			if ((int)(m_DEST) < 1) sbXml.AppendNoEscape(ConvertTables.CONVERTTABLE_CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM[(int)(m_DEST)]);
			sbXml.Append('\"');
			// Each optional attribute is written, escaped, only when its string is non-null; an
			// empty string still writes the attribute with an empty value.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendWithEscape(m_S);
				sbXml.Append('\"');
			} //S

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendWithEscape(m_T);
				sbXml.Append('\"');
			} //T

			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendWithEscape(m_BASE);
				sbXml.Append('\"');
			} //BASE

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendWithEscape(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			} //BLUEPRINT_VALUE

			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendWithEscape(m_INDEX);
				sbXml.Append('\"');
			} //INDEX

			sbXml.Append('>');

			// A null Value leaves the body empty, and AppendEndTag still closes the element.
			if (m_Value != null)
			{
				sbXml.AppendWithEscape(m_Value);
			}

			sbXml.AppendEndTag(sTag);
		} //ToXmlInternal

		/// <summary>
		/// Instantiates an instance of TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF from the given string.
		/// </summary>
		/// <param name="sXml"></param>
		/// <returns></returns>
		public static TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF FromXml(string sXml)
		{
			AssemblyGuard.Check();
			// The scanner is disposed when parsing ends; the end-tag flag from FromXmlInternal is
			// discarded here.
			using (var l_Scanner = new Scanner(sXml, "ACCEPTED-REMOTE-CERTIFICATE-REF", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(l_Scanner, out bScanEndTag);

			}
		} //FromXml

		internal static unsafe TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF FromXmlInternal(Scanner s, out bool bScanEndTag)
		{
			var l_Obj = new TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF();
			// These flags record which attributes were seen, for the duplicate checks and the
			// required DEST check after the loop.
			bool DEST = false;
			bool S = false;
			bool T = false;
			bool BASE = false;
			bool BLUEPRINT_VALUE = false;
			bool INDEX = false;

			while (true)
			{
				s.SkipBlanksCommentsAndProcessingInstructions();
				// Ensures the buffer holds enough characters for the wide reads below, which look
				// up to 16 characters past the cursor.
				s.Preallocate(16);
				s.m_sAttrName = "DEST" /*ATTRXNAME*/;
				// A single-character test rejects most mismatches cheaply; the OR of differences
				// is zero only when every wide read equals its constant.
				if (*(ushort*)(s.m_sBuf + s.m_iPos + 1) == 'E' && (*(long*)(s.m_sBuf + s.m_iPos) - 23644254530502724L | *(ushort*)(s.m_sBuf + s.m_iPos + 4) - 61L) == 0L)
				{
					s.m_iPos += 5; // move cursor behind delimiter
					if (DEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST" /*ATTRXNAME*/, s.m_sXml);
					// ConvertEnum maps the attribute text to an enum value through the same table
					// that ToXmlInternal writes from.
					l_Obj.m_DEST = (CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM)s.ConvertEnum(ConvertTables.CONVERTTABLE_CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM);
					DEST = true;
					continue;
				}
				s.m_sAttrName = "S" /*ATTRXNAME*/;
				// The S and T checks each read two characters at once as one 32-bit value and
				// differ only in the constant.
				if (*(uint*)(s.m_sBuf + s.m_iPos) == 3997779u)
				{
					s.m_iPos += 2; // move cursor behind delimiter
					if (S) throw new XmlScanException(Error.DuplicateAttribute, "S" /*ATTRXNAME*/, s.m_sXml);
					l_Obj.m_S = s.ParseXmlAttributeValue();
					S = true;
					continue;
				}
				s.m_sAttrName = "T" /*ATTRXNAME*/;
				if (*(uint*)(s.m_sBuf + s.m_iPos) == 3997780u)
				{
					s.m_iPos += 2; // move cursor behind delimiter
					if (T) throw new XmlScanException(Error.DuplicateAttribute, "T" /*ATTRXNAME*/, s.m_sXml);
					l_Obj.m_T = s.ParseXmlAttributeValue();
					T = true;
					continue;
				}
				s.m_sAttrName = "BASE" /*ATTRXNAME*/;
				if (*(ushort*)(s.m_sBuf + s.m_iPos + 1) == 'A' && (*(long*)(s.m_sBuf + s.m_iPos) - 19422129879580738L | *(ushort*)(s.m_sBuf + s.m_iPos + 4) - 61L) == 0L)
				{
					s.m_iPos += 5; // move cursor behind delimiter
					if (BASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE" /*ATTRXNAME*/, s.m_sXml);
					l_Obj.m_BASE = s.ParseXmlAttributeValue();
					BASE = true;
					continue;
				}
				s.m_sAttrName = "BLUEPRINT-VALUE" /*ATTRXNAME*/;
				// The longest name uses four overlapping 64-bit reads at offsets 0, 4, 8 and 12,
				// covering 16 characters before the cursor moves 16.
				if (*(ushort*)(s.m_sBuf + s.m_iPos + 1) == 'L' && (*(long*)(s.m_sBuf + s.m_iPos) - 19422138470236226L | *(long*)(s.m_sBuf + s.m_iPos + 4) - 21955361721417808L | *(long*)(s.m_sBuf + s.m_iPos + 8) - 18296242856329300L | *(long*)(s.m_sBuf + s.m_iPos + 12) - 17170269937664076L) == 0L)
				{
					s.m_iPos += 16; // move cursor behind delimiter
					if (BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE" /*ATTRXNAME*/, s.m_sXml);
					l_Obj.m_BLUEPRINT_VALUE = s.ParseXmlAttributeValue();
					BLUEPRINT_VALUE = true;
					continue;
				}
				s.m_sAttrName = "INDEX" /*ATTRXNAME*/;
				if (*(ushort*)(s.m_sBuf + s.m_iPos + 1) == 'N' && (*(long*)(s.m_sBuf + s.m_iPos) - 19422065455923273L | *(uint*)(s.m_sBuf + s.m_iPos + 4) - 3997784L) == 0L)
				{
					s.m_iPos += 6; // move cursor behind delimiter
					if (INDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX" /*ATTRXNAME*/, s.m_sXml);
					l_Obj.m_INDEX = s.ParseXmlAttributeValue();
					INDEX = true;
					continue;
				}
				// When no known name matches, '>' or '/>' ends the attribute loop; anything else
				// is skipped as an unknown attribute rather than rejected.
				if (s.m_sBuf[s.m_iPos] == '>' || (s.m_sBuf[s.m_iPos] == '/' && s.m_sBuf[s.m_iPos + 1] == '>')) break; // tag end
				s.SkipUnknownAttribute();
			} //while

			s.m_sAttrName = null;
			// DEST is the one attribute that must be present; the error names the element type.
			if (!DEST) throw new XmlScanException(Error.MissingAttribute, "TLS-IAM-REMOTE-SUBJECTACCEPTED-REMOTE-CERTIFICATE-REFSACCEPTED-REMOTE-CERTIFICATE-REF", s.m_sXml);


			bScanEndTag = true;
			// A plain '>' means content may follow, so the flag stays true; otherwise the scanner
			// decides whether text or an end tag follows.
			if (s.m_sBuf[s.m_iPos] == '>') s.m_iPos += 1;
			else bScanEndTag = s.ProcessEndTagStartOrSimpleTypeContent();


			// parse current element text contents
			if (bScanEndTag)
			{
				// Value joins the text from ReadText with the element's remaining character data.
				var scannedText = s.ReadText();
				l_Obj.m_Value = scannedText + s.GetCharDataOfCurrentElement();
				s.SkipBlanksCommentsAndProcessingInstructions();
			}
			else
			{
				// With no content to read, Value stays null.
				s.SkipBlanksCommentsAndProcessingInstructions();
			}


			return l_Obj;
		} //FromXmlInternal

	} //TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF

} //namespace

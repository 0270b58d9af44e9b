/*
 * Writes and reads a reference element that has a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml runs ToXml__ and then
 * adds a line break; ToXml__ sizes the buffer and writes the whole element in order.
 * FromXml(string) builds a scanner for the text and delegates to the scanner overload. That
 * overload compares attribute names as raw UTF-16 words at the current position, rejects repeats,
 * requires DEST and then reads the text.
 */
using XmlStringScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// <para>This class represents the XML type plain 'GETTER-CALL-REF', with direct substitutes: SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGGETTER-CALL-REF.
	/// </para>
	/// </summary>
	public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF : ARRefBase
	{
		/// <summary>
		/// <para>XML attribute 'DEST' of type 'SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM'.</para>
		/// </summary>
		protected SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// <para>XML attribute 'DEST' of type 'SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM'.</para>
		/// </summary>
		public SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM DEST {
			get => m_DEST;
			set => m_DEST = value;
		}

		/// <summary>
		/// XML primitive type 'ARPackage::CommonTypes::ReferenceString'
		/// </summary>
		protected string m_Value = null;
		/// <summary>
		/// XML primitive type 'ARPackage::CommonTypes::ReferenceString'
		/// </summary>
		public string Value {
			get => m_Value;
			set => m_Value = value;
		}

		/// <summary>
		/// Writes the content of this instance to the specified XmlStreamWriter.
		/// </summary>
		/// <param name="sbXml">The XmlStreamWriter used to write the XML</param>
		/// <param name="sTag">The XML tag used</param>
		/// <param name="sType">The name of the XML type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DynamicReflection.ValidateDynamicAssemblies();
			ToXml__(sbXml, sTag, sType);
			// Only this public entry point adds the trailing CR LF; ToXml__ stops at the end tag.
			sbXml.Write('\r', '\n');
		}
		internal void ToXml__(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// XML attribute
			int nLen = 5 + sTag.Length + 8 + 29
				+ 5 + (m_S?.Length * 8 ?? 0)
				+ 5 + (m_T?.Length * 8 ?? 0)
				+ 8 + (m_BASE?.Length * 8 ?? 0)
				+ 19 + (m_BLUEPRINT_VALUE?.Length * 8 ?? 0)
				+ 9 + (m_INDEX?.Length * 8 ?? 0)
				+ 58 + 12;
			// Allocate receives fixed per-attribute amounts plus eight per char of each non-null
			// string. For example, tag GETTER-CALL-REF (15 chars) with only BASE = "x" gives 57 +
			// 5 + 5 + 16 + 19 + 9 + 58 + 12 = 181.
			sbXml.Allocate((uint)nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute appears only when sType is not this type's own name.
			if (sType != "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGGETTER-CALL-REF")
				sbXml.Write(" xsi:type=\"SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGGETTER-CALL-REF\"");
			sbXml.Write(" DEST=\"");
			// DEST is always present, but its table text is written only for values below 4;
			// larger values give DEST="".
			if ((int)m_DEST < 4)
				sbXml.WriteConstant(EnumStrings.Tables.ServiceFieldDeploymentSubtypes[(int)m_DEST]);
			sbXml.Write('\"');
			// A null optional attribute is left out, while a non-null one is escaped and written
			// even when empty.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('\"');
				}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('\"');
				}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('\"');
				}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('\"');
				}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('\"');
				}
			// '>' is always written, so the element is never self-closed even when Value is null.
			sbXml.Write('>');
			if (m_Value != null)
				sbXml.WriteEscaped(m_Value);
			sbXml.WriteEndFlush(sTag);
		}

		/// <summary>
		/// Read from an XML string.
		/// </summary>
		/// <param name="sXml">The XML string to read from</param>
		public static new SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF FromXml(string sXml)
		{
			DynamicReflection.ValidateDynamicAssemblies();
			// The using declaration disposes the scanner on return; the end-tag flag is not needed
			// here.
			using var xscan = new XmlStringScan(sXml, "GETTER-CALL-REF", false);
			return FromXml(xscan, out bool _);
		}

		/// <summary>
		/// Read from an XmlScan
		/// </summary>
		/// <param name="xscan">The XmlScan to read from</param>
		/// <param name="bScanEndTag">This method has scanned the end of the XML class.</param>
		internal static unsafe new SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF FromXml(XmlStringScan xscan, out bool bScanEndTag)
		{
			var obj = new SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF();
			// These flags turn a repeated attribute into an exception, and bDEST makes DEST
			// mandatory.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			// XML attribute
			while (true)
			{
				xscan.SkipWhiteSpaceAndComments();
				// The longest test, for BLUEPRINT-VALUE, reads 16 chars starting at m_iBuffer,
				// which matches the amount asked for here.
				xscan.AssertBufferEnough(16);
				// m_XE names the attribute being tried and is cleared after the attribute loop.
				xscan.m_XE = "DEST";
				// A cheap check of the second char comes first. Then four chars read as a long and
				// the fifth read as a ushort are each subtracted from their expected values, and
				// only a zero OR of the differences counts as a match.
				if (*(ushort*)(xscan.m_pStr + (xscan.m_iBuffer + 1) * 2) == 'E'
					&& ((*(long*)(xscan.m_pStr + xscan.m_iBuffer * 2) - (long)((ulong)'D' | (ulong)'E' << 16 | (ulong)'S' << 32 | (ulong)'T' << 48)) | *(ushort*)(xscan.m_pStr + (xscan.m_iBuffer + 4) * 2) - 61) == 0)
                {
					// The five matched chars are skipped before the enum value is scanned; a
					// repeat of DEST throws.
					xscan.m_iBuffer += 5;
					if (bDEST) throw new XmlScanException(Error.DUPLICATE_XML_ATTRIBUTE, "DEST", xscan.Excerpt);
					obj.m_DEST = (SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM)xscan.ScanLookupEnum(EnumStrings.Tables.ServiceFieldDeploymentSubtypes);
					bDEST = true;
				}
			else {	xscan.m_XE = "S";
				// A one-char name and its separator are compared as a single uint.
				if (*(uint*)(xscan.m_pStr + xscan.m_iBuffer * 2) == (uint)((((('S') | (((uint)'=') << 16))))))
				{
					xscan.m_iBuffer += 2;
					if (bS) throw new XmlScanException(Error.DUPLICATE_XML_ATTRIBUTE, "S", xscan.Excerpt);
					obj.m_S = xscan.ScanXmlString();
					bS = true;
				}
			else {	xscan.m_XE = "T";
				if (*(uint*)(xscan.m_pStr + xscan.m_iBuffer * 2) == (uint)((((('T') | (((uint)'=') << 16))))))
				{
					xscan.m_iBuffer += 2;
					if (bT) throw new XmlScanException(Error.DUPLICATE_XML_ATTRIBUTE, "T", xscan.Excerpt);
					obj.m_T = xscan.ScanXmlString();
					bT = true;
				}
			else {	xscan.m_XE = "BASE";
				if (*(ushort*)(xscan.m_pStr + (xscan.m_iBuffer + 1) * 2) == 'A'
					&& ((*(long*)(xscan.m_pStr + xscan.m_iBuffer * 2) - (long)((ulong)'B' | (ulong)'A' << 16 | (ulong)'S' << 32 | (ulong)'E' << 48)) | *(ushort*)(xscan.m_pStr + (xscan.m_iBuffer + 4) * 2) - 61) == 0)
                {
					xscan.m_iBuffer += 5;
					if (bBASE) throw new XmlScanException(Error.DUPLICATE_XML_ATTRIBUTE, "BASE", xscan.Excerpt);
					obj.m_BASE = xscan.ScanXmlString();
					bBASE = true;
				}
			else {	xscan.m_XE = "BLUEPRINT-VALUE";
				// Sixteen chars, covering the name and the separator, are checked as four long
				// differences ORed to zero.
				if (*(ushort*)(xscan.m_pStr + (xscan.m_iBuffer + 1) * 2) == 'L'
					&& ((*(long*)(xscan.m_pStr + xscan.m_iBuffer * 2) - (long)((ulong)'B' | (ulong)'L' << 16 | (ulong)'U' << 32 | (ulong)'E' << 48))
						| (*(long*)(xscan.m_pStr + (xscan.m_iBuffer + 4) * 2) - (long)((ulong)'P' | (ulong)'R' << 16 | (ulong)'I' << 32 | (ulong)'N' << 48))
						| (*(long*)(xscan.m_pStr + (xscan.m_iBuffer + 8) * 2) - (long)((ulong)'T' | (ulong)'-' << 16 | (ulong)'V' << 32 | (ulong)'A' << 48))
						| (*(long*)(xscan.m_pStr + (xscan.m_iBuffer + 12) * 2) - (long)((ulong)'L' | (ulong)'U' << 16 | (ulong)'E' << 32 | (ulong)'=' << 48))) == 0)
                {
					xscan.m_iBuffer += 16;
					if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DUPLICATE_XML_ATTRIBUTE, "BLUEPRINT-VALUE", xscan.Excerpt);
					obj.m_BLUEPRINT_VALUE = xscan.ScanXmlString();
					bBLUEPRINT_VALUE = true;
				}
			else {	xscan.m_XE = "INDEX";
				// INDEX uses a long for four chars and a uint for the last char plus the
				// separator, six chars in total.
				if (*(ushort*)(xscan.m_pStr + (xscan.m_iBuffer + 1) * 2) == 'N'
					&& ((ulong)(*(long*)(xscan.m_pStr + xscan.m_iBuffer * 2) - (long)((ulong)'I' | (ulong)'N' << 16 | (ulong)'D' << 32 | (ulong)'E' << 48)) | (*(uint*)(xscan.m_pStr + (xscan.m_iBuffer + 4) * 2) - (uint)('X' | (uint)'=' << 16))) == 0)
                {
					xscan.m_iBuffer += 6;
					if (bINDEX) throw new XmlScanException(Error.DUPLICATE_XML_ATTRIBUTE, "INDEX", xscan.Excerpt);
					obj.m_INDEX = xscan.ScanXmlString();
					bINDEX = true;
				}
			else {	if ((*(ushort*)(xscan.m_pStr + xscan.m_iBuffer * 2) == '>'
					|| *(ushort*)(xscan.m_pStr + (xscan.m_iBuffer + 0) * 2) == '/'
					&& *(ushort*)(xscan.m_pStr + (xscan.m_iBuffer + 1) * 2) == '>'))
                    break;
                {
						xscan.SkipXmlString();
					}
					}}}}}}}
			xscan.m_XE = null;
			// Without DEST the element is rejected, and the error names the element type.
			if (!bDEST)
				throw new XmlScanException(Error.MANDATORY_XML_ATTRIBUTE_MISSING, "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGGETTER-CALL-REF", xscan.Excerpt);
			bScanEndTag = true;
			// '>' means content follows. Otherwise SkipTag finishes the tag, and its return value
			// says whether content is read.
			if (*(ushort*)(xscan.m_pStr + xscan.m_iBuffer * 2) == '>')
				xscan.m_iBuffer += 1;
			else
				bScanEndTag = xscan.SkipTag();

			if (bScanEndTag)
			{
				string sValue = null;
				// Value joins ScanString with ScanRemainingText, and it stays null when SkipTag
				// returned false.
				sValue = xscan.ScanString();
				obj.m_Value = sValue + xscan.ScanRemainingText();
				xscan.SkipWhiteSpaceAndComments();
			}
			else
				xscan.SkipWhiteSpaceAndComments();
			return obj;
			}
	}
}

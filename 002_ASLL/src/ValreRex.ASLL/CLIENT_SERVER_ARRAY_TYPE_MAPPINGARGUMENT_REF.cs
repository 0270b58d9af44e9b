/*
 * Writes and reads one XML element for an argument reference that has a required DEST enum
 * attribute, five optional string attributes inherited from ARRefBase (m_S, m_T, m_BASE,
 * m_BLUEPRINT_VALUE, m_INDEX) and an optional text value. ToXml wraps ToXmlFast and adds a line
 * break, while FromXml builds a scanner over a string and hands it to ScanFast. ScanFast moves the
 * scanner's position pN forward over the attributes and the text, so the caller's scanner is left
 * just after this element's content. The DEST text is looked up in the same generated sequence
 * table in both directions, so written values read back as the same enum.
 */
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF;
using System.Xml;

using Seq=ValreRex.Xml.Dialects.File_CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF.WriterSequences;
using MScanner = global::Native.XmlStreamScanner;
using Helper=ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public  partial class CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF : ARRefBase
	{
		/// <summary>
		/// Required on read: ScanFast throws E8 when DEST is absent. On write, only values up to
		/// ARGUMENT_DATA_PROTOTYPE have text, and any other value is written as DEST="".
		/// </summary>
		protected ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// The element's text content. On read, whatever GetLeadingWhitespace returns is appended
		/// to it, so it can carry more than the text node.
		/// </summary>
		protected string m_Value;

		public  ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Same output as ToXmlFast followed by CRLF. Callers that build nested output can call
		/// ToXmlFast directly to skip the line break.
		/// </summary>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{ unchecked{

			global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 

			ToXmlFast(sbXml, sTag, sType);

			sbXml.Append('\r', '\n');
		}}
		
		internal void ToXmlFast(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{ unchecked {
			// Capacity estimate for CheckBuffer: fixed counts for the markup plus 8 per char of
			// each non-null attribute string. For example, a 3-char m_S adds 24.
			int bufSize = 5 + sTag.Length + 8 + 23
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 44 + 12;
			sbXml.CheckBuffer((uint)bufSize);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expects a different type name than this
			// class's own.
			if (sType != "CLIENT-SERVER-ARRAY-TYPE-MAPPINGARGUMENT-REF")
			{
				sbXml.Append(" xsi:type=\"CLIENT-SERVER-ARRAY-TYPE-MAPPINGARGUMENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if(m_DEST <= ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM.ARGUMENT_DATA_PROTOTYPE) sbXml.AppendSequence(Seq.CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF.ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Append('"');

			// A null attribute is left out entirely, while an empty string is still written, as
			// S="".
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendXmlEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendXmlEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendXmlEscaped(m_INDEX);
				sbXml.Append('"');
			}

			sbXml.Append('>');
			if (m_Value != null)
				sbXml.AppendXmlEscaped(m_Value);

			sbXml.AppendClosingTagChecked(sTag);
		}}
	
		public static CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF FromXml(string sXml)
		{ unchecked{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is opened on "ARGUMENT-REF". The bScanEndTag result is thrown away
			// because a single parsed element needs no further end-tag handling.
			using (MScanner s = new MScanner(sXml, "ARGUMENT-REF", false))
				return ScanFast(s, out bool bScanEndTag);
		}}
		
		internal static unsafe CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF ScanFast(MScanner s, out bool bScanEndTag)
		{ unchecked {
			CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF data = new CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF();

			// Each flag lets its attribute be read at most once; a second occurrence throws E29.
			bool bHasRead_m_DEST = false;
			bool bHasRead_m_S = false;
			bool bHasRead_m_T = false;
			bool bHasRead_m_BASE = false;
			bool bHasRead_m_BLUEPRINT_VALUE = false;
			bool bHasRead_m_INDEX = false;

			// Each pass skips whitespace and tries the known attribute names in order; a match
			// reads the value and restarts the loop. The loop ends only at '>' or '/>', and any
			// other token is passed over by SkipUnknownAttributeFast.
			for(; ; )
			{
				s.SkipWs();				

				/* Read attribute(s) */
				s.CheckBuffer(16);
				s.NextTokenExpected = "DEST";
				// A single 16-bit test at pN+1 rejects most tokens cheaply. The long and ushort
				// subtractions are then ORed, so the total is zero only when every compared char
				// matches. The advance of 5 covers the 4-char name plus '='.
				if (*(ushort*)(s.pNT + (2 * (s.pN + 1))) == ((ushort)'E')
					&& ((*(long*)(s.pNT + (2 * (s.pN))) - 0x0054005300450044L) | (*(ushort*)(s.pNT + (2 * (s.pN + 4))) - (long)'=')) == 0)
				{
					s.pN += 5;
					if (bHasRead_m_DEST)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E29_xmlDuplicateAttribute, "DEST", s.pStartDoc);
					data.m_DEST = (ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)s.GetEnumFast(Seq.CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF.ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM);
					bHasRead_m_DEST = true;
					continue;
				}
				s.NextTokenExpected = "S";
				if (*(uint*)(s.pNT + (2 * (s.pN))) == ((uint)'=' << 16 | (uint)'S'))
				{
					s.pN += 2;
					if (bHasRead_m_S)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E29_xmlDuplicateAttribute, "S", s.pStartDoc);
					data.m_S = s.ReadAttValueFastBeginA1();
					bHasRead_m_S = true;
					continue;
				}
				s.NextTokenExpected = "T";
				if (*(uint*)(s.pNT + (2 * (s.pN))) == ((uint)'=' << 16 | (uint)'T'))
				{
					s.pN += 2;
					if (bHasRead_m_T)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E29_xmlDuplicateAttribute, "T", s.pStartDoc);
					data.m_T = s.ReadAttValueFastBeginA1();
					bHasRead_m_T = true;
					continue;
				}
				s.NextTokenExpected = "BASE";
				if (*(ushort*)(s.pNT + (2 * (s.pN + 1))) == ((ushort)'A')
					&& ((*(long*)(s.pNT + (2 * (s.pN))) - 0x0045005300410042L) | (*(ushort*)(s.pNT + (2 * (s.pN + 4))) - (long)'=')) == 0)
				{
					s.pN += 5;
					if (bHasRead_m_BASE)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E29_xmlDuplicateAttribute, "BASE", s.pStartDoc);
					data.m_BASE = s.ReadAttValueFastBeginA1();
					bHasRead_m_BASE = true;
					continue;
				}
				s.NextTokenExpected = "BLUEPRINT-VALUE";
				if (*(ushort*)(s.pNT + (2 * (s.pN + 1))) == ((ushort)'L')
					&& ((*(long*)(s.pNT + (2 * (s.pN))) - 0x00450055004C0042L)
					| (*(long*)(s.pNT + (2 * (s.pN + 4))) - 0x004E004900520050L)
					| (*(long*)(s.pNT + (2 * (s.pN + 8))) - 0x00410056002D0054L)
					| (*(long*)(s.pNT + (2 * (s.pN + 12))) - 0x003D00450055004CL)) == 0)
				{
					s.pN += 16;
					if (bHasRead_m_BLUEPRINT_VALUE)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E29_xmlDuplicateAttribute, "BLUEPRINT-VALUE", s.pStartDoc);
					data.m_BLUEPRINT_VALUE = s.ReadAttValueFastBeginA1();
					bHasRead_m_BLUEPRINT_VALUE = true;
					continue;
				}
				s.NextTokenExpected = "INDEX";
				if (*(ushort*)(s.pNT + (2 * (s.pN + 1))) == ((ushort)'N')
					&& ((*(long*)(s.pNT + (2 * (s.pN))) - 0x00450044004E0049L)
					| (*(uint*)(s.pNT + (2 * (s.pN + 4))) - 0x003D0058u)) == 0)
				{
					s.pN += 6;
					if (bHasRead_m_INDEX)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E29_xmlDuplicateAttribute, "INDEX", s.pStartDoc);
					data.m_INDEX = s.ReadAttValueFastBeginA1();
					bHasRead_m_INDEX = true;
					continue;
				}
				// The attribute list ends at '>' (content follows) or at '/' followed by '>'
				// (empty element).
				if ((*(ushort*)(s.pNT + (2 * s.pN)) == ((ushort)'>'))
					|| (*(ushort*)(s.pNT + (2 * s.pN)) == ((ushort)'/') 
					&& *(ushort*)(s.pNT + (2 * (s.pN + 1))) == ((ushort)'>')))
				{
					break;
				}
				s.SkipUnknownAttributeFast();
			}
			s.NextTokenExpected = null;
			// DEST is checked only after the whole attribute list has been read, so its position
			// among the attributes does not matter.
			if (!bHasRead_m_DEST)
				throw new Xml.Helper.XmlScanException(Xml.Helper.Error.E8_xmlExpected, "CLIENT-SERVER-ARRAY-TYPE-MAPPINGARGUMENT-REF", s.pStartDoc);
			
			bScanEndTag = true; 
			// On '>', text content follows. Otherwise TryScanAttributeEndFast decides, and its
			// result is also returned to the caller through bScanEndTag.
			if (*(ushort*)(s.pNT + (2 * s.pN)) == ((ushort)'>'))
				s.pN++; 
			else
				bScanEndTag = s.TryScanAttributeEndFast(); 
			if (bScanEndTag)
			{
				string sTextNode = s.ReadTextNodeFast();
				data.m_Value = sTextNode + s.GetLeadingWhitespace();
				s.SkipWs();
			}
			else
				s.SkipWs();			


			return data;
		}}
	}
}

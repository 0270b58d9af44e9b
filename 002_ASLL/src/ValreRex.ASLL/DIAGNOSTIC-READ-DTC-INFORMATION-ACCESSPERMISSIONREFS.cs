/*
 * Maps one reference element between XML text and an object. The element carries a required DEST
 * attribute, five optional string attributes (S, T, BASE, BLUEPRINT-VALUE and INDEX) and a text
 * value. ToXmlWriter writes the start tag, attributes, escaped value and end tag into an
 * XmlStreamWriter. ScanXml reads the attributes through an XmlScanner positioned inside the start
 * tag, then reads the text value. When it reports an end tag through bScanEndTag, the caller must
 * consume that closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DTC_INFORMATION_ACCESSPERMISSIONREFS;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex;
using ValreRex.ASLL.Helper;

namespace ValreRex.ASLL
{
	#region Element Classes

	public partial class DIAGNOSTIC_READ_DTC_INFORMATIONACCESS_PERMISSION_REF: ARRefBase
	{
		#region Sub Elements and Attributes
        /// <summary>
        /// Always written on output and required on input; the enum is looked up in
        /// PerEnumConversion.hy in both directions.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST 
		{
            get { return m_DEST; }
            set { m_DEST = value; }
        }

		protected string m_Value;

        public string Value 
		{
            get { return m_Value; }
            set { m_Value = value; }
        }

		#endregion
		#region Aggregates

		#endregion

		#region ToXML

		/// <summary>
		/// Writes the element and then a CRLF, so consecutive siblings each start on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.ToXmlWriter(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		internal void ToXmlWriter(XmlStreamWriter sbXml, string sTag, string sType)
		{
			unsafe
			{
			// Capacity estimate for Reserve: a fixed count for each tag part and attribute, plus
			// eight times the length of each non-null string attribute. The estimate does not
			// include m_Value.
			int clen = 5 + sTag.Length
				+ 8 + 28
				+ 5 + (m_S!=null ? (m_S.Length) * 8 : 0)
				+ 5 + (m_T!=null ? (m_T.Length) * 8 : 0)
				+ 8 + (m_BASE!=null ? (m_BASE.Length) * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE!=null ? (m_BLUEPRINT_VALUE.Length) * 8 : 0)
				+ 9 + (m_INDEX!=null ? (m_INDEX.Length) * 8 : 0)
+39 +13 //DEST
+ 12;
			sbXml.Reserve((uint)clen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is emitted only when the caller's expected type differs from this element's
			// own type name.
			if (sType!= "DIAGNOSTIC-READ-DTC-INFORMATIONACCESS-PERMISSION-REF") {sbXml.Append(" xsi:type=\"DIAGNOSTIC-READ-DTC-INFORMATIONACCESS-PERMISSION-REF\"");}
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 are written as text from the hy table. Any other value
			// leaves DEST as an empty quoted string.
			if ((int)m_DEST < 1) sbXml.Append(PerEnumConversion.hy[(int)m_DEST]);
			sbXml.Append('"');
			if (m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.Escape(m_S);
				sbXml.Append('"');
			}
			if (m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.Escape(m_T);
				sbXml.Append('"');
			}
			if (m_BASE!=null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.Escape(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Escape(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX!=null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.Escape(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null value gives an empty element with separate start and end tags, not a
			// self-closing tag.
			if (this.m_Value != null)
			{
			sbXml.Escape(m_Value);
			}
			sbXml.Append("</",2);
			sbXml.Append(sTag);
			sbXml.Append('>');
			}
		}

		#endregion


		#region FromXML

		/// <summary>
		/// Builds a scanner over the whole string and parses one element. The end-tag flag is
		/// discarded here, so any closing tag is left unread.
		/// </summary>
		public new static DIAGNOSTIC_READ_DTC_INFORMATIONACCESS_PERMISSION_REF FromXml(string sXml)
		{
			using (var s = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Parses attributes in any order until '&gt;' or '/&gt;'. Each known name is matched by
		/// comparing raw characters at the cursor against packed integer constants.
		/// </summary>
		internal static new unsafe DIAGNOSTIC_READ_DTC_INFORMATIONACCESS_PERMISSION_REF ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			var thisObject = new DIAGNOSTIC_READ_DTC_INFORMATIONACCESS_PERMISSION_REF();
			bool bEn = false;
			bool bFS = false;
			bool bFT = false;
			bool bFBASE = false;
			bool bFBVAL = false;
			bool bFIND = false;
			while (true)
			{
				s.SkipWhitespace();
			// Ensures 16 characters are readable at the cursor, enough for the longest comparison
			// below (BLUEPRINT-VALUE).
			s.Reserve(16); 
			s.CurrentField = "DEST";
			if (*(ushort*)(s.pcur + 1) == 69 && (((long)(*(long*)(s.pcur + 0)) - (long)23644254530502724) | ((long)((uint)(*(ushort*)(s.pcur + 4)))- (long)61))==0)
			{
				// Each match advances the cursor by the name's length plus one: 5 for DEST, 2 for
				// S and T, 5 for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
				s.i+=5;
				// Each flag records that its attribute was already seen, so a repeated attribute
				// throws ATTRIBUTE_MULTIPLE instead of being overwritten.
				if (bEn) throw new XmlScanException(Error.ATTRIBUTE_MULTIPLE, "DEST", s.XmlContent);
				thisObject.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ScanEnumAttribute(PerEnumConversion.hy);
				bEn = true;
			}else {
			s.CurrentField = "S";
			if ((*(uint*)(s.pcur + 0)) == 3997779)
			{
				s.i+=2;
				if (bFS) throw new XmlScanException(Error.ATTRIBUTE_MULTIPLE, "S", s.XmlContent);
				thisObject.m_S =  s.ScanAttribute();
				bFS = true;
			}else {
			s.CurrentField = "T";
			if ((*(uint*)(s.pcur + 0)) == 3997780)
			{
				s.i+=2;
				if (bFT) throw new XmlScanException(Error.ATTRIBUTE_MULTIPLE, "T", s.XmlContent);
				thisObject.m_T =  s.ScanAttribute();
				bFT = true;
			}else {
			s.CurrentField = "BASE";
			if (*(ushort*)(s.pcur + 1) == 65 && (((long)(*(long*)(s.pcur + 0)) - (long)19422129879580738) | ((long)((uint)(*(ushort*)(s.pcur + 4)))- (long)61))==0)
			{
				s.i+=5;
				if (bFBASE) throw new XmlScanException(Error.ATTRIBUTE_MULTIPLE, "BASE", s.XmlContent);
				thisObject.m_BASE =  s.ScanAttribute();
				bFBASE = true;
			}else {
			s.CurrentField = "BLUEPRINT-VALUE";
			if (*(ushort*)(s.pcur + 1) == 76 && (((long)(*(long*)(s.pcur + 0)) - (long)19422138470236226) | ((long)(*(long*)(s.pcur + 4)) - (long)21955361721417808) | ((long)(*(long*)(s.pcur + 8)) - (long)18296242856329300) | ((long)(*(long*)(s.pcur + 12)) - (long)17170269937664076))==0)
			{
				s.i+=16;
				if (bFBVAL) throw new XmlScanException(Error.ATTRIBUTE_MULTIPLE, "BLUEPRINT-VALUE", s.XmlContent);
				thisObject.m_BLUEPRINT_VALUE =  s.ScanAttribute();
				bFBVAL = true;
			}else {
			s.CurrentField = "INDEX";
			if (*(ushort*)(s.pcur + 1) == 78 && (((long)(*(long*)(s.pcur + 0)) - (long)19422065455923273) | ((long)(*(uint*)(s.pcur + 4)) - (long)3997784))==0)
			{
				s.i+=6;
				if (bFIND) throw new XmlScanException(Error.ATTRIBUTE_MULTIPLE, "INDEX", s.XmlContent);
				thisObject.m_INDEX =  s.ScanAttribute();
				bFIND = true;
			}else {

				if (*(s.pcur)=='>' || *(s.pcur)=='/' &&*(s.pcur+1)=='>')
				{
					break;
				}
				// Unrecognized attributes are skipped without error.
				s.SkipAttribute();
			}
			}
			}
			}
			}
			}
			}
			s.CurrentField = null;
			// DEST is mandatory; an element without it throws an ATTRIBUTE error.
			if (!bEn) throw new XmlScanException(Error.ATTRIBUTE, "DIAGNOSTIC-READ-DTC-INFORMATIONACCESS-PERMISSION-REF", s.XmlContent);
			bScanEndTag = true;
			// After '>', text content follows. Otherwise ScanEndInline decides, and a false result
			// means a self-closed element with no value.
			if (*(s.pcur) == '>') s.i++;
			else bScanEndTag = s.ScanEndInline();
			if (bScanEndTag)
			{
				string sTemp = s.ScanValue();
				// The value is the scanned text followed by the scanner's comment value, combined
				// by plain concatenation.
				thisObject.m_Value = sTemp + s.ScanAllCommentValue();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return thisObject;
		}

		#endregion
	}
	#endregion
}

using XmlInputScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERIALIZATION_TECHNOLOGY;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Description of the complexType SERIALIZATION-TECHNOLOGY
	/// </summary>
	public class SERIALIZATION_TECHNOLOGY : ARIdentifiable
	{
		/// <summary>
		/// SERIALIZATION-TECHNOLOGY SHORT-NAME-FRAGMENTS Aggregation - 
		/// Optional
		/// </summary>
		protected SERIALIZATION_TECHNOLOGYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// SERIALIZATION-TECHNOLOGY VARIATION-POINT Aggregation - Optional
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// SERIALIZATION-TECHNOLOGY PROTOCOL Aggregation - Optional
		/// </summary>
		protected STRING m_PROTOCOL;
		/// <summary>
		/// SERIALIZATION-TECHNOLOGY VERSION Aggregation - Optional
		/// </summary>
		protected STRING m_VERSION;

		/// <summary>
		/// SERIALIZATION-TECHNOLOGY SHORT-NAME-FRAGMENTS Optional Aggregation
		/// </summary>
		public SERIALIZATION_TECHNOLOGYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return this.m_SHORT_NAME_FRAGMENTS; }
			set { this.m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// SERIALIZATION-TECHNOLOGY VARIATION-POINT Optional Aggregation
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return this.m_VARIATION_POINT; }
			set { this.m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// SERIALIZATION-TECHNOLOGY PROTOCOL Optional Aggregation
		/// </summary>
		public STRING PROTOCOL
		{
			get { return this.m_PROTOCOL; }
			set { this.m_PROTOCOL = value; }
		}

		/// <summary>
		/// SERIALIZATION-TECHNOLOGY VERSION Optional Aggregation
		/// </summary>
		public STRING VERSION
		{
			get { return this.m_VERSION; }
			set { this.m_VERSION = value; }
		}

		/// <summary> Serializes the object into xml
		/// </summary>
		/// <param name="sbXml">the Xml stream for the serialized object</param>
		/// <param name="sTag">the markup tag name for the object</param>
		/// <param name="sType">the type name for the object. null if the tag is
		/// the type.
		/// If same as sTag the xsi:type attribute is omitted</param>
		/// <exception cref="System.Xml.XmlException">for all Xml problems.</exception>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.FieldsToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		/// <summary> Writes the members of this object as Xml element
		/// </summary>
		/// <param name="sbXml">the Xml stream for the serialized object</param>
		/// <param name="sTag">the markup tag name for the object</param>
		/// <param name="sType">the type name for the object. null if the tag is the type.
		/// If same as sTag the xsi:type attribute is omitted</param>
		/// <exception cref="System.Xml.XmlException">for all Xml problems.</exception>
		internal void FieldsToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// the size check
			var nSize = 5 + sTag.Length + 5 +
				(this.m_S != null ? this.m_S.Length * 8 : 0) + 5  +
				(this.m_T != null ? this.m_T.Length * 8 : 0) + 8  +
				(this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 24 + 12;
			sbXml.CheckBufferSize((uint) nSize);
			// write tag
			sbXml.Write('<');
			sbXml.Write(sTag);
			if (sType != "SERIALIZATION-TECHNOLOGY")
				sbXml.Write(" xsi:type=\"SERIALIZATION-TECHNOLOGY\"");
			if (this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteXmlAttributeEncoded(this.m_S);
				sbXml.Write('\"');
			}
			if (this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteXmlAttributeEncoded(this.m_T);
				sbXml.Write('\"');
			}
			if (this.m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteXmlAttributeEncoded(this.m_UUID);
				sbXml.Write('\"');
			}
			sbXml.Write('>', '\r', '\n');
			if (this.m_SHORT_NAME != null)
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (this.m_SHORT_NAME_FRAGMENTS != null)
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (this.m_LONG_NAME != null)
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (this.m_DESC != null)
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (this.m_CATEGORY != null)
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (this.m_ADMIN_DATA != null)
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (this.m_INTRODUCTION != null)
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (this.m_ANNOTATIONS != null)
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (this.m_VARIATION_POINT != null)
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (this.m_PROTOCOL != null)
				this.m_PROTOCOL.ToXml(sbXml, "PROTOCOL", "STRING");
			if (this.m_VERSION != null)
				this.m_VERSION.ToXml(sbXml, "VERSION", "STRING");

			// write closing tag
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Creates an object for this class by the supplied Xml string
		/// </summary>
		/// <returns> An object of this class type.
		/// The object is created from the serialized object in the string</returns>
		public static SERIALIZATION_TECHNOLOGY FromXml(string sXml)
		{
			using (var xis = new XmlInputScanner(sXml, "SERIALIZATION-TECHNOLOGY", false))
			{
				return FromXml(xis, out var _);
			}
		}

		/// <summary>
		/// Creates an object for this class by the supplied Xml string
		/// </summary>
		/// <param name="scan">The XmlInputScanner</param>
		/// <param name="bScanEndTag">signals that the element end tag is not yet parsed</param>
		/// <returns> An object of this class type.
		/// The object is created from the serialized object in the string</returns>
		internal static unsafe SERIALIZATION_TECHNOLOGY FromXml(XmlInputScanner scan, out bool bScanEndTag)
		{
			var obj = new SERIALIZATION_TECHNOLOGY();
			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			while (true)
			{
				scan.jScanWhitespaceMaybe();
				scan.jCheckBufferSize(  5);
                scan.sLastScanItem = "S";
				if (scan.o[scan.K + 0] == 0x0053 &&
					scan.o[scan.K + 1] == 0x003d)
				{
					// attribute spec for "S"
					scan.K += 2;
					if (bS)
						throw new XmlScanException(Error.DuplicateAtt, "S", scan.mPath);
					obj.m_S = scan.sGetAttValSaveCanonical();
					bS = true;
					continue;
				}
				scan.sLastScanItem = "T";
				if (scan.o[scan.K + 0] == 0x0054 &&
					scan.o[scan.K + 1] == 0x003d)
				{
					// attribute spec for "T"
					scan.K += 2;
					if (bT)
						throw new XmlScanException(Error.DuplicateAtt, "T", scan.mPath);
					obj.m_T = scan.sGetAttValSaveCanonical();
					bT = true;
					continue;
				}
				scan.sLastScanItem = "UUID";
				if (scan.o[scan.K + 0] == 0x0055 &&
					scan.o[scan.K + 1] == 0x0055 &&
					scan.o[scan.K + 2] == 0x0049 &&
					scan.o[scan.K + 3] == 0x0044 &&
					scan.o[scan.K + 4] == 0x003d)
				{
					// attribute spec for "UUID"
					scan.K += 5;
					if (bUUID)
						throw new XmlScanException(Error.DuplicateAtt, "UUID", scan.mPath);
					obj.m_UUID = scan.sGetAttValSaveCanonical();
					bUUID = true;
					continue;
				}
				if (
					scan.o[scan.K + 0] == 0x003e || // ">"
					scan.o[scan.K + 0] == 0x002f && 
					scan.o[scan.K + 1] == 0x003e) // "/ >"
					break;
				scan.ScanError(Error.Expected, ">");
			}
			scan.sLastScanItem = null;

			bScanEndTag = true;
			if (scan.o[scan.K] == 0x003e) // ">"
				scan.K += 1;
			else 
				bScanEndTag = scan.jScanTagClose();
			if (bScanEndTag)
			{
				// child objects
				scan.jScanWhitespaceMaybe();
				scan.nPathPos += 1;
				scan.asPath[scan.nPathPos] = "SHORT-NAME";
				scan.jCheckBufferSize(12);
				if (
					scan.o[scan.K + 0] == 0x003c && // "<"
					scan.o[scan.K + 1] == 0x0053 && // "S"
					scan.o[scan.K + 2] == 0x0048 && // "H"
					scan.o[scan.K + 3] == 0x004f && // "O"
					scan.o[scan.K + 4] == 0x0052 && // "R"
					scan.o[scan.K + 5] == 0x0054 && // "T"
					scan.o[scan.K + 6] == 0x002d && // "-"
					scan.o[scan.K + 7] == 0x004e && // "N"
					scan.o[scan.K + 8] == 0x0041 && // "A"
					scan.o[scan.K + 9] == 0x004d && // "M"
					scan.o[scan.K + 10] == 0x0045 && // "E"
					scan.bTagCharMaybe(11))
				{
					scan.K += 11;
					obj.m_SHORT_NAME = IDENTIFIER.FromXml(scan, out var bRes);
					if (bRes)
					{
						scan.jCheckBufferSize(13);
						if (
							scan.o[scan.K + 0] != 0x003c || // "<"
							scan.o[scan.K + 1] != 0x002f || // "/"
							scan.o[scan.K + 2] != 0x0053 || // "S"
							scan.o[scan.K + 3] != 0x0048 || // "H"
							scan.o[scan.K + 4] != 0x004f || // "O"
							scan.o[scan.K + 5] != 0x0052 || // "R"
							scan.o[scan.K + 6] != 0x0054 || // "T"
							scan.o[scan.K + 7] != 0x002d || // "-"
							scan.o[scan.K + 8] != 0x004e || // "N"
							scan.o[scan.K + 9] != 0x0041 || // "A"
							scan.o[scan.K + 10] != 0x004d || // "M"
							scan.o[scan.K + 11] != 0x0045 || // "E"
							scan.o[scan.K + 12] != 0x003e) // ">"
							scan.ScanError(Error.ExpectedEndTag, "SHORT-NAME");

						scan.K += 12;
						if (scan.o[scan.K] == 0x003e) // ">"
							scan.K += 1;
						else 
							scan.jScanEndTagClose();
					}
				}
				else
					throw new XmlScanException(Error.ExpectedOrder, "SHORT-NAME", scan.mPath);
				scan.nPathPos -= 1;
				// child objects
				scan.jScanWhitespaceMaybe();
				scan.nPathPos += 1;
				scan.asPath[scan.nPathPos] = "SHORT-NAME-FRAGMENTS";
				scan.jCheckBufferSize(22);
				if (
					scan.o[scan.K + 0] == 0x003c && // "<"
					scan.o[scan.K + 1] == 0x0053 && // "S"
					scan.o[scan.K + 2] == 0x0048 && // "H"
					scan.o[scan.K + 3] == 0x004f && // "O"
					scan.o[scan.K + 4] == 0x0052 && // "R"
					scan.o[scan.K + 5] == 0x0054 && // "T"
					scan.o[scan.K + 6] == 0x002d && // "-"
					scan.o[scan.K + 7] == 0x004e && // "N"
					scan.o[scan.K + 8] == 0x0041 && // "A"
					scan.o[scan.K + 9] == 0x004d && // "M"
					scan.o[scan.K + 10] == 0x0045 && // "E"
					scan.o[scan.K + 11] == 0x002d && // "-"
					scan.o[scan.K + 12] == 0x0046 && // "F"
					scan.o[scan.K + 13] == 0x0052 && // "R"
					scan.o[scan.K + 14] == 0x0041 && // "A"
					scan.o[scan.K + 15] == 0x0047 && // "G"
					scan.o[scan.K + 16] == 0x004d && // "M"
					scan.o[scan.K + 17] == 0x0045 && // "E"
					scan.o[scan.K + 18] == 0x004e && // "N"
					scan.o[scan.K + 19] == 0x0054 && // "T"
					scan.o[scan.K + 20] == 0x0053 && // "S"
					scan.bTagCharMaybe(21))
				{
					scan.K += 21;
					obj.m_SHORT_NAME_FRAGMENTS = SERIALIZATION_TECHNOLOGYSHORT_NAME_FRAGMENTS.FromXml(scan, out var bRes);
					if (bRes)
					{
						scan.jCheckBufferSize(23);
						if (
							scan.o[scan.K + 0] != 0x003c || // "<"
							scan.o[scan.K + 1] != 0x002f || // "/"
							scan.o[scan.K + 2] != 0x0053 || // "S"
							scan.o[scan.K + 3] != 0x0048 || // "H"
							scan.o[scan.K + 4] != 0x004f || // "O"
							scan.o[scan.K + 5] != 0x0052 || // "R"
							scan.o[scan.K + 6] != 0x0054 || // "T"
							scan.o[scan.K + 7] != 0x002d || // "-"
							scan.o[scan.K + 8] != 0x004e || // "N"
							scan.o[scan.K + 9] != 0x0041 || // "A"
							scan.o[scan.K + 10] != 0x004d || // "M"
							scan.o[scan.K + 11] != 0x0045 || // "E"
							scan.o[scan.K + 12] != 0x002d || // "-"
							scan.o[scan.K + 13] != 0x0046 || // "F"
							scan.o[scan.K + 14] != 0x0052 || // "R"
							scan.o[scan.K + 15] != 0x0041 || // "A"
							scan.o[scan.K + 16] != 0x0047 || // "G"
							scan.o[scan.K + 17] != 0x004d || // "M"
							scan.o[scan.K + 18] != 0x0045 || // "E"
							scan.o[scan.K + 19] != 0x004e || // "N"
							scan.o[scan.K + 20] != 0x0054 || // "T"
							scan.o[scan.K + 21] != 0x0053 || // "S"
							scan.o[scan.K + 22] != 0x003e) // ">"
							scan.ScanError(Error.ExpectedEndTag, "SHORT-NAME-FRAGMENTS");

						scan.K += 22;
						if (scan.o[scan.K] == 0x003e) // ">"
							scan.K += 1;
						else 
							scan.jScanEndTagClose();
					}
				}
				scan.nPathPos -= 1;
				// child objects
				scan.jScanWhitespaceMaybe();
				scan.nPathPos += 1;
				scan.asPath[scan.nPathPos] = "LONG-NAME";
				scan.jCheckBufferSize(11);
				if (
					scan.o[scan.K + 0] == 0x003c && // "<"
					scan.o[scan.K + 1] == 0x004c && // "L"
					scan.o[scan.K + 2] == 0x004f && // "O"
					scan.o[scan.K + 3] == 0x004e && // "N"
					scan.o[scan.K + 4] == 0x0047 && // "G"
					scan.o[scan.K + 5] == 0x002d && // "-"
					scan.o[scan.K + 6] == 0x004e && // "N"
					scan.o[scan.K + 7] == 0x0041 && // "A"
					scan.o[scan.K + 8] == 0x004d && // "M"
					scan.o[scan.K + 9] == 0x0045 && // "E"
					scan.bTagCharMaybe(10))
				{
					scan.K += 10;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(scan, out var bRes);
					if (bRes)
					{
						scan.jCheckBufferSize(12);
						if (
							scan.o[scan.K + 0] != 0x003c || // "<"
							scan.o[scan.K + 1] != 0x002f || // "/"
							scan.o[scan.K + 2] != 0x004c || // "L"
							scan.o[scan.K + 3] != 0x004f || // "O"
							scan.o[scan.K + 4] != 0x004e || // "N"
							scan.o[scan.K + 5] != 0x0047 || // "G"
							scan.o[scan.K + 6] != 0x002d || // "-"
							scan.o[scan.K + 7] != 0x004e || // "N"
							scan.o[scan.K + 8] != 0x0041 || // "A"
							scan.o[scan.K + 9] != 0x004d || // "M"
							scan.o[scan.K + 10] != 0x0045 || // "E"
							scan.o[scan.K + 11] != 0x003e) // ">"
							scan.ScanError(Error.ExpectedEndTag, "LONG-NAME");

						scan.K += 11;
						if (scan.o[scan.K] == 0x003e) // ">"
							scan.K += 1;
						else 
							scan.jScanEndTagClose();
					}
				}
				scan.nPathPos -= 1;
				// child objects
				scan.jScanWhitespaceMaybe();
				scan.nPathPos += 1;
				scan.asPath[scan.nPathPos] = "DESC";
				scan.jCheckBufferSize(6);
				if (
					scan.o[scan.K + 0] == 0x003c && // "<"
					scan.o[scan.K + 1] == 0x0044 && // "D"
					scan.o[scan.K + 2] == 0x0045 && // "E"
					scan.o[scan.K + 3] == 0x0053 && // "S"
					scan.o[scan.K + 4] == 0x0043 && // "C"
					scan.bTagCharMaybe(5))
				{
					scan.K += 5;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(scan, out var bRes);
					if (bRes)
					{
						scan.jCheckBufferSize(7);
						if (
							scan.o[scan.K + 0] != 0x003c || // "<"
							scan.o[scan.K + 1] != 0x002f || // "/"
							scan.o[scan.K + 2] != 0x0044 || // "D"
							scan.o[scan.K + 3] != 0x0045 || // "E"
							scan.o[scan.K + 4] != 0x0053 || // "S"
							scan.o[scan.K + 5] != 0x0043 || // "C"
							scan.o[scan.K + 6] != 0x003e) // ">"
							scan.ScanError(Error.ExpectedEndTag, "DESC");

						scan.K += 6;
						if (scan.o[scan.K] == 0x003e) // ">"
							scan.K += 1;
						else 
							scan.jScanEndTagClose();
					}
				}
				scan.nPathPos -= 1;
				// child objects
				scan.jScanWhitespaceMaybe();
				scan.nPathPos += 1;
				scan.asPath[scan.nPathPos] = "CATEGORY";
				scan.jCheckBufferSize(10);
				if (
					scan.o[scan.K + 0] == 0x003c && // "<"
					scan.o[scan.K + 1] == 0x0043 && // "C"
					scan.o[scan.K + 2] == 0x0041 && // "A"
					scan.o[scan.K + 3] == 0x0054 && // "T"
					scan.o[scan.K + 4] == 0x0045 && // "E"
					scan.o[scan.K + 5] == 0x0047 && // "G"
					scan.o[scan.K + 6] == 0x004f && // "O"
					scan.o[scan.K + 7] == 0x0052 && // "R"
					scan.o[scan.K + 8] == 0x0059 && // "Y"
					scan.bTagCharMaybe(9))
				{
					scan.K += 9;
					obj.m_CATEGORY = CATEGORY_STRING.FromXml(scan, out var bRes);
					if (bRes)
					{
						scan.jCheckBufferSize(11);
						if (
							scan.o[scan.K + 0] != 0x003c || // "<"
							scan.o[scan.K + 1] != 0x002f || // "/"
							scan.o[scan.K + 2] != 0x0043 || // "C"
							scan.o[scan.K + 3] != 0x0041 || // "A"
							scan.o[scan.K + 4] != 0x0054 || // "T"
							scan.o[scan.K + 5] != 0x0045 || // "E"
							scan.o[scan.K + 6] != 0x0047 || // "G"
							scan.o[scan.K + 7] != 0x004f || // "O"
							scan.o[scan.K + 8] != 0x0052 || // "R"
							scan.o[scan.K + 9] != 0x0059 || // "Y"
							scan.o[scan.K + 10] != 0x003e) // ">"
							scan.ScanError(Error.ExpectedEndTag, "CATEGORY");

						scan.K += 10;
						if (scan.o[scan.K] == 0x003e) // ">"
							scan.K += 1;
						else 
							scan.jScanEndTagClose();
					}
				}
				scan.nPathPos -= 1;
				// child objects
				scan.jScanWhitespaceMaybe();
				scan.nPathPos += 1;
				scan.asPath[scan.nPathPos] = "ADMIN-DATA";
				scan.jCheckBufferSize(12);
				if (
					scan.o[scan.K + 0] == 0x003c && // "<"
					scan.o[scan.K + 1] == 0x0041 && // "A"
					scan.o[scan.K + 2] == 0x0044 && // "D"
					scan.o[scan.K + 3] == 0x004d && // "M"
					scan.o[scan.K + 4] == 0x0049 && // "I"
					scan.o[scan.K + 5] == 0x004e && // "N"
					scan.o[scan.K + 6] == 0x002d && // "-"
					scan.o[scan.K + 7] == 0x0044 && // "D"
					scan.o[scan.K + 8] == 0x0041 && // "A"
					scan.o[scan.K + 9] == 0x0054 && // "T"
					scan.o[scan.K + 10] == 0x0041 && // "A"
					scan.bTagCharMaybe(11))
				{
					scan.K += 11;
					obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(scan, out var bRes);
					if (bRes)
					{
						scan.jCheckBufferSize(13);
						if (
							scan.o[scan.K + 0] != 0x003c || // "<"
							scan.o[scan.K + 1] != 0x002f || // "/"
							scan.o[scan.K + 2] != 0x0041 || // "A"
							scan.o[scan.K + 3] != 0x0044 || // "D"
							scan.o[scan.K + 4] != 0x004d || // "M"
							scan.o[scan.K + 5] != 0x0049 || // "I"
							scan.o[scan.K + 6] != 0x004e || // "N"
							scan.o[scan.K + 7] != 0x002d || // "-"
							scan.o[scan.K + 8] != 0x0044 || // "D"
							scan.o[scan.K + 9] != 0x0041 || // "A"
							scan.o[scan.K + 10] != 0x0054 || // "T"
							scan.o[scan.K + 11] != 0x0041 || // "A"
							scan.o[scan.K + 12] != 0x003e) // ">"
							scan.ScanError(Error.ExpectedEndTag, "ADMIN-DATA");

						scan.K += 12;
						if (scan.o[scan.K] == 0x003e) // ">"
							scan.K += 1;
						else 
							scan.jScanEndTagClose();
					}
				}
				scan.nPathPos -= 1;
				// child objects
				scan.jScanWhitespaceMaybe();
				scan.nPathPos += 1;
				scan.asPath[scan.nPathPos] = "INTRODUCTION";
				scan.jCheckBufferSize(14);
				if (
					scan.o[scan.K + 0] == 0x003c && // "<"
					scan.o[scan.K + 1] == 0x0049 && // "I"
					scan.o[scan.K + 2] == 0x004e && // "N"
					scan.o[scan.K + 3] == 0x0054 && // "T"
					scan.o[scan.K + 4] == 0x0052 && // "R"
					scan.o[scan.K + 5] == 0x004f && // "O"
					scan.o[scan.K + 6] == 0x0044 && // "D"
					scan.o[scan.K + 7] == 0x0055 && // "U"
					scan.o[scan.K + 8] == 0x0043 && // "C"
					scan.o[scan.K + 9] == 0x0054 && // "T"
					scan.o[scan.K + 10] == 0x0049 && // "I"
					scan.o[scan.K + 11] == 0x004f && // "O"
					scan.o[scan.K + 12] == 0x004e && // "N"
					scan.bTagCharMaybe(13))
				{
					scan.K += 13;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(scan, out var bRes);
					if (bRes)
					{
						scan.jCheckBufferSize(15);
						if (
							scan.o[scan.K + 0] != 0x003c || // "<"
							scan.o[scan.K + 1] != 0x002f || // "/"
							scan.o[scan.K + 2] != 0x0049 || // "I"
							scan.o[scan.K + 3] != 0x004e || // "N"
							scan.o[scan.K + 4] != 0x0054 || // "T"
							scan.o[scan.K + 5] != 0x0052 || // "R"
							scan.o[scan.K + 6] != 0x004f || // "O"
							scan.o[scan.K + 7] != 0x0044 || // "D"
							scan.o[scan.K + 8] != 0x0055 || // "U"
							scan.o[scan.K + 9] != 0x0043 || // "C"
							scan.o[scan.K + 10] != 0x0054 || // "T"
							scan.o[scan.K + 11] != 0x0049 || // "I"
							scan.o[scan.K + 12] != 0x004f || // "O"
							scan.o[scan.K + 13] != 0x004e || // "N"
							scan.o[scan.K + 14] != 0x003e) // ">"
							scan.ScanError(Error.ExpectedEndTag, "INTRODUCTION");

						scan.K += 14;
						if (scan.o[scan.K] == 0x003e) // ">"
							scan.K += 1;
						else 
							scan.jScanEndTagClose();
					}
				}
				scan.nPathPos -= 1;
				// child objects
				scan.jScanWhitespaceMaybe();
				scan.nPathPos += 1;
				scan.asPath[scan.nPathPos] = "ANNOTATIONS";
				scan.jCheckBufferSize(13);
				if (
					scan.o[scan.K + 0] == 0x003c && // "<"
					scan.o[scan.K + 1] == 0x0041 && // "A"
					scan.o[scan.K + 2] == 0x004e && // "N"
					scan.o[scan.K + 3] == 0x004e && // "N"
					scan.o[scan.K + 4] == 0x004f && // "O"
					scan.o[scan.K + 5] == 0x0054 && // "T"
					scan.o[scan.K + 6] == 0x0041 && // "A"
					scan.o[scan.K + 7] == 0x0054 && // "T"
					scan.o[scan.K + 8] == 0x0049 && // "I"
					scan.o[scan.K + 9] == 0x004f && // "O"
					scan.o[scan.K + 10] == 0x004e && // "N"
					scan.o[scan.K + 11] == 0x0053 && // "S"
					scan.bTagCharMaybe(12))
				{
					scan.K += 12;
					obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(scan, out var bRes);
					if (bRes)
					{
						scan.jCheckBufferSize(14);
						if (
							scan.o[scan.K + 0] != 0x003c || // "<"
							scan.o[scan.K + 1] != 0x002f || // "/"
							scan.o[scan.K + 2] != 0x0041 || // "A"
							scan.o[scan.K + 3] != 0x004e || // "N"
							scan.o[scan.K + 4] != 0x004e || // "N"
							scan.o[scan.K + 5] != 0x004f || // "O"
							scan.o[scan.K + 6] != 0x0054 || // "T"
							scan.o[scan.K + 7] != 0x0041 || // "A"
							scan.o[scan.K + 8] != 0x0054 || // "T"
							scan.o[scan.K + 9] != 0x0049 || // "I"
							scan.o[scan.K + 10] != 0x004f || // "O"
							scan.o[scan.K + 11] != 0x004e || // "N"
							scan.o[scan.K + 12] != 0x0053 || // "S"
							scan.o[scan.K + 13] != 0x003e) // ">"
							scan.ScanError(Error.ExpectedEndTag, "ANNOTATIONS");

						scan.K += 13;
						if (scan.o[scan.K] == 0x003e) // ">"
							scan.K += 1;
						else 
							scan.jScanEndTagClose();
					}
				}
				scan.nPathPos -= 1;
				// child objects
				scan.jScanWhitespaceMaybe();
				scan.nPathPos += 1;
				scan.asPath[scan.nPathPos] = "VARIATION-POINT";
				scan.jCheckBufferSize(17);
				if (
					scan.o[scan.K + 0] == 0x003c && // "<"
					scan.o[scan.K + 1] == 0x0056 && // "V"
					scan.o[scan.K + 2] == 0x0041 && // "A"
					scan.o[scan.K + 3] == 0x0052 && // "R"
					scan.o[scan.K + 4] == 0x0049 && // "I"
					scan.o[scan.K + 5] == 0x0041 && // "A"
					scan.o[scan.K + 6] == 0x0054 && // "T"
					scan.o[scan.K + 7] == 0x0049 && // "I"
					scan.o[scan.K + 8] == 0x004f && // "O"
					scan.o[scan.K + 9] == 0x004e && // "N"
					scan.o[scan.K + 10] == 0x002d && // "-"
					scan.o[scan.K + 11] == 0x0050 && // "P"
					scan.o[scan.K + 12] == 0x004f && // "O"
					scan.o[scan.K + 13] == 0x0049 && // "I"
					scan.o[scan.K + 14] == 0x004e && // "N"
					scan.o[scan.K + 15] == 0x0054 && // "T"
					scan.bTagCharMaybe(16))
				{
					scan.K += 16;
					obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(scan, out var bRes);
					if (bRes)
					{
						scan.jCheckBufferSize(18);
						if (
							scan.o[scan.K + 0] != 0x003c || // "<"
							scan.o[scan.K + 1] != 0x002f || // "/"
							scan.o[scan.K + 2] != 0x0056 || // "V"
							scan.o[scan.K + 3] != 0x0041 || // "A"
							scan.o[scan.K + 4] != 0x0052 || // "R"
							scan.o[scan.K + 5] != 0x0049 || // "I"
							scan.o[scan.K + 6] != 0x0041 || // "A"
							scan.o[scan.K + 7] != 0x0054 || // "T"
							scan.o[scan.K + 8] != 0x0049 || // "I"
							scan.o[scan.K + 9] != 0x004f || // "O"
							scan.o[scan.K + 10] != 0x004e || // "N"
							scan.o[scan.K + 11] != 0x002d || // "-"
							scan.o[scan.K + 12] != 0x0050 || // "P"
							scan.o[scan.K + 13] != 0x004f || // "O"
							scan.o[scan.K + 14] != 0x0049 || // "I"
							scan.o[scan.K + 15] != 0x004e || // "N"
							scan.o[scan.K + 16] != 0x0054 || // "T"
							scan.o[scan.K + 17] != 0x003e) // ">"
							scan.ScanError(Error.ExpectedEndTag, "VARIATION-POINT");

						scan.K += 17;
						if (scan.o[scan.K] == 0x003e) // ">"
							scan.K += 1;
						else 
							scan.jScanEndTagClose();
					}
				}
				scan.nPathPos -= 1;
				// child objects
				scan.jScanWhitespaceMaybe();
				scan.nPathPos += 1;
				scan.asPath[scan.nPathPos] = "PROTOCOL";
				scan.jCheckBufferSize(10);
				if (
					scan.o[scan.K + 0] == 0x003c && // "<"
					scan.o[scan.K + 1] == 0x0050 && // "P"
					scan.o[scan.K + 2] == 0x0052 && // "R"
					scan.o[scan.K + 3] == 0x004f && // "O"
					scan.o[scan.K + 4] == 0x0054 && // "T"
					scan.o[scan.K + 5] == 0x004f && // "O"
					scan.o[scan.K + 6] == 0x0043 && // "C"
					scan.o[scan.K + 7] == 0x004f && // "O"
					scan.o[scan.K + 8] == 0x004c && // "L"
					scan.bTagCharMaybe(9))
				{
					scan.K += 9;
					obj.m_PROTOCOL = ValreRex.ASLL.STRING.FromXml(scan, out var bRes);
					if (bRes)
					{
						scan.jCheckBufferSize(11);
						if (
							scan.o[scan.K + 0] != 0x003c || // "<"
							scan.o[scan.K + 1] != 0x002f || // "/"
							scan.o[scan.K + 2] != 0x0050 || // "P"
							scan.o[scan.K + 3] != 0x0052 || // "R"
							scan.o[scan.K + 4] != 0x004f || // "O"
							scan.o[scan.K + 5] != 0x0054 || // "T"
							scan.o[scan.K + 6] != 0x004f || // "O"
							scan.o[scan.K + 7] != 0x0043 || // "C"
							scan.o[scan.K + 8] != 0x004f || // "O"
							scan.o[scan.K + 9] != 0x004c || // "L"
							scan.o[scan.K + 10] != 0x003e) // ">"
							scan.ScanError(Error.ExpectedEndTag, "PROTOCOL");

						scan.K += 10;
						if (scan.o[scan.K] == 0x003e) // ">"
							scan.K += 1;
						else 
							scan.jScanEndTagClose();
					}
				}
				scan.nPathPos -= 1;
				// child objects
				scan.jScanWhitespaceMaybe();
				scan.nPathPos += 1;
				scan.asPath[scan.nPathPos] = "VERSION";
				scan.jCheckBufferSize(9);
				if (
					scan.o[scan.K + 0] == 0x003c && // "<"
					scan.o[scan.K + 1] == 0x0056 && // "V"
					scan.o[scan.K + 2] == 0x0045 && // "E"
					scan.o[scan.K + 3] == 0x0052 && // "R"
					scan.o[scan.K + 4] == 0x0053 && // "S"
					scan.o[scan.K + 5] == 0x0049 && // "I"
					scan.o[scan.K + 6] == 0x004f && // "O"
					scan.o[scan.K + 7] == 0x004e && // "N"
					scan.bTagCharMaybe(8))
				{
					scan.K += 8;
					obj.m_VERSION = ValreRex.ASLL.STRING.FromXml(scan, out var bRes);
					if (bRes)
					{
						scan.jCheckBufferSize(10);
						if (
							scan.o[scan.K + 0] != 0x003c || // "<"
							scan.o[scan.K + 1] != 0x002f || // "/"
							scan.o[scan.K + 2] != 0x0056 || // "V"
							scan.o[scan.K + 3] != 0x0045 || // "E"
							scan.o[scan.K + 4] != 0x0052 || // "R"
							scan.o[scan.K + 5] != 0x0053 || // "S"
							scan.o[scan.K + 6] != 0x0049 || // "I"
							scan.o[scan.K + 7] != 0x004f || // "O"
							scan.o[scan.K + 8] != 0x004e || // "N"
							scan.o[scan.K + 9] != 0x003e) // ">"
							scan.ScanError(Error.ExpectedEndTag, "VERSION");

						scan.K += 9;
						if (scan.o[scan.K] == 0x003e) // ">"
							scan.K += 1;
						else 
							scan.jScanEndTagClose();
					}
				}
				scan.nPathPos -= 1;
				scan.jScanWhitespaceMaybe();
			}
			else
				scan.jScanWhitespaceMaybe();
			return obj;
		}
	}
}

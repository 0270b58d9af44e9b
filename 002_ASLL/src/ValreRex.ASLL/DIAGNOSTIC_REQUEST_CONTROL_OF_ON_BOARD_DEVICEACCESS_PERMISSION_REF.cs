/*
 * Writes and reads one reference element: its text is held in Value, its mandatory DEST attribute
 * holds a DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM, and the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes come from inherited fields. ToXml goes through
 * SerializeByDefault_, which writes the opening tag, the attributes, the text and the closing tag
 * into one XmlStreamWriter. FromXml wraps a string in a StreamXmlScanner and hands it to FromXml_.
 * FromXml_ reads the attributes in any order, rejects repeats and a missing DEST, and then reads
 * the text content. Through bScanEndTagX it tells the caller whether the closing tag still has to
 * be consumed.
 */
using StreamXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF;
using System;
using System.Text;
using ValreRex.Xml.Helper;

using SC = System.Collections.Generic;
using SCI = System.Collections;
using System.Xml.XPath;


namespace ValreRex.ASLL  {
public partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF : ARRefBase {
		//##################################################################################################################
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST {
			get {
				return m_DEST;
			} // End of getting DEST
			set{
				m_DEST = value;
			} //End of setting DEST
		}

		/// <summary>
		/// The element's text content; when it is null, nothing is written between the opening and
		/// closing tags.
		/// </summary>
		protected string m_Value;

		public string Value {
			get {
				return m_Value;
			} // End of getting Value
			set{
				m_Value = value;
			} //End of setting Value
		}



		//##################################################################################################################
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType){
			HotCache.Move();

			SerializeByDefault_(sbXml, sTag, sType);


			// The line break follows the closing tag, so SerializeByDefault_ alone leaves no
			// trailing newline, and containers can embed it inline.
			sbXml.Append('\r', '\n');
		}//End of ToXml

		internal void SerializeByDefault_(XmlStreamWriter sbXml, string sTag, string sType){
			// Size figure made of fixed amounts plus eight per character of each optional
			// attribute; e.g. sTag "ACCESS-PERMISSION-REF" (21 chars) with no optional attributes
			// gives 186, and adding a 3-character S gives 210.
			var lenBaseStream = 							5 + sTag.Length
										+ 8 + 28
										+ 5 + ((m_S != null)?m_S.Length * 8:0)
										+ 5 + ((m_T != null)?m_T.Length * 8:0)
										+ 8 + ((m_BASE != null)?m_BASE.Length * 8:0)
										+ 19 + ((m_BLUEPRINT_VALUE != null)?m_BLUEPRINT_VALUE.Length * 8:0)
										+ 9 + ((m_INDEX != null)?m_INDEX.Length * 8:0)
										+ 66 + 12;


			// The figure goes to PreAppend before any part of the element is written.
			sbXml.PreAppend((uint)lenBaseStream);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this class's type name.
			if (sType != "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICEACCESS-PERMISSION-REF")	sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICEACCESS-PERMISSION-REF\"");

			sbXml.Append(" DEST=\"");
			// The enum's integer value indexes EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES,
			// and the text is appended only when that value is below 1; otherwise the quotes
			// around DEST stay empty.
			if ((int)m_DEST < 1)  sbXml.AppendRaw(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES[(int)m_DEST]);
			sbXml.Append('\"');
			// Optional attributes are written only when non-null, always in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX, and each value goes through AppendEx.
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEx(m_S);
				sbXml.Append('\"');
			} //End of optional Attribute S


			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEx(m_T);
				sbXml.Append('\"');
			} //End of optional Attribute T


			if (m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.AppendEx(m_BASE);
				sbXml.Append('\"');
			} //End of optional Attribute BASE


			if (m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEx(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			} //End of optional Attribute BLUEPRINT-VALUE


			if (m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEx(m_INDEX);
				sbXml.Append('\"');
			} //End of optional Attribute INDEX


			sbXml.Append('>');

			if (m_Value != null)		sbXml.AppendEx(m_Value);

			sbXml.Append('<', '/');
			sbXml.Append(sTag);
			sbXml.Append('>');
		}//End of SerializeByDefault_



		public static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF FromXml(string sXml){
			HotCache.Move();
			// The scanner is disposed when the using block ends, even if parsing throws.
			using (StreamXmlScanner ss = new StreamXmlScanner(sXml, "ACCESS-PERMISSION-REF", false)){
				Boolean bScanEndTagX;
				// The end-tag flag is discarded here, because a top-level call has no enclosing
				// element to continue with.
				return FromXml_(ss, out bScanEndTagX);
			} // End of using streams
		}//End of FromXml

		unsafe internal static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF FromXml_(StreamXmlScanner ss, out Boolean bScanEndTagX){
			var ox = new DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF();
			// One flag per attribute records whether it has been seen; a second occurrence throws
			// AttributeAlreadySet.
			Boolean bISD = false;
			Boolean bIS = false;
			Boolean bIT = false;
			Boolean bIBASE = false;
			Boolean bIBLUEPRINT_VALUE = false;
			Boolean bIINDEX = false;


			while (true) {
				ss.SkipBlanks();
				// Sixteen bytes are made available because the longest check, for BLUEPRINT-VALUE,
				// reads positions 0 through 15.
				ss.EnsureBuffer(16);

				// lastTag names the attribute being tried, so an error raised during this step can
				// refer to it.
				ss.lastTag = "DEST";
				// Matches the fixed byte sequence for DEST and steps over its 5 bytes before the
				// value is read.
				if (ss.src[ss.index+ 0]==68 && ss.src[ss.index+ 1]==69 && ss.src[ss.index+ 2]==83 && ss.src[ss.index+ 3]==84 && ss.src[ss.index+ 4]==61) {  
					ss.index += 5;  

					if (bISD)  throw new XmlScanException(Error.AttributeAlreadySet, "DEST", ss.position);
					// GetEnumIndex looks the value up in the same string table that ToXml writes
					// from, and the index is cast back to the enum.
					ox.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)ss.GetEnumIndex(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES);
					bISD = true;
				} //End of mandatory attribute 
				else{
				ss.lastTag = "S";
				// The remaining attributes use the same pattern: match the bytes, skip them,
				// reject a duplicate, and store the ParseValue result in the inherited field.
				if (ss.src[ss.index+ 0]==83 && ss.src[ss.index+ 1]==61) {  
					ss.index += 2;  

					if (bIS)  throw new XmlScanException(Error.AttributeAlreadySet, "S", ss.position);
					ox.m_S = ss.ParseValue();
					bIS = true;
				} //End of Attribute if
					else{
				ss.lastTag = "T";
				if (ss.src[ss.index+ 0]==84 && ss.src[ss.index+ 1]==61) {  
					ss.index += 2;  

					if (bIT)  throw new XmlScanException(Error.AttributeAlreadySet, "T", ss.position);
					ox.m_T = ss.ParseValue();
					bIT = true;
				} //End of Attribute if
					else{
				ss.lastTag = "BASE";
				if (ss.src[ss.index+ 0]==66 && ss.src[ss.index+ 1]==65 && ss.src[ss.index+ 2]==83 && ss.src[ss.index+ 3]==69 && ss.src[ss.index+ 4]==61) {  
					ss.index += 5;  

					if (bIBASE)  throw new XmlScanException(Error.AttributeAlreadySet, "BASE", ss.position);
					ox.m_BASE = ss.ParseValue();
					bIBASE = true;
				} //End of Attribute if
					else{
				ss.lastTag = "BLUEPRINT-VALUE";
				if (ss.src[ss.index+ 0]==66 && ss.src[ss.index+ 1]==76 && ss.src[ss.index+ 2]==85 && ss.src[ss.index+ 3]==69 && ss.src[ss.index+ 4]==80 && ss.src[ss.index+ 5]==82 && ss.src[ss.index+ 6]==73 && ss.src[ss.index+ 7]==78 && ss.src[ss.index+ 8]==84 && ss.src[ss.index+ 9]==45 && ss.src[ss.index+ 10]==86 && ss.src[ss.index+ 11]==65 && ss.src[ss.index+ 12]==76 && ss.src[ss.index+ 13]==85 && ss.src[ss.index+ 14]==69 && ss.src[ss.index+ 15]==61) {  
					ss.index += 16;  

					if (bIBLUEPRINT_VALUE)  throw new XmlScanException(Error.AttributeAlreadySet, "BLUEPRINT-VALUE", ss.position);
					ox.m_BLUEPRINT_VALUE = ss.ParseValue();
					bIBLUEPRINT_VALUE = true;
				} //End of Attribute if
					else{
				ss.lastTag = "INDEX";
				if (ss.src[ss.index+ 0]==73 && ss.src[ss.index+ 1]==78 && ss.src[ss.index+ 2]==68 && ss.src[ss.index+ 3]==69 && ss.src[ss.index+ 4]==88 && ss.src[ss.index+ 5]==61) {  
					ss.index += 6;  

					if (bIINDEX)  throw new XmlScanException(Error.AttributeAlreadySet, "INDEX", ss.position);
					ox.m_INDEX = ss.ParseValue();
					bIINDEX = true;
				} //End of Attribute if
					else{ 
				// The loop ends when the end of the opening tag is reached; any other text that
				// matches no known attribute goes to UnknownTagError.
				if (ss.src[ss.index+ 0]==62 || ss.src[ss.index+ 0]==47 && ss.src[ss.index+ 1]==62)  break;
				else ss.UnknownTagError();
					} //End of Attribute if
					} //End of Attribute if
					} //End of Attribute if
					} //End of Attribute if
					} //End of Attribute if
				} //End of Attribute if
			} //End of while

			// lastTag is cleared once attribute parsing is finished.
			ss.lastTag = null;

			// DEST is the only attribute whose absence is rejected.
			if (!bISD)	throw new XmlScanException(Error.RequiredAttributeMissing, "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICEACCESS-PERMISSION-REF", ss.position);

			// The flag stays true when the opening tag ends normally; ScanEndOfOpeningTag can set
			// it false, which leaves the scanner after a completed element with no content to
			// read.
			bScanEndTagX = true;
			if (ss.src[ss.index] == '>')	++ss.index;
			else						bScanEndTagX = ss.ScanEndOfOpeningTag();

			if (bScanEndTagX) {
				string s=ss.GetString();
				// Value joins the string returned by GetString with the result of
				// ParseNativeValue.
				ox.m_Value = s+ss.ParseNativeValue();

				ss.SkipBlanks();
			}
			else ss.SkipBlanks();  // End tag found 

			return ox;
		}//End of FromXml_

	}  // End of class DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICEACCESS-PERMISSION-REF
//##################################################################################################################

}  // End of Namespace

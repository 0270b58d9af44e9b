/*
 * Holds a reference element with a mandatory DEST kind, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes and a text Value, and converts it to and from ARXML text. ToXml writes the
 * element through the internal writer and then ends the line. FromXml opens a scanner on the
 * string and hands it to ReadXmlContent, which parses the attributes in a loop and then the text
 * body. ReadXmlContent is also usable for a nested element, and its out flag tells the caller
 * whether an end tag still has to be matched. DEST is stored as an index into
 * XmlTables.COMMUNICATION_CLUSTER__SUBTYPES_ENUM_XmlMap, which both writing and reading use.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_TP_CONFIGCOMMUNICATION_CLUSTER_REF;
using System;
using System.Xml.Serialization;

using System.Text;

namespace ValreRex.ASLL
{
	///<summary>ARXML: "SOMEIP-TP-CONFIGCOMMUNICATION-CLUSTER-REF"</summary>
	public partial class SOMEIP_TP_CONFIGCOMMUNICATION_CLUSTER_REF : ARRefBase
	{
		///<summary>ARXML: mandatory attribute "DEST"</summary>
		protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM m_DEST;
		///<summary>ARXML: schema text "Value as A_SYMBOLIC_NAME."</summary>
		protected string m_Value;

		///<summary>ARXML: mandatory attribute "DEST"</summary>
		public COMMUNICATION_CLUSTER__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		///<summary>ARXML: schema text "Value as A_SYMBOLIC_NAME."</summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		
		///<summary>Create an XML string from this object into an XML stream writer.</summary>
		///<param name="sbXml">Writer into which the XML will be written.</param>
		///<param name="sTag">The tag to be used for this object.</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
		{
			Project.ionCount();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
		   // Only this public path adds the line break after the end tag; the internal writer
		   // emits the element alone.
		   sbXml.IonAppend ((char)13, (char)10);
		}

		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Capacity guess: fixed counts for the brackets and attribute names, plus eight per
			// char of each optional attribute that is present. Example: a 10-char tag with only S
			// = "ab" set gives 133 + 10 + 16 = 159.
			int iEstimatedCharCount = 5 + sTag.Length + 8 + 21 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 41 + 12;

			// Ensure capacity of StreamWriter for optimal performance.
			sbXml.IonWriteCount ((uint)iEstimatedCharCount);

		   sbXml.IonAppend ('<');
		   sbXml.IonAppend (sTag);
			// xsi:type is added only when sType differs from this element's own type name; passing
			// that same name leaves it out.
			if (sType != "SOMEIP-TP-CONFIGCOMMUNICATION-CLUSTER-REF")
		   sbXml.IonAppend (" xsi:type=\"SOMEIP-TP-CONFIGCOMMUNICATION-CLUSTER-REF\"");
		   // DEST is written on every call; when its index is 9 or more the table lookup is
		   // skipped and the quotes stay empty.
		   sbXml.IonAppend (" DEST=\"");
			// m_DEST has range [0, 8]
			if ((int)m_DEST < 9)
		   sbXml.IonAppendMapValue (XmlTables.COMMUNICATION_CLUSTER__SUBTYPES_ENUM_XmlMap[(int)m_DEST]);
		   sbXml.IonAppend ('"');
			// Optional attributes are written only when non-null, in the fixed order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX, each escaped; an empty string still produces the attribute
			// with an empty value.
			if (m_S != null)
			{
		   sbXml.IonAppend (" S=\"");
		   sbXml.IonAppendEscaped (m_S);
		   sbXml.IonAppend ('"');
			}
			if (m_T != null)
			{
		   sbXml.IonAppend (" T=\"");
		   sbXml.IonAppendEscaped (m_T);
		   sbXml.IonAppend ('"');
			}
			if (m_BASE != null)
			{
		   sbXml.IonAppend (" BASE=\"");
		   sbXml.IonAppendEscaped (m_BASE);
		   sbXml.IonAppend ('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
		   sbXml.IonAppend (" BLUEPRINT-VALUE=\"");
		   sbXml.IonAppendEscaped (m_BLUEPRINT_VALUE);
		   sbXml.IonAppend ('"');
			}
			if (m_INDEX != null)
			{
		   sbXml.IonAppend (" INDEX=\"");
		   sbXml.IonAppendEscaped (m_INDEX);
		   sbXml.IonAppend ('"');
			}
		   sbXml.IonAppend ('>');
			// A null Value gives an empty body; the start tag is already closed with '>' and the
			// end tag follows either way.
			if (m_Value != null)
		   sbXml.IonAppendEscaped (m_Value);
		   sbXml.IonWriteEndTag (sTag);
		}

		///<summary>Create an object from XML string "SOMEIP-TP-CONFIGCOMMUNICATION-CLUSTER-REF"</summary>
		///<param name="sXml">XML string that will be translated to object.</param>
		public static SOMEIP_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml(String sXml)
		{
			Project.ionCount();
			// The using block disposes the scanner once parsing returns or throws; the end-tag
			// flag from ReadXmlContent is not used here.
			using(global::Native.XmlStreamScanner _xmlstr = new global::Native.XmlStreamScanner(sXml, "COMMUNICATION-CLUSTER-REF", false))
			{
				bool bScanEndTag_local_1;
				return ReadXmlContent(_xmlstr, out bScanEndTag_local_1);
			}
		}

		#pragma warning disable 0219 // hide "assigned but not used" warnings
		/// <summary>
		/// Expects the scanner inside the start tag, just after the element name. Returns a new
		/// object; bScanEndTag_local_1 is true when the element has a body, so the caller still has
		/// to match its end tag, and false for a self-closing element.
		/// </summary>
		internal static unsafe SOMEIP_TP_CONFIGCOMMUNICATION_CLUSTER_REF ReadXmlContent(global::Native.XmlStreamScanner xmlstr, out bool bScanEndTag_local_1)
		{
			SOMEIP_TP_CONFIGCOMMUNICATION_CLUSTER_REF obj_local_1 = new SOMEIP_TP_CONFIGCOMMUNICATION_CLUSTER_REF();
			bool DEST_obj_local_1_ = false;
			bool S_obj_local_1_ = false;
			bool T_obj_local_1_ = false;
			bool BASE_obj_local_1_ = false;
			bool BLUEPRINT_VALUE_obj_local_1_ = false;
			bool INDEX_obj_local_1_ = false;

			// Each pass matches one known attribute and continues, skips an unknown attribute, or
			// stops at '>' or '/>', so attributes may appear in any order.
			while(true)
			{
				xmlstr.IonSkipWhiteSpaces ();
				// 16 chars cover the longest name tested here plus its '=', which keeps the wide
				// pointer reads below inside ensured data.
				xmlstr.IonCharsReadEnsure (16);
  		        // Before each test, the scanner's current-attribute field is set to the name being
  		        // tested.
  		        xmlstr._xmlstr__TagAttr = "DEST";

				// The single-char test is a cheap reject before the 8-byte compare of the name;
				// the trailing '=' check stops a longer name with the same start from matching. On
				// a match the index moves past the name and '=' (5 chars), and the value is turned
				// into an index in the same table the writer uses.
				if (*(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1)) == 'E' && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) == 0x0054005300450044UL && *(ushort*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 4)) == (ushort)'=')
				{
					xmlstr.IonCharsIndex += (int)5;
					// A second DEST in one start tag throws MULTIPLE_ATTRIBUTE_VALUES instead of
					// overwriting; each attribute has its own seen-flag for this.
					if (DEST_obj_local_1_)
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTE_VALUES, "DEST", xmlstr.IonCurrentTag);
					obj_local_1.m_DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM)xmlstr.IonUnescapeAndGetEnumIndexAttr (XmlTables.COMMUNICATION_CLUSTER__SUBTYPES_ENUM_XmlMap);
					DEST_obj_local_1_ = true;
					continue;
				}

				xmlstr._xmlstr__TagAttr = "S";
				// For a one-letter name, a single 4-byte read covers the letter and '=', so no
				// pre-check is needed, and the index advances by 2.
				if (*(uint*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) == 0x003D0053U)
				{
					xmlstr.IonCharsIndex += (int)2;
					if (S_obj_local_1_)
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTE_VALUES, "S", xmlstr.IonCurrentTag);
					obj_local_1.m_S = xmlstr.IonUnescapeAndGetStringAttr ();
					S_obj_local_1_ = true;
					continue;
				}

				xmlstr._xmlstr__TagAttr = "T";
				if (*(uint*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) == 0x003D0054U)
				{
					xmlstr.IonCharsIndex += (int)2;
					if (T_obj_local_1_)
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTE_VALUES, "T", xmlstr.IonCurrentTag);
					obj_local_1.m_T = xmlstr.IonUnescapeAndGetStringAttr ();
					T_obj_local_1_ = true;
					continue;
				}

				xmlstr._xmlstr__TagAttr = "BASE";
				if (*(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1)) == 'A' && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) == 0x0045005300410042UL && *(ushort*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 4)) == (ushort)'=')
				{
					xmlstr.IonCharsIndex += (int)5;
					if (BASE_obj_local_1_)
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTE_VALUES, "BASE", xmlstr.IonCurrentTag);
					obj_local_1.m_BASE = xmlstr.IonUnescapeAndGetStringAttr ();
					BASE_obj_local_1_ = true;
					continue;
				}

				xmlstr._xmlstr__TagAttr = "BLUEPRINT-VALUE";
				// This name is checked in four 8-byte reads covering all 16 chars, the name and
				// its '=' together.
				if (*(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1)) == 'L' && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) == 0x00450055004C0042UL && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 4)) == 0x004E004900520050UL && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 8)) == 0x00410056002D0054UL && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 12)) == 0x003D00450055004CUL)
				{
					xmlstr.IonCharsIndex += (int)16;
					if (BLUEPRINT_VALUE_obj_local_1_)
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTE_VALUES, "BLUEPRINT-VALUE", xmlstr.IonCurrentTag);
					obj_local_1.m_BLUEPRINT_VALUE = xmlstr.IonUnescapeAndGetStringAttr ();
					BLUEPRINT_VALUE_obj_local_1_ = true;
					continue;
				}

				xmlstr._xmlstr__TagAttr = "INDEX";
				if (*(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1)) == 'N' && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) == 0x00450044004E0049UL && *(uint*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 4)) == 0x003D0058U)
				{
					xmlstr.IonCharsIndex += (int)6;
					if (INDEX_obj_local_1_)
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTE_VALUES, "INDEX", xmlstr.IonCurrentTag);
					obj_local_1.m_INDEX = xmlstr.IonUnescapeAndGetStringAttr ();
					INDEX_obj_local_1_ = true;
					continue;
				}

				// Reached only when no known attribute matched: '>' or '/>' ends the start tag,
				// and anything else is skipped as an unknown attribute.
				if (*(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) == '>' || *(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) == '/' && *(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1)) == '>')
					break;

				xmlstr.IonSkipBeginAttr ();
			}

		  	xmlstr._xmlstr__TagAttr = null;
			// DEST is mandatory; this check runs after every attribute has been read, so DEST may
			// appear anywhere in the tag.
			if (!DEST_obj_local_1_)
				throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.MISSING_MANDATORY_ATTRIBUTE, "SOMEIP-TP-CONFIGCOMMUNICATION-CLUSTER-REF", xmlstr.IonCurrentTag);

            // After '>' a body follows. Otherwise IonSkipEmptyEndTag handles the remaining tag,
            // and its result decides whether a body is read.
            bScanEndTag_local_1 = true;
            if (*(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) == '>')
                ++xmlstr.IonCharsIndex;
			else
              bScanEndTag_local_1 = xmlstr.IonSkipEmptyEndTag ();

			if (bScanEndTag_local_1)
			{
				// The text is read in two parts that are joined into Value; the end tag is not
				// consumed here.
				String tag = xmlstr.IonReadIntTag();
				obj_local_1.m_Value = tag + xmlstr.IonReadIntRest ();

				xmlstr.IonSkipWhiteSpaces ();
			}
			else
				xmlstr.IonSkipWhiteSpaces ();

			// Value stays null for a self-closing element, and each optional attribute stays null
			// unless it was present.
			return obj_local_1;
		}
		#pragma warning restore 0219 // restore "assigned but not used" warnings

		public SOMEIP_TP_CONFIGCOMMUNICATION_CLUSTER_REF()
		{
		}

	}

}

/*
 * Reads and writes an XML element whose content is one of three nested sequence types, kept as an
 * untyped choice object. ToXml writes the opening tag, hands off to whichever nested type the
 * choice holds, then closes the tag and adds a line break. FromXml opens a scanner on the string,
 * and ScanXmlObject tries each nested type in turn, throwing if more than one matches.
 */
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF {
		/// <summary>
		/// Holds an instance of one of the three nested sequence types, or null; ToXml_Object
		/// writes no content for any other type.
		/// </summary>
		protected object m_Choice;
		public object Choice
		{
			set { m_Choice = value; }
			get { return m_Choice; }
		}




		
		///<summary>
		/// Xml Serialization
		///</summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ValreRex.Xml.Helper.SysSettings.EnableLicenseKey();
			ToXml_Object(sbXml, sTag);
			sbXml.AppendString('\r','\n');
		}

		internal void ToXml_Object(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Checks writer capacity before the opening tag is appended; for a four-character tag
			// this is 9.
			int nSL = 5 + sTag.Length;
			sbXml.ErrorIfArrayOverByVarMaxAppendString((uint)nSL);
			sbXml.AppendString('<');
			sbXml.AppendString(sTag);
			sbXml.AppendString('>', '\r', '\n');
			DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ a1 = this.m_Choice as DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ;
			if (a1 != null)
			{
				// An empty tag makes the nested sequence write its children straight into this
				// element.
				a1.ToXml(sbXml, "");
			}
			DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ2 a2 = this.m_Choice as DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ2;
			if (a2 != null)
			{
				a2.ToXml(sbXml, "");
			}
			DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3 a3 = this.m_Choice as DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3;
			if (a3 != null)
			{
				a3.ToXml(sbXml, "");
			}
			sbXml.AppendStringEx(sTag);
		}

		///<summary>
		/// Xml Deserializing
		///</summary>
		public static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF FromXml(string sXml)
		{
			ValreRex.Xml.Helper.SysSettings.EnableLicenseKey();
			using (var xmls = new global::Native.XmlStreamScanner(sXml, "DATA-PROTOTYPE-IREF", false))
			{
				bool bScanEndTag;
				return ScanXmlObject(xmls, out bScanEndTag);
			}
		}

		internal static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF ScanXmlObject(global::Native.XmlStreamScanner xmls, out bool bScanEndTag)
		{
			var a = new DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF();
			ScanXmlObject(xmls, ref a, out bScanEndTag);
			return a;
		}

		internal static unsafe void ScanXmlObject(global::Native.XmlStreamScanner xmls, ref DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF a, out bool bScanEndTag)
		{
			bScanEndTag = true;
			// Byte 62 is '>': when the scanner sits at the end of the start tag it steps past it,
			// otherwise ErrCheckElementNotEnd's result decides whether any content is scanned.
			if (*(xmls.pszWork+xmls.m_uiParseIndex) == 62U)
			{
				xmls.m_uiParseIndex++;
			}
			else
			{
				bScanEndTag = xmls.ErrCheckElementNotEnd();
			}

			if (bScanEndTag)
			{
				xmls.ErrCheckWithSetEscapeIndex();
				// Stays null when no alternative matches, which leaves Choice null.
				object objChoice = null;
				bool bChoice_SEQ;
				var objChoice_SEQ = DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ.ScanXmlObject(xmls, out bChoice_SEQ);
				if (objChoice_SEQ != null)
				{
					if (objChoice != null)
					{
						// A second matching alternative in the same element is rejected, reporting
						// the position saved by ErrCheckWithSetEscapeIndex.
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._EXC_1, "", xmls.m_uiEscIndex);
					}
					objChoice = objChoice_SEQ;
				}
				bool bChoice_SEQ2;
				var objChoice_SEQ2 = DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ2.ScanXmlObject(xmls, out bChoice_SEQ2);
				if (objChoice_SEQ2 != null)
				{
					if (objChoice != null)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._EXC_1, "", xmls.m_uiEscIndex);
					}
					objChoice = objChoice_SEQ2;
				}
				bool bChoice_SEQ3;
				var objChoice_SEQ3 = DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3.ScanXmlObject(xmls, out bChoice_SEQ3);
				if (objChoice_SEQ3 != null)
				{
					if (objChoice != null)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._EXC_1, "", xmls.m_uiEscIndex);
					}
					objChoice = objChoice_SEQ3;
				}
				// Assigned only after all three alternatives have been tried, so the target object
				// is not changed if one of the checks above throws.
				a.m_Choice = objChoice;
				xmls.ErrCheckWithSetEscapeIndex();
			}
			else
			{
				xmls.ErrCheckWithSetEscapeIndex();
			}

		}
	}
}

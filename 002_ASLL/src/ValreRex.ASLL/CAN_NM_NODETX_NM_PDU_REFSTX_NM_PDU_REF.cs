using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF;
using System;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Type of the TX-NM-PDU-REF element.
	/// </summary>
	public class CAN_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF : ARRefBase
	{
		/// <summary>
		/// /AUTOSAR/EcuDefs/Com/ComGeneralDefs/CAN_NM_NODE/&lt;Variant&gt;/TX_NM_PDU_REFS/TX_NM_PDU_REF/DEST
		/// </summary>
		protected NM_PDU__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element.
		/// </summary>
		protected string m_Value = null;

		/// <summary>
		/// /AUTOSAR/EcuDefs/Com/ComGeneralDefs/CAN_NM_NODE/&lt;Variant&gt;/TX_NM_PDU_REFS/TX_NM_PDU_REF/DEST
		/// </summary>
		public NM_PDU__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}

			set
			{
				this.m_DEST = value;
			}
		}

		/// <summary>
		/// Text content of the element.
		/// </summary>
		public string Value
		{
			get
			{
				return this.m_Value;
			}

			set
			{
				this.m_Value = value;
			}
		}

		/// <summary>
		/// Serializes a type into a XML string. This method uses ToXmlFast, probably you don't want
		/// use this method. Call ToXmlFast direct.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter where the serialized class is written to.</param>
		/// <param name="sTag">Tag which is used as start and end tag of the class.</param>
		/// <param name="sType">The type for gennerating the xsi:type parameter</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Base.Logger.LogTrace();

			this.ToXmlFast(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Serializes a type into a XML string.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter where the serialized class is written to.</param>
		/// <param name="sTag">Tag which is used as start and end tag of the class.</param>
		/// <param name="sType">The type for gennerating the xsi:type parameter</param>
		internal void ToXmlFast(XmlStreamWriter sbXml, string sTag, string sType)
		{
			//capacity:
			int iCapacity = 5 + sTag.Length + 8 + 6 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 38 + 12;

			sbXml.EnsureLength((uint)iCapacity);

			//<tag
			sbXml.Append('<');
			sbXml.Append(sTag);

			//xsi_value:
			if (sType != "CAN-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF")
			{
				sbXml.Append(" xsi:type=\"CAN-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF\"");
			}


			sbXml.Append(" DEST=\"");
			if (this.m_DEST != (NM_PDU__SUBTYPES_ENUM)1)
			{
				sbXml.Append(Enum.GetName(typeof(NM_PDU__SUBTYPES_ENUM), this.m_DEST));
			}
			sbXml.Append('"');


			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}


			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}

			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(this.m_BASE);
				sbXml.Append('"');
			}

			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}

			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (this.m_Value != null)
				sbXml.AppendEscaped(this.m_Value);

			sbXml.AppendEndTag(sTag);
		}

		
		/// <summary>
		/// Deserializes a type from a XML string.
		/// </summary>
		/// <param name="sXml">XML string which should be deserialized into the class.</param>
		/// <returns></returns>
		public static CAN_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF FromXml(string sXml)
		{
			Base.Logger.LogTrace();

			unsafe
			{
				using (XmlScanner xmlScanner = new XmlScanner(sXml, "TX-NM-PDU-REF", false))
				{
					bool bScanEndTag;

					return FromXmlRead(xmlScanner, out bScanEndTag);
				}
			}
		}

		internal unsafe static  CAN_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF FromXmlRead(XmlScanner s, out bool bScanEndTag)
		{
			CAN_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF objToReturn = new CAN_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF();
			bool bInit_DEST = false;
			bool bInit_S = false;
			bool bInit_T = false;
			bool bInit_BASE = false;
			bool bInit_BLUEPRINT_VALUE = false;
			bool bInit_INDEX = false;

			while (true)
			{
				s.SkipWhiteSpaces();
				s.ExpectRoughCount(16);
				#region Attributparsing

				s.pCurrentTag = "DEST";
				if (*((ushort*)s.pXmlData + s.nCurPos + 1) == 'E' && ((*((long*)((byte*)s.pXmlData + (s.nCurPos + 0) * 2)) ^ 0x0054005300450044L) | ((*((ushort*)s.pXmlData + s.nCurPos + 4)) ^ (ushort)'=')) == 0)
				{
					s.nCurPos += 5;
					if (bInit_DEST == true) { throw new XmlScanException(Error.RepetitiveUniqueAttribute, s.pCurrentTag, s.ErrorContext); }
					objToReturn.m_DEST = (NM_PDU__SUBTYPES_ENUM)s.GetEnum(Enum.GetNames(typeof(NM_PDU__SUBTYPES_ENUM)));
					bInit_DEST = true;
					continue;
				}
				s.pCurrentTag = "S";
				if ((((*((uint*)((byte*)s.pXmlData + (s.nCurPos + 0) * 2))) ^ 0x3D0053u) == 0))//(uint)0x3D0053 == <gelesen:=S
				{
					s.nCurPos += 2;
					if (bInit_S == true) { throw new XmlScanException(Error.RepetitiveUniqueAttribute, s.pCurrentTag, s.ErrorContext); }
					objToReturn.m_S = s.GetString();
					bInit_S = true;
					continue;
				}
				s.pCurrentTag = "T";
				if ((((*((uint*)((byte*)s.pXmlData + (s.nCurPos + 0) * 2))) ^ 0x3D0054u) == 0))//(uint)0x3D0054 == <gelesen:=T
				{
					s.nCurPos += 2;
					if (bInit_T == true) { throw new XmlScanException(Error.RepetitiveUniqueAttribute, s.pCurrentTag, s.ErrorContext); }
					objToReturn.m_T = s.GetString();
					bInit_T = true;
					continue;
				}
				s.pCurrentTag = "BASE";
				if (*((ushort*)s.pXmlData + s.nCurPos + 1) == 'A' && ((*((long*)((byte*)s.pXmlData + (s.nCurPos + 0) * 2)) ^ 0x0045005300410042L) | ((*((ushort*)s.pXmlData + s.nCurPos + 4)) ^ (ushort)'=')) == 0)
				{
					s.nCurPos += 5;
					if (bInit_BASE == true) { throw new XmlScanException(Error.RepetitiveUniqueAttribute, s.pCurrentTag, s.ErrorContext); }
					objToReturn.m_BASE = s.GetString();
					bInit_BASE = true;
					continue;
				}
				s.pCurrentTag = "BLUEPRINT-VALUE";
				if (*((ushort*)s.pXmlData + s.nCurPos + 1) == 'L' && ((*((long*)((byte*)s.pXmlData + (s.nCurPos + 0) * 2)) ^ 0x00450055004C0042L) | (*((long*)((byte*)s.pXmlData + (s.nCurPos + 4) * 2)) ^ 0x004E004900520050L) | (*((long*)((byte*)s.pXmlData + (s.nCurPos + 8) * 2)) ^ 0x00410056002D0054L) | (*((long*)((byte*)s.pXmlData + (s.nCurPos + 12) * 2)) ^ 0x003D00450055004CL)) == 0)
				{
					s.nCurPos += 16;
					if (bInit_BLUEPRINT_VALUE == true) { throw new XmlScanException(Error.RepetitiveUniqueAttribute, s.pCurrentTag, s.ErrorContext); }
					objToReturn.m_BLUEPRINT_VALUE = s.GetString();
					bInit_BLUEPRINT_VALUE = true;
					continue;
				}
				s.pCurrentTag = "INDEX";
				if (*((ushort*)s.pXmlData + s.nCurPos + 1) == 'N' && ((*((long*)((byte*)s.pXmlData + (s.nCurPos + 0) * 2)) ^ 0x00450044004E0049L) | ((*((uint*)((byte*)s.pXmlData + (s.nCurPos + 4) * 2))) ^ 0x003D0058u)) == 0)
				{
					s.nCurPos += 6;
					if (bInit_INDEX == true) { throw new XmlScanException(Error.RepetitiveUniqueAttribute, s.pCurrentTag, s.ErrorContext); }
					objToReturn.m_INDEX = s.GetString();
					bInit_INDEX = true;
					continue;
				}
				#endregion//Attributparsing
				//StartTag ENDE?
				if (*((ushort*)s.pXmlData + s.nCurPos) == '>' ||
					*((ushort*)s.pXmlData + s.nCurPos) == '/' && *((ushort*)s.pXmlData + s.nCurPos + 1) == '>')
				{
					break;
				}
				//Ignore unknown stuff
				s.IgnoreUnknownAttributes();
			}
			s.pCurrentTag = null;//Attributparsing ready
			//Attribute COMPLETE?
			if (!bInit_DEST)
			{
				throw new XmlScanException(Error.UnaccomplishedOrMissingMandatoryElement, "CAN-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF", s.ErrorContext);
			}

			bScanEndTag = true;
			if (*((ushort*)s.pXmlData + s.nCurPos) == '>')
			{
				s.nCurPos += 1;
			}
			else
			{
				bScanEndTag = s.SkipToEndXMLTag();
			}

			if (bScanEndTag == true)
			{
				//SubGroupString
				string tPreSpaceCR = s.CheckSpace();
				string tValue;
				tValue = tPreSpaceCR + s.GetFinalValue();
				s.SkipWhiteSpaces();
				objToReturn.m_Value = tValue;
			}
			else
			{
				s.SkipWhiteSpaces();
			}
			return objToReturn;
		}
	}
}

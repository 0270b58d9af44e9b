using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_ELEMENTCOMMUNICATION_CLUSTER_REF;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COUPLING_ELEMENTCOMMUNICATION_CLUSTER_REF : ARRefBase
	{
		#region Private Fields

		protected ETHERNET_CLUSTER__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		#endregion
		#region Public Properties

		/// <summary>
		/// DEST : The value of the attribute can be one of these values: ETHERNET-CLUSTER.
		/// </summary>
		public ETHERNET_CLUSTER__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value;}
		}
		#endregion
#if mdt_ToXml
		#region ToXml

		/// <summary>
		/// Writes the object into the XmlStreamWriter.
		/// </summary>
		/// <param name='sbXml'>The instance of the XmlStreamWriter.</param>
		/// <param name='sTag'>The name of the XML node will be written.</param>
		/// <param name='sType'>The value of the attribute type will be written.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Throw.IfOneOfDisposed();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
        }
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			int j = 5 + sTag.Length + 8 + 16 + 5 + (m_S!=default ? m_S.Length << 3 : 0) + 5 + (m_T!=default ? m_T.Length << 3 : 0) + 8 + (m_BASE!=default ? m_BASE.Length << 3 : 0) + 19 + (m_BLUEPRINT_VALUE!=default ? m_BLUEPRINT_VALUE.Length << 3 : 0) + 9 + (m_INDEX!=default ? m_INDEX.Length << 3 : 0) + 41 + 12;
			sbXml.Reserve((uint)j);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// DEST
			if (sType != "COUPLING-ELEMENTCOMMUNICATION-CLUSTER-REF")
			{
				sbXml.Append(" xsi:type=\"COUPLING-ELEMENTCOMMUNICATION-CLUSTER-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.AppendUnescaped(ScannerBase.s_ETHERNET_CLUSTER__SUBTYPES_ENUM[ (int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != default)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != default)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != default)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != default)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != default)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != default)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
        }
		#endregion
#endif
#if mdt_FromXml
		#region FromXml

		/// <summary>
		/// Parses the XML source code and assign the values to the members.
		/// </summary>
		/// <param name='sXml'>The XML source code that is parsed.</param>
		/// <returns>Return an instance of the COUPLING_ELEMENTCOMMUNICATION_CLUSTER_REF initialized with the assigned values.</returns>
		public static COUPLING_ELEMENTCOMMUNICATION_CLUSTER_REF FromXml(string sXml)
		{
            Throw.IfOneOfDisposed();
			using (var s = new XmlScanner(sXml, "COMMUNICATION-CLUSTER-REF", false))
			{
				bool s_bScanEndTag;
				return ReadXml(s, out s_bScanEndTag);
			}
		}
        internal static COUPLING_ELEMENTCOMMUNICATION_CLUSTER_REF ReadXml(XmlScanner s, out bool bScanEndTag)
        {
			var v = new COUPLING_ELEMENTCOMMUNICATION_CLUSTER_REF();
			bool v_DEST = false;
			bool v_S = false;
			bool v_T = false;
			bool v_BASE = false;
			bool v_BLUEPRINT_VALUE = false;
			bool v_INDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				s.Reserve(16);
				s.CurrentAttribute = "DEST";
				if (s.Matches("DEST="))
				{
					s.Position += 5;
					if (v_DEST == true)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					}
					v.m_DEST = (ETHERNET_CLUSTER__SUBTYPES_ENUM)s.ReadEnumAttribute(ScannerBase.s_ETHERNET_CLUSTER__SUBTYPES_ENUM);
					v_DEST = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (s.Matches("S="))
				{
					s.Position += 2;
					if (v_S == true)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					v.m_S = s.ReadAttributeValue();
					v_S = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (s.Matches("T="))
				{
					s.Position += 2;
					if (v_T == true)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					}
					v.m_T = s.ReadAttributeValue();
					v_T = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (s.Matches("BASE="))
				{
					s.Position += 5;
					if (v_BASE == true)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
					}
					v.m_BASE = s.ReadAttributeValue();
					v_BASE = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if (s.Matches("BLUEPRINT-VALUE="))
				{
					s.Position += 16;
					if (v_BLUEPRINT_VALUE == true)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
					}
					v.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					v_BLUEPRINT_VALUE = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				if (s.Matches("INDEX="))
				{
					s.Position += 6;
					if (v_INDEX == true)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
					}
					v.m_INDEX = s.ReadAttributeValue();
					v_INDEX = true;
					continue;
				}
				if (s.Current == '>' || s.Matches("/>"))
				{
					break;
				}
				s.SkipUnknownAttribute();
			}
			s.CurrentAttribute = null;
			if (v_DEST == false)
			{
				throw new XmlScanException(Error.MissingAttribute, "COUPLING-ELEMENTCOMMUNICATION-CLUSTER-REF", s.Location);
			}
			bScanEndTag = true;
			if (s.Current == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadAttributesEnd();
			}
			if (bScanEndTag)
			{
				var w_t = s.ReadText();
				v.m_Value = string.Concat(w_t, s.ReadTextUntilEndTag());
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return v;
        }
		#endregion
#endif //mdt_FromXml
	}
}

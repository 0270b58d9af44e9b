/*
 * Converts the reference into one XML element: an opening tag, a required DEST attribute, then the
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, escaped and written only when set, followed by
 * the escaped text value and the closing tag. ToXml delegates to ToXmlWithoutTail and adds a CRLF
 * line ending. ToXmlWithoutTail reserves an estimated buffer size before it does any unsafe_
 * write.
 */
namespace ValreRex.ASLL
{
	public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF : ARRefBase
	{
		
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ValreRex.Toolbox.DevTools.h.oop.OwnKey();
			
			ToXmlWithoutTail(sbXml, sTag, sType);
			sbXml.unsafe_Write('\r', '\n');
		}
		
		internal void ToXmlWithoutTail(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate is the fixed character counts plus eight per character of each optional
			// attribute, leaving room for escaping; e.g. the constants sum to 212, so sTag of 30
			// and only S = "ab" gives 212 + 30 + 16 = 258.
			int iCapacity = 
				5 + 
				sTag.Length + 
				8 + 
				44 + 
				5 + 
				((m_S != null) ? m_S.Length * 8 : 0) + 
				5 + 
				((m_T != null) ? m_T.Length * 8 : 0) + 
				8 + 
				((m_BASE != null) ? m_BASE.Length * 8 : 0) + 
				19 + 
				((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 
				9 + 
				((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 
				97 + 
				12;
			sbXml.EnsureCapacity((uint)iCapacity);
			
			sbXml.unsafe_Write('<');
			sbXml.unsafe_Write(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// class's own element type.
			if (sType != "DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQTARGET-DATA-PROTOTYPE-IN-CS-REF")
				sbXml.unsafe_Write(" xsi:type=\"DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQTARGET-DATA-PROTOTYPE-IN-CS-REF\"");
			sbXml.unsafe_Write(" DEST=\"");
			// An enum index of 11 or more writes nothing from the table, so the output becomes
			// DEST="".
			if ((int)m_DEST < 11) sbXml.unsafe_WriteConst(global::ValreRex.ASLL.EnumLiterals.DataPrototypeSubtypes[(int)m_DEST]);
			sbXml.unsafe_Write('"');
			
			// A null attribute is left out entirely, but an empty string still writes the
			// attribute with an empty value.
			if (m_S != null)
			{
				sbXml.unsafe_Write(" S=\"");
				sbXml.unsafe_WriteEscaped(m_S);
				sbXml.unsafe_Write('"');
			}
			
			if (m_T != null)
			{
				sbXml.unsafe_Write(" T=\"");
				sbXml.unsafe_WriteEscaped(m_T);
				sbXml.unsafe_Write('"');
			}
			
			if (m_BASE != null)
			{
				sbXml.unsafe_Write(" BASE=\"");
				sbXml.unsafe_WriteEscaped(m_BASE);
				sbXml.unsafe_Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.unsafe_Write(" BLUEPRINT-VALUE=\"");
				sbXml.unsafe_WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.unsafe_Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.unsafe_Write(" INDEX=\"");
				sbXml.unsafe_WriteEscaped(m_INDEX);
				sbXml.unsafe_Write('"');
			}
			sbXml.unsafe_Write('>');
			// A null value produces an element with no content between its tags.
			if (m_Value != null)
			{
				sbXml.unsafe_WriteEscaped(m_Value);
			}
			
			sbXml.WriteCloseTag(sTag);
		}
	}
}

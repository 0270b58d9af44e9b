/*
 * Holds the DEST enum and text content of a ROOT-VARIABLE-DATA-PROTOTYPE-REF reference and writes
 * it as XML. ToXml calls ToXmlCore and appends CR LF. ToXmlCore estimates and reserves buffer
 * space, then emits the start tag, DEST, each non-null optional attribute in a fixed order, the
 * escaped text and the end tag.
 */
#pragma warning disable CS0162
namespace ValreRex.ASLL
{
   using ValreRex.Xml.Helper;


   public partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF : ARRefBase
   {
      protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
      protected string m_Value;

      public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
      public string Value { get { return m_Value; } set { m_Value = value; } }

      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         ToXmlCore(sbXml, sTag, sType);
         sbXml.Append('\r', '\n');
      }

      internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
      {
   // Capacity is fixed overhead plus 8 per character of each present string; for tag "X" with all
   // optional strings null: 37 + 46 + 79 + 12 = 174, and T = "abc" adds 24.
   int iLen = 5 +
      sTag.Length +
      8 +
      23;
   iLen += 5 + (m_S != null ? m_S.Length * 8 : 0);
   iLen += 5 + (m_T != null ? m_T.Length * 8 : 0);
   iLen += 8 + (m_BASE != null ? m_BASE.Length * 8 : 0);
   iLen += 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0);
   iLen += 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0);
   iLen += 79;
   iLen += 12;

   sbXml.EnsureCapacity((uint)iLen);
   sbXml.Append('<');
   sbXml.Append(sTag);
   // The xsi:type attribute appears only when sType names a different type than this one.
   if(sType != "AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REFROOT-VARIABLE-DATA-PROTOTYPE-REF")
   {
      sbXml.Append(" xsi:type=\"AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REFROOT-VARIABLE-DATA-PROTOTYPE-REF\"");
   }
   sbXml.Append(" DEST=\"");
   // Only DEST value 0 passes this check and is looked up; values of 1 or more produce DEST="".
   if((int)m_DEST < 1)
   {
      sbXml.AppendName(EnumNames.VARIABLE_DATA_PROTOTYPE__SUBTYPES[(int)m_DEST]);
   }
   sbXml.Append('"');
   if(m_S != null)
   {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(m_S);
      sbXml.Append('"');
   }
   if(m_T != null)
   {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(m_T);
      sbXml.Append('"');
   }
   if(m_BASE != null)
   {
      sbXml.Append(" BASE=\"");
      sbXml.AppendEscaped(m_BASE);
      sbXml.Append('"');
   }
   if(m_BLUEPRINT_VALUE != null)
   {
      sbXml.Append(" BLUEPRINT-VALUE=\"");
      sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
      sbXml.Append('"');
   }
   if(m_INDEX != null)
   {
      sbXml.Append(" INDEX=\"");
      sbXml.AppendEscaped(m_INDEX);
      sbXml.Append('"');
   }
   sbXml.Append('>');

   if(m_Value != null)
   {
      sbXml.AppendEscaped(m_Value);
   }
   sbXml.EndTag(sTag);
      }
   }
}
#pragma warning restore CS0162

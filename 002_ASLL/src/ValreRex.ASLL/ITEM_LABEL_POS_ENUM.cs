using XmlInStream = global::Native.XmlStreamScanner;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;
namespace ValreRex.ASLL
{
	/// <summary>Class representing the ITEM_LABEL_POS_ENUM element.</summary>
	public partial class ITEM_LABEL_POS_ENUM : ARObjectBase
	{
		/// <summary>Field mapped to simple content.</summary>
		protected ITEM_LABEL_POS_ENUM__SIMPLE m_Value = new ITEM_LABEL_POS_ENUM__SIMPLE();

		/// <summary>Gets or sets the value of the content of this instance.</summary>
		/// <value>The simple type ITEM_LABEL_POS_ENUM__SIMPLE with the value of the content.</value>
		public ITEM_LABEL_POS_ENUM__SIMPLE Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>Translates the instance to XML format.</summary>
		/// <param name="sbXml">The XmlStreamWriter instance to which the XML key words are written.</param>
		/// <param name="sTag">
		/// The tag to be used at the default enclosing tag. Use this parameter <i>only</i> if the default tag is not the one that should be used when the instance is serialized to XML.
		/// </param>
		/// <param name="sType">
		/// The name of the type to be used with the xsi:type attribute. Use this parameter <i>only</i> 
		/// when the default type is not the one that should be used when the instance is serialized to XML.
		/// </param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			OOP.PrintLogo();
			this.ToXmlP(sbXml, sTag, sType);
			sbXml.Append((char)13, (char)10);
		}

		/// <summary>Creates an instance of ITEM_LABEL_POS_ENUM from an XML document with default parameters.</summary>
		/// <param name="sXml">XML document with root element being the element handled by this class.</param>
		/// <returns>Instance of ITEM_LABEL_POS_ENUM.</returns>
		public static ITEM_LABEL_POS_ENUM FromXml(string sXml)
		{
			OOP.PrintLogo();
			using (XmlInStream xs = new XmlInStream(sXml, "ITEM-LABEL-POS-ENUM", false))
				return FromXmlP(xs, out _);
		}
	} // Class ITEM_LABEL_POS_ENUM
} // Namespace ValreRex.ASLL

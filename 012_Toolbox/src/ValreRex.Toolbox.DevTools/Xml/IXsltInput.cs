using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace ValreRex.Toolbox.DevTools.Xml
{
	/// <summary>
	/// Input document for an XSL transformation to get a output fragment.
	/// </summary>
	public interface IXsltInput : IXsltComparableParam, IEquatable<IXsltInput>
	{
		Stream GetAsStream();
		
		IXPathNavigable GetAsXPathNavigable();
		
		XmlReader GetAsXmlReader();
		
		XmlReader GetAsXmlReader(XmlReaderSettings settings);
		
		XmlReader GetAsXmlReader(XmlReaderSettings settings, XmlParserContext inputContext);		
	}
}

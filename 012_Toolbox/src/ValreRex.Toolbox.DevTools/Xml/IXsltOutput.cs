using System;
using System.Xml;

namespace ValreRex.Toolbox.DevTools.Xml
{
	/// <summary>
	/// Destination for the output of an XSL transformation.
	/// </summary>
	public interface IXsltOutput : IXsltComparableParam, IEquatable<IXsltOutput>
	{
		XmlWriter GetXmlWriter();
		
		XmlWriter GetXmlWriter(XmlWriterSettings settings);
	}
}

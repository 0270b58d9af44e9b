/*
 * Gives XSLT inputs and outputs a shared comparison key string.
 */
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace ValreRex.Toolbox.DevTools.Xml
{
	public interface IXsltComparableParam
	{
		string ComparisonKey { get; }
	}
}

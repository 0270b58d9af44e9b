using System;
using System.Xml;
using System.Xml.Xsl;

namespace ValreRex.Toolbox.DevTools.Xml
{
	/// <summary>
	/// Describes a XSLT (transformation) that can be loaded into an <see cref="XslCompiledTransform"/>.
	/// </summary>
	public interface IXslTransformation : IEquatable<IXslTransformation>
	{
		/// <summary>
		/// Gets or sets a value indicating whether debugging is enabled.
		/// </summary>
		bool EnableDebugging { get; set; }
		
		/// <summary>
		/// Loads the XSLT from a schema which is referenced.
		/// </summary>
		XslCompiledTransform LoadTransformation();
		
		/// <summary>
		/// Loads the XSLT from a schema which is referenced.
		/// </summary>
		/// <param name="settings">Setting for XSLT processing.</param>
		/// <param name="stylesheetResolver">Resolver for resolving references to other stylesheets.</param>
		XslCompiledTransform LoadTransformation(XsltSettings settings, XmlResolver stylesheetResolver);
	}
}

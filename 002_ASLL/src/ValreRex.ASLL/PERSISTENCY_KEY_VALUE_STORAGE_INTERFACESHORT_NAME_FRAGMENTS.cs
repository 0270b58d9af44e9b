using XmlScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>Represents the &lt;SHORT-NAME-FRAGMENTS&gt; complex type.</summary>
	public partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS
	{
		/// <summary>The collection of &lt;SHORT-NAME-FRAGMENT&gt; elements in this object.</summary>
		/// <seealso cref="ASLL.SHORT_NAME_FRAGMENT"/>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>Get or set the value of the collection of &lt;SHORT-NAME-FRAGMENT&gt; elements of this object.
		/// <para>Documentation:&#13;
		/// Represents an array of &lt;SHORT-NAME-FRAGMENT&gt; elements.</para></summary>
		/// <value>The &lt;SHORT-NAME-FRAGMENT&gt; value of this object.</value>
		/// <seealso cref="ASLL.SHORT_NAME_FRAGMENT"/>
#nullable disable annotations
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
#nullable restore
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		/// <summary>
		/// Append a serialized <c>&lt;SHORT-NAME-FRAGMENTS&gt;</c> element representing this object to
		/// an open XML file stream.
		/// </summary>
		/// <param name="sbXml">An open XMLStreamWriter positioned at the correct start position.</param>
		/// <param name="sTag">Specifies the XML element tag name to use as tag start and end.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			this.WriteXml(sbXml, sTag);
			sbXml.Append('\r','\n');
		// End of ToXml(XmlStreamWriter, string)
		}
		/// <summary>
		/// Parses a <c>&lt;SHORT-NAME-FRAGMENTS&gt;</c> element in a given string <c>sXml</c>
		/// and returns a proper <c>PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS</c> object.<para/>
		/// If a parsing error occurs, then an <see cref="XmlScanException"/>
		/// is thrown.
		/// </summary>
		/// <param name="sXml">The XML text to parse.</param>
		/// <returns>Returns a <c>PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS</c> object that contains the parsed content of the XML element.</returns>
		/// <exception cref="XmlScanException">The parser aborted due to malformed XML content.
		/// See <see cref="Exception.Message"/> for the reasons.</exception>
		/// <seealso cref="ASLL.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS"/>
		public static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanContext s = new XmlScanContext(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS.Parse(s, out bScanEndTag);
			}
		// End of FromXml(string)
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int nLen = 5 + sTag.Length; // Length of '<' '/' '>' '\r' '\n' sTag
			sbXml.EnsureCapacity((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			if (m_SHORT_NAME_FRAGMENT != null) do
			{
				foreach (var _iterator in m_SHORT_NAME_FRAGMENT)
				{
					if (_iterator != null)
					{
						_iterator.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			} while (false);
			sbXml.Append('<','/');
			sbXml.Append(sTag);
			sbXml.Append('>');
		// End of WriteXml(XmlStreamWriter, string)
		}
		//<allowed-child kind="element" base="None" abstract="None" use="SHORT-NAME-FRAGMENT*" from="SHORT-NAME-FRAGMENT" allowed-child-name="SHORT-NAME-FRAGMENT" />
		internal static unsafe PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS Parse(XmlScanContext s, out bool bScanEndTag)
		{
			PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS v = new PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*((ushort*)s.buf + s.buf_offset) == '>'){
				s.buf_offset++;
			} else {
				bScanEndTag =  s.AttributesAllowed ();
			}
			if (bScanEndTag)
			{
			s.enter_element ("SHORT-NAME-FRAGMENT");
			while (true)
			{
				s.SkipWhitespace ();
				s.EnsureAhead (21);
				ushort* c = (ushort*)s.buf + s.buf_offset;
				if (c[0] != '<' || c[1] != 'S' ||
					(*(long*)(c + 1) - /*'S','H','O','R'*/23081287397408851L
						| *(long*)(c + 5) - /*'T','-','N','A'*/18296208496590932L
						| *(long*)(c + 9) - /*'M','E','-','F'*/19703441647796301L
						| *(long*)(c + 13) - /*'R','A','G','M'*/21673878153658450L
						| (long)(*(uint*)(c + 17) - /*'E','N'*/5111877u)
						| (c[19] - 'T')) != 0L || !s.isNextCharValid(20u))
				{
					break;
				}
				s.buf_offset += 20;
				if (v.m_SHORT_NAME_FRAGMENT == null)
					v.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); /*List allocation*/
				bool bScanEndTag2;
				v.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out bScanEndTag2) );
				if (bScanEndTag2)
				{
				s.EnsureAhead (22);
				c = (ushort*)s.buf + s.buf_offset;
				if (((long)(*(uint*)c - /*'<','/'*/3080252u)
						| *(long*)(c + 2) - /*'S','H','O','R'*/23081287397408851L
						| *(long*)(c + 6) - /*'T','-','N','A'*/18296208496590932L
						| *(long*)(c + 10) - /*'M','E','-','F'*/19703441647796301L
						| *(long*)(c + 14) - /*'R','A','G','M'*/21673878153658450L
						| (long)(*(uint*)(c + 18) - /*'E','N'*/5111877u)
						| (c[20] - 'T')) != 0L
					)
				{
					s.Error_expecting_element_closetag("SHORT-NAME-FRAGMENT");
				}
				s.buf_offset += 21;
				if (*((ushort*)s.buf + s.buf_offset) == '>'){
					s.buf_offset++;
				} else {
					s.Raise_expecting_token();
				}
				}
			}
				if (v.m_SHORT_NAME_FRAGMENT != null)
					v.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.leave_element (); /*SHORT-NAME-FRAGMENT*/
				s.SkipWhitespace ();
			} else {
				s.SkipWhitespace ();
			}
			return v;
		// End of Parse(XmlScanContext, out bool)
		}
	// End of class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS
	}
// End of namespace ValreRex.ASLL
}

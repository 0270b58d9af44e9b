using XmlScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>Represents the &lt;BLUEPRINT-POLICYS&gt; complex type.</summary>
	public partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS
	{
		/// <summary>The collection of Choice Model Groups instances in this object.<para>
		/// In order to specify a combination of CHOICES, you must explicitly
		/// create a new List{ARObjectBase} inside the constructor of this class:</para><remarks><para>
		/// <code>Choice = new List&lt;ARObjectBase&gt;(); /&#x2A; new containment &#x2A;/</code></para></remarks>
		/// <para>Use ARObjectBase base class to type cast to the kind of the contained object.</para></summary>
		/// <seealso cref="ASLL.BLUEPRINT_POLICY_LIST"/>
		/// <seealso cref="ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE"/>
		/// <seealso cref="ASLL.BLUEPRINT_POLICY_SINGLE"/>
		protected List<ARObjectBase> m_Choice;
		/// <summary>Get or set the collection of Choice Model Groups instances in this object.<para>
		/// In order to specify a combination of CHOICES, you must explicitly
		/// create a new List{ARObjectBase} inside the constructor of this class:</para><remarks><para>
		/// <code>Choice = new List&lt;ARObjectBase&gt;(); /&#x2A; new containment &#x2A;/</code></para></remarks>
		/// <para>Use ARObjectBase base class to type cast to the kind of the contained object.</para>
		/// <para>Documentation:&#13;
		/// Represents an extendable list of &lt;BLUEPRINT-POLICY-LIST&gt;, &lt;BLUEPRINT-POLICY-SINGLE&gt; and &lt;BLUEPRINT-POLICY-NOT-MODIFIABLE&gt;child elements.</para></summary>
#nullable disable annotations
		public List<ARObjectBase> Choice
#nullable restore
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}
		/// <summary>
		/// Append a serialized <c>&lt;BLUEPRINT-POLICYS&gt;</c> element representing this object to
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
		/// Parses a <c>&lt;BLUEPRINT-POLICYS&gt;</c> element in a given string <c>sXml</c>
		/// and returns a proper <c>PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS</c> object.<para/>
		/// If a parsing error occurs, then an <see cref="XmlScanException"/>
		/// is thrown.
		/// </summary>
		/// <param name="sXml">The XML text to parse.</param>
		/// <returns>Returns a <c>PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS</c> object that contains the parsed content of the XML element.</returns>
		/// <exception cref="XmlScanException">The parser aborted due to malformed XML content.
		/// See <see cref="Exception.Message"/> for the reasons.</exception>
		/// <seealso cref="ASLL.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS"/>
		public static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanContext s = new XmlScanContext(sXml, "BLUEPRINT-POLICYS", false))
			{
				bool bScanEndTag;
				return PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS.Parse(s, out bScanEndTag);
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
			if (m_Choice != null) do
			{
				foreach (var _iterator in m_Choice)
				{
					var _iterChoice2 = _iterator as BLUEPRINT_POLICY_LIST;
					if (_iterChoice2 != null)
					{
						_iterChoice2.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					}
					var _iterChoice3 = _iterator as BLUEPRINT_POLICY_NOT_MODIFIABLE;
					if (_iterChoice3 != null)
					{
						_iterChoice3.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					var _iterChoice4 = _iterator as BLUEPRINT_POLICY_SINGLE;
					if (_iterChoice4 != null)
					{
						_iterChoice4.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
					}
				}
			} while (false);
			sbXml.Append('<','/');
			sbXml.Append(sTag);
			sbXml.Append('>');
		// End of WriteXml(XmlStreamWriter, string)
		}
		internal static unsafe PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS Parse(XmlScanContext s, out bool bScanEndTag)
		{
			PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS v = new PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS();
			bScanEndTag = true;
			if (*((ushort*)s.buf + s.buf_offset) == '>'){
				s.buf_offset++;
			} else {
				bScanEndTag =  s.AttributesAllowed ();
			}
			if (bScanEndTag)
			{
			while (true)
			{
				s.SkipWhitespace ();
				ARObjectBase _ChoiceValue5 = null;
				s.enter_element ("BLUEPRINT-POLICY-LIST");
				s.EnsureAhead (23);
				ushort* c = (ushort*)s.buf + s.buf_offset;
				if (c[0] == '<' && c[18] == 'L' &&
					(*(long*)(c + 1) - /*'B','L','U','E'*/19422138470236226L
						| *(long*)(c + 5) - /*'P','R','I','N'*/21955361721417808L
						| *(long*)(c + 9) - /*'T','-','P','O'*/22236866760474708L
						| *(long*)(c + 13) - /*'L','I','C','Y'*/25051560694841420L
						| *(long*)(c + 17) - /*'-','L','I','S'*/23362736604577837L
						| (c[21] - 'T')) == 0L && s.isNextCharValid(22u) )
				{
				s.buf_offset += 22;
				bool bScanEndTag2;
				_ChoiceValue5 = BLUEPRINT_POLICY_LIST.Parse(s, out bScanEndTag2);
				if (bScanEndTag2)
				{
				s.EnsureAhead (24);
				c = (ushort*)s.buf + s.buf_offset;
				if (((long)(*(uint*)c - /*'<','/'*/3080252u)
						| *(long*)(c + 2) - /*'B','L','U','E'*/19422138470236226L
						| *(long*)(c + 6) - /*'P','R','I','N'*/21955361721417808L
						| *(long*)(c + 10) - /*'T','-','P','O'*/22236866760474708L
						| *(long*)(c + 14) - /*'L','I','C','Y'*/25051560694841420L
						| *(long*)(c + 18) - /*'-','L','I','S'*/23362736604577837L
						| (c[22] - 'T')) != 0L
					)
				{
					s.Error_expecting_element_closetag("BLUEPRINT-POLICY-LIST");
				}
				s.buf_offset += 23;
				if (*((ushort*)s.buf + s.buf_offset) == '>'){
					s.buf_offset++;
				} else {
					s.Raise_expecting_token();
				}
				}
				}
				s.leave_element (); /*BLUEPRINT-POLICY-LIST*/
				if (_ChoiceValue5 == null)
				{
				s.enter_element ("BLUEPRINT-POLICY-NOT-MODIFIABLE");
				s.EnsureAhead (33);
				c = (ushort*)s.buf + s.buf_offset;
				if (c[0] == '<' && c[18] == 'N' &&
					(*(long*)(c + 1) - /*'B','L','U','E'*/19422138470236226L
						| *(long*)(c + 5) - /*'P','R','I','N'*/21955361721417808L
						| *(long*)(c + 9) - /*'T','-','P','O'*/22236866760474708L
						| *(long*)(c + 13) - /*'L','I','C','Y'*/25051560694841420L
						| *(long*)(c + 17) - /*'-','N','O','T'*/23644237351223341L
						| *(long*)(c + 21) - /*'-','M','O','D'*/19140637723787309L
						| *(long*)(c + 25) - /*'I','F','I','A'*/18296187023392841L
						| (long)(*(uint*)(c + 29) - /*'B','L'*/4980802u)
						| (c[31] - 'E')) == 0L && s.isNextCharValid(32u) )
				{
				s.buf_offset += 32;
				bool bScanEndTag3;
				_ChoiceValue5 = BLUEPRINT_POLICY_NOT_MODIFIABLE.Parse(s, out bScanEndTag3);
				if (bScanEndTag3)
				{
				s.EnsureAhead (34);
				c = (ushort*)s.buf + s.buf_offset;
				if (((long)(*(uint*)c - /*'<','/'*/3080252u)
						| *(long*)(c + 2) - /*'B','L','U','E'*/19422138470236226L
						| *(long*)(c + 6) - /*'P','R','I','N'*/21955361721417808L
						| *(long*)(c + 10) - /*'T','-','P','O'*/22236866760474708L
						| *(long*)(c + 14) - /*'L','I','C','Y'*/25051560694841420L
						| *(long*)(c + 18) - /*'-','N','O','T'*/23644237351223341L
						| *(long*)(c + 22) - /*'-','M','O','D'*/19140637723787309L
						| *(long*)(c + 26) - /*'I','F','I','A'*/18296187023392841L
						| (long)(*(uint*)(c + 30) - /*'B','L'*/4980802u)
						| (c[32] - 'E')) != 0L
					)
				{
					s.Error_expecting_element_closetag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
				}
				s.buf_offset += 33;
				if (*((ushort*)s.buf + s.buf_offset) == '>'){
					s.buf_offset++;
				} else {
					s.Raise_expecting_token();
				}
				}
				}
				s.leave_element (); /*BLUEPRINT-POLICY-NOT-MODIFIABLE*/
				}
				if (_ChoiceValue5 == null)
				{
				s.enter_element ("BLUEPRINT-POLICY-SINGLE");
				s.EnsureAhead (25);
				c = (ushort*)s.buf + s.buf_offset;
				if (c[0] == '<' && c[18] == 'S' &&
					(*(long*)(c + 1) - /*'B','L','U','E'*/19422138470236226L
						| *(long*)(c + 5) - /*'P','R','I','N'*/21955361721417808L
						| *(long*)(c + 9) - /*'T','-','P','O'*/22236866760474708L
						| *(long*)(c + 13) - /*'L','I','C','Y'*/25051560694841420L
						| *(long*)(c + 17) - /*'-','S','I','N'*/21955361721483309L
						| (long)(*(uint*)(c + 21) - /*'G','L'*/4980807u)
						| (c[23] - 'E')) == 0L && s.isNextCharValid(24u) )
				{
				s.buf_offset += 24;
				bool bScanEndTag4;
				_ChoiceValue5 = BLUEPRINT_POLICY_SINGLE.Parse(s, out bScanEndTag4);
				if (bScanEndTag4)
				{
				s.EnsureAhead (26);
				c = (ushort*)s.buf + s.buf_offset;
				if (((long)(*(uint*)c - /*'<','/'*/3080252u)
						| *(long*)(c + 2) - /*'B','L','U','E'*/19422138470236226L
						| *(long*)(c + 6) - /*'P','R','I','N'*/21955361721417808L
						| *(long*)(c + 10) - /*'T','-','P','O'*/22236866760474708L
						| *(long*)(c + 14) - /*'L','I','C','Y'*/25051560694841420L
						| *(long*)(c + 18) - /*'-','S','I','N'*/21955361721483309L
						| (long)(*(uint*)(c + 22) - /*'G','L'*/4980807u)
						| (c[24] - 'E')) != 0L
					)
				{
					s.Error_expecting_element_closetag("BLUEPRINT-POLICY-SINGLE");
				}
				s.buf_offset += 25;
				if (*((ushort*)s.buf + s.buf_offset) == '>'){
					s.buf_offset++;
				} else {
					s.Raise_expecting_token();
				}
				}
				}
				s.leave_element (); /*BLUEPRINT-POLICY-SINGLE*/
				}
				if (_ChoiceValue5 == null) break;
				if (v.m_Choice == null)
					v.m_Choice = new List<ARObjectBase>(); /*List allocation*/
				v.m_Choice.Add(_ChoiceValue5);
			}
			if (v.m_Choice != null)
				v.m_Choice.TrimExcess();
				s.SkipWhitespace ();
			} else {
				s.SkipWhitespace ();
			}
			return v;
		// End of Parse(XmlScanContext, out bool)
		}
	// End of class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS
	}
// End of namespace ValreRex.ASLL
}

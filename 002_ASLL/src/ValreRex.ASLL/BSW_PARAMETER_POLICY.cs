/*
 * Converts a BSW-PARAMETER-POLICY XML element to and from an object with the attributes S and T
 * and three optional child elements, ENABLE-TAKE-ADDRESS, PER-INSTANCE-PARAMETER-REF and
 * VARIATION-POINT, always in that order. ToXml writes the start tag with escaped attributes, hands
 * each non-null child to its own ToXml, then closes the tag. FromXml wraps the string in a
 * scanner, and FromXml_0 reads the attributes and then the children directly from the scanner's
 * character buffer at position ip. Child parsers share that position and the ElemDepth/ElemStack
 * pair, so each one must leave ip just past what it consumed.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_PARAMETER_POLICY;
namespace ValreRex.ASLL
{
   	using System;
	using ValreRex.Xml.Helper;

    public partial class BSW_PARAMETER_POLICY : ARObjectBase
    {
		protected BOOLEAN m_ENABLE_TAKE_ADDRESS;
		/// <summary>
		/// type: BOOLEAN
		/// </summary>
		public BOOLEAN ENABLE_TAKE_ADDRESS { get { return m_ENABLE_TAKE_ADDRESS; } set { m_ENABLE_TAKE_ADDRESS = value; } }

		protected BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF m_PER_INSTANCE_PARAMETER_REF;
		/// <summary>
		/// type: BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF
		/// </summary>
		public BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF PER_INSTANCE_PARAMETER_REF { get { return m_PER_INSTANCE_PARAMETER_REF; } set { m_PER_INSTANCE_PARAMETER_REF = value; } }
	
		protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// type: VARIATION_POINT
		/// </summary>
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
	

		public override 
		void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml_0(sbXml, sTag, sType);
			// Only the outer call adds the line break; ToXml_0 ends right after '>', and children
			// get theirs from their own ToXml.
			sbXml.Append("\r\n");
		}

		internal 
		void ToXml_0(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the start tag only, allowing eight output characters per attribute
			// character for escaped forms; e.g. tag "BSW-PARAMETER-POLICY" (20), S null, T of
			// length 3 gives 5+20+5+0+5+24+20+12 = 91.
			int xn = 5 + sTag.Length + 5 + (S != null ? S.Length * 8 : 0) + 5 + (T != null ? T.Length * 8 : 0) + 20 + 12;
			sbXml.Reserve((uint)xn);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own.
			if (sType != "BSW-PARAMETER-POLICY")
			{
				sbXml.Append(" xsi:type=\"BSW-PARAMETER-POLICY\"");
			}
			if (S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEsc(S);
				sbXml.Append('"');
			}
			if (T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEsc(T);
				sbXml.Append('"');
			}
			sbXml.Append(">\r\n");
			if (m_ENABLE_TAKE_ADDRESS != null)
				m_ENABLE_TAKE_ADDRESS.ToXml(sbXml, "ENABLE-TAKE-ADDRESS", "BOOLEAN");
			if (m_PER_INSTANCE_PARAMETER_REF != null)
				m_PER_INSTANCE_PARAMETER_REF.ToXml(sbXml, "PER-INSTANCE-PARAMETER-REF", "BSW-PARAMETER-POLICYPER-INSTANCE-PARAMETER-REF");
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}


		#region "Static Object Materializer"


		/// <summary>
		/// Implementation of FromXml Idiom
		/// </summary>
		/// <param name="sXml">String that holds one root element</param>
		/// <returns>Object representing the root element</returns>
		/// <exception cref="XmlScanException"></exception>
		public static BSW_PARAMETER_POLICY FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlReader X = new XmlReader(sXml, "BSW-PARAMETER-POLICY", false))
			{
				bool dummy;
				// The top-level element has no enclosing caller, so the end-tag flag is discarded.
				return FromXml_0(X, out dummy);
			}
		}


		/// <summary>
		/// Compares s against the buffer at ip+offset with no bounds check of its own; every caller
		/// first calls X.Expect with at least the length being read.
		/// </summary>
		private unsafe
		static bool MatchAt(XmlReader X, uint offset, string s)
		{
			char* pc = X.pch + X.ip + offset;
			for (int i = 0; i < s.Length; i++)
			{
				if (pc[i] != s[i])
					return false;
			}
			return true;
		}


		internal unsafe
		static BSW_PARAMETER_POLICY FromXml_0(XmlReader X, out bool bScanEndTag)
        {
			BSW_PARAMETER_POLICY O = new BSW_PARAMETER_POLICY();
			bool _S = false, _T = false;
			// Each pass consumes one attribute, in any order; a repeated S or T throws
			// DuplicateAttribute, and anything other than '>' or "/>" is reported as an unknown
			// attribute.
			while (true)
			{
				X.SkipWhiteSpace();
				X.Expect(2);
				X.XmlName = "S";
				if (MatchAt(X, 0, "S="))
				{
					X.ip += 2;
					if (_S)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", X.LastProcessedLc);
					}
					O.m_S = X.ParseRestOfStringAttr();
					_S = true;
				}
				else
				{
					X.XmlName = "T";
					if (MatchAt(X, 0, "T="))
					{
						X.ip += 2;
						if (_T)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", X.LastProcessedLc);
						}
						O.m_T = X.ParseRestOfStringAttr();
						_T = true;
					}
					else
					{
						if (X.pch[X.ip + 0] == '>' || (X.pch[X.ip + 0] == '/' && X.pch[X.ip + 1] == '>'))
						{
							break;
						}
						X.FaultUnknownAttribute();
					}
				}
			}
			X.XmlName = null;
			// A plain '>' means content and an end tag follow; otherwise ScanElemToGt decides, and
			// the flag tells the caller whether to match the end tag.
			bScanEndTag = true;
			if (X.pch[X.ip + 0] == '>')
			{
				X.ip++;
			}
			else
			{
				bScanEndTag = X.ScanElemToGt();
			}
			if (bScanEndTag)
			{
				X.SkipWhiteSpace();
				// Each child is optional: if its start tag does not match, nothing is consumed and
				// the next child is tried, so an element out of order is left for the caller.
				X.ElemDepth++;
				X.ElemStack[X.ElemDepth] = "ENABLE-TAKE-ADDRESS";
				// 21 = the 20 characters of "<ENABLE-TAKE-ADDRESS" plus the one IsNameEnd(20)
				// inspects, so a longer name with the same prefix is not taken.
				X.Expect(21);
				if (MatchAt(X, 0, "<ENABLE-TAKE-ADDRESS") && X.IsNameEnd(20))
				{
				    X.ip += 20;
					bool b;
					O.m_ENABLE_TAKE_ADDRESS = BOOLEAN.FromXml_0(X, out b);
					if (b)
					{
						// "</ENABLE-TAKE-ADDRESS" is 21 characters, plus the '>' that normally
						// follows; ScanToGt covers anything else before '>'.
						X.Expect(22);
						if (!MatchAt(X, 0, "</ENABLE-TAKE-ADDRESS"))
						{
							X.FaultExpectedEndElement("ENABLE-TAKE-ADDRESS");
						}
						X.ip += 21;
						if (X.pch[X.ip + 0] == '>')
						{
							X.ip++;
						}
						else
						{
							X.ScanToGt();
						}
					}
				}
				// ElemDepth must return to this element's level before the next sibling is tried.
				X.ElemDepth--;
				X.SkipWhiteSpace();
				X.ElemDepth++;
				X.ElemStack[X.ElemDepth] = "PER-INSTANCE-PARAMETER-REF";
				X.Expect(28);
				if (MatchAt(X, 0, "<PER-INSTANCE-PARAMETER-REF") && X.IsNameEnd(27))
				{
				    X.ip += 27;
					bool b;
					O.m_PER_INSTANCE_PARAMETER_REF = BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF.FromXml_0(X, out b);
					if (b)
					{
						X.Expect(29);
						if (!MatchAt(X, 0, "</PER-INSTANCE-PARAMETER-REF"))
						{
							X.FaultExpectedEndElement("PER-INSTANCE-PARAMETER-REF");
						}
						X.ip += 28;
						if (X.pch[X.ip + 0] == '>')
						{
							X.ip++;
						}
						else
						{
							X.ScanToGt();
						}
					}
				}
				X.ElemDepth--;
				X.SkipWhiteSpace();
				X.ElemDepth++;
				X.ElemStack[X.ElemDepth] = "VARIATION-POINT";
				X.Expect(17);
				if (MatchAt(X, 0, "<VARIATION-POINT") && X.IsNameEnd(16))
				{
				    X.ip += 16;
					bool b;
					O.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_0(X, out b);
					if (b)
					{
						X.Expect(18);
						if (!MatchAt(X, 0, "</VARIATION-POINT"))
						{
							X.FaultExpectedEndElement("VARIATION-POINT");
						}
						X.ip += 17;
						if (X.pch[X.ip + 0] == '>')
						{
							X.ip++;
						}
						else
						{
							X.ScanToGt();
						}
					}
				}
				X.ElemDepth--;
				X.SkipWhiteSpace();
			}
			else
			{
				// Empty element ("/>"): no children are read and all three fields stay null.
				X.SkipWhiteSpace();
			}
			return O;
		}


		#endregion

    }
}

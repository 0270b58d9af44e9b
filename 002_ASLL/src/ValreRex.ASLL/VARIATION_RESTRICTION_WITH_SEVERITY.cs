/*
 * Maps one variation-restriction element to an object and back. ToXmlHelp writes the optional S
 * and T attributes and the SEVERITY, VARIATION and VALID-BINDING-TIMES children, and FromXmlHelp
 * reads them from a scanner. The public ToXml and FromXml wrap these helpers, which nested readers
 * and writers call directly. Reading tries each child once, in that fixed order, so a missing
 * child leaves its field null. Each child's closing tag is checked by this reader rather than by
 * the child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIATION_RESTRICTION_WITH_SEVERITY;
using ValreRex.Xml.Helper;

/// <summary>
/// The CS representation of the ARXML schema.
/// </summary>
namespace ValreRex.ASLL
{
public partial class VARIATION_RESTRICTION_WITH_SEVERITY : ARObjectBase
{
	/// <summary>
	/// Each child field stays null when the element is absent, and ToXmlHelp writes only the
	/// non-null ones.
	/// </summary>
	protected SEVERITY_ENUM m_SEVERITY;
	protected BOOLEAN m_VARIATION;
	protected VARIATION_RESTRICTION_WITH_SEVERITYVALID_BINDING_TIMES m_VALID_BINDING_TIMES;

	public SEVERITY_ENUM SEVERITY
	{
		get => m_SEVERITY;
		set => m_SEVERITY = value;
	}

	public BOOLEAN VARIATION
	{
		get => m_VARIATION;
		set => m_VARIATION = value;
	}

	public VARIATION_RESTRICTION_WITH_SEVERITYVALID_BINDING_TIMES VALID_BINDING_TIMES
	{
		get => m_VALID_BINDING_TIMES;
		set => m_VALID_BINDING_TIMES = value;
	}

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		VH.CheckStack();
		ToXmlHelp(sbXml, sTag, sType);
		// The helper stops right after the closing tag, and only this public entry adds the
		// trailing CRLF.
		sbXml.Write('\r', '\n');
	}

	internal void ToXmlHelp(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Sizes the buffer for the start tag as fixed slack plus the tag length, with eight chars
		// per attribute character to leave room for escaping. With a 35-char tag and no S or T
		// this is 5+35+5+5+35+12 = 97.
		var lCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 +
		                (m_T != null ? m_T.Length * 8 : 0) + 35 +
		                12;
		sbXml.EnsureBuffer((uint)lCapacity);
		sbXml.Write('<');
		sbXml.Write(sTag);
		// The xsi:type attribute is written only when the slot's declared type differs, so an
		// element in a slot of this exact type stays untyped.
		if (sType != "VARIATION-RESTRICTION-WITH-SEVERITY")
			sbXml.Write(" xsi:type=\"VARIATION-RESTRICTION-WITH-SEVERITY\"");
		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteEscaped(m_S);
			sbXml.Write('"');
		} // if (m_S != null)
		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteEscaped(m_T);
			sbXml.Write('"');
		} // if (m_T != null)
		sbXml.Write('>', '\r', '\n');
		if (m_SEVERITY != null)
		{
			m_SEVERITY.ToXml(sbXml, "SEVERITY", "SEVERITY-ENUM");
		} // if (m_SEVERITY != null)
		if (m_VARIATION != null)
		{
			m_VARIATION.ToXml(sbXml, "VARIATION", "BOOLEAN");
		} // if (m_VARIATION != null)
		if (m_VALID_BINDING_TIMES != null)
		{
			m_VALID_BINDING_TIMES.ToXml(sbXml, "VALID-BINDING-TIMES");
		} // if (m_VALID_BINDING_TIMES != null)
		sbXml.CloseTag(sTag);
	}

	public static VARIATION_RESTRICTION_WITH_SEVERITY FromXml(string sXml)
	{
		VH.CheckStack();
		using XmlScanner S = new XmlScanner(sXml, "VARIATION-RESTRICTION-WITH-SEVERITY", false);
		return FromXmlHelp(S, out _);
	}

	/// <summary>
	/// Expects the scanner inside the start tag, just after the element name. bScanEndTag is true
	/// after a '&gt;' and otherwise takes CheckEndTag's result. When it is true, the caller must
	/// verify the closing tag, as this method does for its own children.
	/// </summary>
	internal static unsafe VARIATION_RESTRICTION_WITH_SEVERITY FromXmlHelp(XmlScanner S, out bool bScanEndTag)
	{
		VARIATION_RESTRICTION_WITH_SEVERITY self = new VARIATION_RESTRICTION_WITH_SEVERITY();
		bool bGotAttributeS = false, bGotAttributeT = false;
		// Each pass skips to the next token and compares the next characters, read as one 32-bit
		// value, against a constant for S and then for T. A repeated S or T throws
		// DuplicateAttribute, and any other attribute goes to FCAttribute.
		while (true)
		{
			S.GetToken();
			S.EnsureBuffer(2);
			S.AName = "S";
			if (*(uint*)(S.Buffer + S.I) == 3997779)
			{
				S.I += (uint)2;
				if (bGotAttributeS)
					throw new XmlScanException(Error.DuplicateAttribute, "S", S.sDocument);
				self.m_S = S.GetAttributeValue();
				bGotAttributeS = true;
				continue;
			}

			S.AName = "T";
			if (*(uint*)(S.Buffer + S.I) == 3997780)
			{
				S.I += (uint)2;
				if (bGotAttributeT)
					throw new XmlScanException(Error.DuplicateAttribute, "T", S.sDocument);
				self.m_T = S.GetAttributeValue();
				bGotAttributeT = true;
				continue;
			}

			// Both '>' and '/>' end the loop with the cursor still on that character for the check
			// below.
			if ((*(S.Buffer + S.I) == '>') || ((*(S.Buffer + S.I) == '/') && (*(S.Buffer + S.I + 1) == '>')))
				break;
			S.FCAttribute();
		}
		S.AName = null;
		bScanEndTag = true;
		if (*(S.Buffer + S.I) == '>')
		{
			++S.I;
		}
		else
		{
			bScanEndTag = S.CheckEndTag();
		}
		if (bScanEndTag)
		{
			S.GetToken();
			// Pushes the expected child name on the scanner's name stack. The matching pop runs
			// whether or not the child was present, which keeps the depth balanced.
			++S.LName;
			S.Name[S.LName] = "SEVERITY";
			S.EnsureBuffer(10);
			// Subtracting each constant and OR-ing the differences gives zero only if every word
			// matches, so one test covers the whole opening name.
			if (*(S.Buffer + S.I) == '<' && *(S.Buffer + S.I + 3) == 'V' &&
			    ((*(long*)(S.Buffer + S.I + 1) - 19422142764744787) | (*(long*)(S.Buffer + S.I + 5) - 25051633709285458)) == 0 &&
			    (S.CheckMinText(9)))
			{
				S.I += (uint)9;
				var bLocalValid = false;
				// When bLocalValid is true the child had content and its closing tag is checked
				// here; when it is false that check is skipped.
				self.m_SEVERITY = SEVERITY_ENUM.FromXmlHelp(S, out bLocalValid);
				if (bLocalValid)
				{
					S.EnsureBuffer(11);
					// A mismatched closing tag goes to Expected with the child's name. After
					// skipping the name, a '>' is consumed directly and anything else goes to
					// ScanEndTag.
					if ((((long)*(uint*)(S.Buffer + S.I) - 3080252) | (*(long*)(S.Buffer + S.I + 2) - 19422142764744787) |
					    (*(long*)(S.Buffer + S.I + 6) - 25051633709285458)) != 0) S.Expected("SEVERITY");
					S.I += (uint)10;
					if (*(S.Buffer + S.I) == '>')
					{
						++S.I;
					}
					else
					{
						S.ScanEndTag();
					}
				} // if (bLocalValid)
			}
			--S.LName;
			S.GetToken();
			++S.LName;
			S.Name[S.LName] = "VARIATION";
			S.EnsureBuffer(11);
			if (*(S.Buffer + S.I) == '<' && *(S.Buffer + S.I + 3) == 'R' &&
			    ((*(long*)(S.Buffer + S.I + 1) - 20548025491456086) | (*(long*)(S.Buffer + S.I + 5) - 22236836698259521) |
			     ((long)*(ushort*)(S.Buffer + S.I + 9) - 78)) == 0 &&
			    (S.CheckMinText(10)))
			{
				S.I += (uint)10;
				var bLocalValid = false;
				self.m_VARIATION = BOOLEAN.FromXmlHelp(S, out bLocalValid);
				if (bLocalValid)
				{
					S.EnsureBuffer(12);
					if ((((long)*(uint*)(S.Buffer + S.I) - 3080252) | (*(long*)(S.Buffer + S.I + 2) - 20548025491456086) |
					    (*(long*)(S.Buffer + S.I + 6) - 22236836698259521) |
					    ((long)*(ushort*)(S.Buffer + S.I + 10) - 78)) != 0) S.Expected("VARIATION");
					S.I += (uint)11;
					if (*(S.Buffer + S.I) == '>')
					{
						++S.I;
					}
					else
					{
						S.ScanEndTag();
					}
				} // if (bLocalValid)
			}
			--S.LName;
			S.GetToken();
			++S.LName;
			S.Name[S.LName] = "VALID-BINDING-TIMES";
			S.EnsureBuffer(21);
			if (*(S.Buffer + S.I) == '<' && *(S.Buffer + S.I + 3) == 'L' &&
			    ((*(long*)(S.Buffer + S.I + 1) - 20547999721652310) | (*(long*)(S.Buffer + S.I + 5) - 20547956770668612) |
			     (*(long*)(S.Buffer + S.I + 9) - 21955361720500302) | (*(long*)(S.Buffer + S.I + 13) - 20548034080079943) |
			     ((long)*(uint*)(S.Buffer + S.I + 17) - 4522061) |
			     ((long)*(ushort*)(S.Buffer + S.I + 19) - 83)) == 0 &&
			    (S.CheckMinText(20)))
			{
				S.I += (uint)20;
				var bLocalValid = false;
				self.m_VALID_BINDING_TIMES =
					VARIATION_RESTRICTION_WITH_SEVERITYVALID_BINDING_TIMES.FromXmlHelp(S, out bLocalValid);
				if (bLocalValid)
				{
					S.EnsureBuffer(22);
					if ((((long)*(uint*)(S.Buffer + S.I) - 3080252) | (*(long*)(S.Buffer + S.I + 2) - 20547999721652310) |
					    (*(long*)(S.Buffer + S.I + 6) - 20547956770668612) |
					    (*(long*)(S.Buffer + S.I + 10) - 21955361720500302) |
					    (*(long*)(S.Buffer + S.I + 14) - 20548034080079943) |
					    ((long)*(uint*)(S.Buffer + S.I + 18) - 4522061) |
					    ((long)*(ushort*)(S.Buffer + S.I + 20) - 83)) != 0) S.Expected("VALID-BINDING-TIMES");
					S.I += (uint)21;
					if (*(S.Buffer + S.I) == '>')
					{
						++S.I;
					}
					else
					{
						S.ScanEndTag();
					}
				} // if (bLocalValid)
			}
			--S.LName;
			// Moves to the token after the last child, and a token that matched none of the
			// children is not consumed here.
			S.GetToken();
		}
		else
		{
			// For a self-closed element no children are read, but the scanner still advances to
			// the next token.
			S.GetToken();
		}
		return self;
	}
}
}

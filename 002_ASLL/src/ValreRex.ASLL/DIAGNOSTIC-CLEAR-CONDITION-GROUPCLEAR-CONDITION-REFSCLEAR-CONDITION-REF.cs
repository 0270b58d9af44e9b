/*
 * Writes and reads a single reference element. It has a required DEST enum attribute, optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX held in inherited fields, and a text
 * value. WriteXmlContent emits the attributes that are set and then the escaped text. ReadXml
 * scans attributes in a loop until the start tag closes and rejects any known attribute that
 * appears twice. It requires DEST to be present, then reads the element text into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFSCLEAR_CONDITION_REF;
using System.Text;

namespace ValreRex.ASLL
{
	/// <summary>
	/// https://www.asam.net/index.php?eID=dumpFile&t=f&f=3951&token=5f948beb5cbaab722ca4acfb1703ed01c1cd3931#_DIAGNOSTIC-CLEAR-CONDITION-GROUPCLEAR-CONDITION-REFSCLEAR-CONDITION-REF<br/>
	/// This element stores the reference to the element (DIAGNOSTIC-CLEAR-CONDITION-GROUPCLEAR-CONDITION-REFSCLEAR-CONDITION-REF)<br/>
	/// type = DIAGNOSTIC-CLEAR-CONDITION-GROUPCLEAR-CONDITION-REFSCLEAR-CONDITION-REF extends REF
	/// </summary>
	public class DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFSCLEAR_CONDITION_REF  : ARRefBase 
	{
		/// <summary>1(T)-iws</summary>
		protected DIAGNOSTIC_CLEAR_CONDITION__SUBTYPES_ENUM
			m_DEST;
		/// <summary>
		/// Holds the element's text content; it stays null when the element was read without
		/// content or never assigned.
		/// </summary>
		protected string m_Value;

		public DIAGNOSTIC_CLEAR_CONDITION__SUBTYPES_ENUM DEST
		{ 
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{ 
			get { return m_Value; }
			set { m_Value = value; }
		}


		/// <summary>
		/// Write to XML stream
		/// </summary>
		/// <param name="sbXml">XML stream</param>
		/// <param name="sTag">Tag of the XML element</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
Guard.Check();
			WriteXmlContent(sbXml, sTag, sType);

 			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
 			// Estimates buffer space from fixed overheads plus 8 per character of each present
 			// attribute, but not the text value; for a 19-character tag with only S = "ab" this
 			// gives 5+19+8+26+5+16+5+8+19+9+71+12 = 203.
 			int Hs= 5 + sTag.Length +
				8 + 
				26 +
 				5 + (m_S!=null ? m_S.Length*8 : 0) +
 				5 + (m_T!=null ? m_T.Length*8 : 0) +
 				8 + (m_BASE!=null ? m_BASE.Length*8 : 0) +
 				19 + (m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0) +
 				9 + (m_INDEX!=null ? m_INDEX.Length*8 : 0) +71 + 12;
			sbXml.Reserve((uint)Hs);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller expects a different type
			// name, so a parent that expects exactly this type gets no type attribute.
			if(sType != "DIAGNOSTIC-CLEAR-CONDITION-GROUPCLEAR-CONDITION-REFSCLEAR-CONDITION-REF")
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-CLEAR-CONDITION-GROUPCLEAR-CONDITION-REFSCLEAR-CONDITION-REF\"");
			sbXml.Append(" DEST=\"");
			// Only DEST values below 1 are looked up in the literal table; for any other value the
			// attribute is written with empty quotes.
			if((int)m_DEST < 1)
				sbXml.AppendRaw(EnumLiterals.DiagnosticClearConditionSubtypes[(int)m_DEST]);
			sbXml.Append('"');
			// Each optional attribute is emitted only when non-null, with its value escaped, so an
			// empty string still produces the attribute.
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
				// A null Value produces an element with nothing between its tags.
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}

		//------------------------------
		/// <summary>
		/// Read from XML string
		/// </summary>
		/// <param name="sXml">XML string</param>
		public static DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFSCLEAR_CONDITION_REF FromXml(string sXml)
		{
Guard.Check();
			using(XmlScanner scanner = new  XmlScanner(sXml, "CLEAR-CONDITION-REF", false))
			{
				bool bScanEndTag;
				return ReadXml(scanner, out bScanEndTag);
			} // end using
		}

		/// <summary>
		/// The scanner must be positioned just after the element name; attributes are read first,
		/// then the text content.
		/// </summary>
		internal static unsafe DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFSCLEAR_CONDITION_REF ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFSCLEAR_CONDITION_REF _vaResult = new  DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFSCLEAR_CONDITION_REF();

			// These flags record which attributes have been seen so that duplicates throw
			// DuplicateAttributes; only the DEST flag is also checked afterwards as mandatory.
			bool _bRequiredDEST = false;
			bool _bRequiredS = false;
			bool _bRequiredT = false;
			bool _bRequiredBASE = false;
			bool _bRequiredBLUEPRINT_VALUE = false;
			bool _bRequiredINDEX = false;

			while(true)
			{
				s.SkipWhitespace ();
				// The widest name test reads up to offset 15, so 16 characters are reserved before
				// any test runs.
				s.Reserve(16);
				// CurrentAttribute is set before each test so that errors raised while scanning
				// refer to the attribute being tried.
				s.CurrentAttribute = "DEST";
				if(s.Buffer[s.Position +1] == 'E' && 
					(*(long*)(s.Buffer + s.Position)- 23644254530502724 |
					(s.Buffer[s.Position +4] - 61))==0)
				{
					// A match covers the name and the character after it, so the position moves
					// past both.
					s.Position+= 5;
					// required
					if(_bRequiredDEST) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttributes, "DEST", s.Location);
					// ReadEnum returns the index of the matching literal in the table, and that
					// index is cast directly to the enum.
					_vaResult.m_DEST = (DIAGNOSTIC_CLEAR_CONDITION__SUBTYPES_ENUM)s.ReadEnum (EnumLiterals.DiagnosticClearConditionSubtypes);
					_bRequiredDEST = true;
					continue;
				}
				s.CurrentAttribute = "S";
				// One-letter names are checked together with the next character in a single 32-bit
				// read, so the position advances by 2.
				if(*(uint*)(s.Buffer + s.Position) == 3997779u)
				{
					s.Position+= 2;
					if(_bRequiredS) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttributes, "S", s.Location);
					_vaResult.m_S = s.ReadAttribute ();
					_bRequiredS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if(*(uint*)(s.Buffer + s.Position) == 3997780u)
				{
					s.Position+= 2;
					if(_bRequiredT) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttributes, "T", s.Location);
					_vaResult.m_T = s.ReadAttribute ();
					_bRequiredT = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if(s.Buffer[s.Position +1] == 'A' && 
					(*(long*)(s.Buffer + s.Position)- 19422129879580738 |
					(s.Buffer[s.Position +4] - 61))==0)
				{
					s.Position+= 5;
					if(_bRequiredBASE) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttributes, "BASE", s.Location);
					_vaResult.m_BASE = s.ReadAttribute ();
					_bRequiredBASE = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if(s.Buffer[s.Position +1] == 'L' && 
					( (*(long*)(s.Buffer + s.Position)- 19422138470236226) |
					(*(long*)(s.Buffer + s.Position +4)- 21955361721417808) | 
					(*(long*)(s.Buffer + s.Position +8)- 18296242856329300) |
					(*(long*)(s.Buffer + s.Position +12)- 17170269937664076)) ==0)
				{
                    s.Position += 16;
                    if (_bRequiredBLUEPRINT_VALUE)
						throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttributes, "BLUEPRINT-VALUE", s.Location);
					_vaResult.m_BLUEPRINT_VALUE = s.ReadAttribute ();
					_bRequiredBLUEPRINT_VALUE = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				if(s.Buffer[s.Position +1] == 'N' && 
					( (*(long*)(s.Buffer + s.Position)- 19422065455923273) |
					(*(uint*)(s.Buffer + s.Position +4) - 3997784u))==0)
				{
					s.Position+= 6;
					if(_bRequiredINDEX) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttributes, "INDEX", s.Location);
					_vaResult.m_INDEX = s.ReadAttribute ();
					_bRequiredINDEX = true;
					continue;
				}
				// The loop ends at '>' or '/>'; any other unrecognized attribute is passed to
				// SkipAttribute and ignored.
				if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position+ 1] == '>')) break;
				s.SkipAttribute();
			} // end while
			s.CurrentAttribute = null;
			// When DEST is absent, the error names the element type rather than the attribute.
			if(!_bRequiredDEST)
				throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.UnexistentAttributes, "DIAGNOSTIC-CLEAR-CONDITION-GROUPCLEAR-CONDITION-REFSCLEAR-CONDITION-REF", s.Location);

			bScanEndTag=true;
			// A '>' here is consumed directly; otherwise ScanValueStartTagEnd decides whether
			// there is content to read.
			if(s.Buffer[s.Position] == '>')
				s.Position++;
			else
				bScanEndTag=s.ScanValueStartTagEnd ();

			if(bScanEndTag)
			{
				// Text is gathered in two parts and joined, so Value becomes a string, possibly
				// empty, whenever the element has content.
				string l0Value = s.ReadText();
				_vaResult.m_Value = new StringBuilder(l0Value).Append(s.ReadRemainingText()).ToString();

				s.SkipWhitespace ();
			}
			else s.SkipWhitespace ();

			return _vaResult;
		} // End of method static CLEAR-CONDITION-REF ReadXml ()
	} // End of class DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFSCLEAR_CONDITION_REF : REF
}

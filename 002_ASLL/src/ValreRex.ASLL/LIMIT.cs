/*
 * Models a LIMIT element that has optional attributes and a mixed list of child references and
 * text, and converts it to and from XML. Properties hold the attribute values. Each enum-typed
 * value is paired with a Specified flag that its setter raises and the writer checks, and
 * SHORT_LABEL can be checked against a name pattern when it is set. ToXml writes the start tag
 * with every attribute that is present, then each child in list order, then the end tag. FromXml
 * and XScanLIMIT read the same shape back: attributes in any order, each at most once, then child
 * elements or text until none match.
 */
using ValreRex.Xml.Dialects.File_LIMIT;
using System;
using System.Collections.Generic;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	///  Repräsentiert eine Grenzendarstellung des datenmöglichen Wertes
	/// </summary>
	public partial class LIMIT: ARObjectBase
	{
		protected BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;
		/// <summary>
		/// Set true by the BINDING_TIME setter and by the scanner. __ToXml writes BINDING-TIME only
		/// while this is true, so clearing it hides the attribute without resetting the stored
		/// value.
		/// </summary>
		protected bool m_BINDING_TIMESpecified = false;
		protected string m_BLUEPRINT_VALUE;
		protected string m_SD;
		/// <summary>
		///  Kurzname
		/// </summary>
		protected string m_SHORT_LABEL;
		protected INTERVAL_TYPE_ENUM__SIMPLE m_INTERVAL_TYPE;
		/// <summary>
		/// Works like the BINDING_TIME flag: it gates whether INTERVAL-TYPE is written,
		/// independently of m_INTERVAL_TYPE.
		/// </summary>
		protected bool m_INTERVAL_TYPESpecified = false;
		/// <summary>
		/// Holds the children in document order as SYSC_STRING_REF, SYSC_REF or XString items. It
		/// stays null until the scanner finds a first child, so an element with no children yields
		/// a null list rather than an empty one.
		/// </summary>
		protected List<object> m_Choice;
		public BINDING_TIME_ENUM__SIMPLE BINDING_TIME
		{
			get
			{
				return this.m_BINDING_TIME;
			}
			set
			{
				this.m_BINDING_TIME = value;
				this.m_BINDING_TIMESpecified = true;
			}
		}
		public bool BINDING_TIMESpecified
		{
			get
			{
				return this.m_BINDING_TIMESpecified;
			}
			set
			{
				this.m_BINDING_TIMESpecified = value;
			}
		}
		public string BLUEPRINT_VALUE
		{
			get
			{
				return this.m_BLUEPRINT_VALUE;
			}
			set
			{
				this.m_BLUEPRINT_VALUE = value;
			}
		}
		public string SD
		{
			get
			{
				return this.m_SD;
			}
			set
			{
				this.m_SD = value;
			}
		}
		/// <summary>
		/// Same expression that SHORT_LABELCheck uses, but without the ^ and $ anchors, so on its
		/// own it does not force a whole-string match.
		/// </summary>
		public string SHORT_LABELPattern
		{
			get
			{
				return @"[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?";
			}
		}
		/// <summary>
		///  Kurzname
		/// </summary>
		public string SHORT_LABEL
		{
			get
			{
				return this.m_SHORT_LABEL;
			}
			set
			{
				// Constraint prüfen 
				if (value != null && XmlSettings.CheckPatternAtSet == true)
				{
					// A null value is always accepted and clears the label. A non-null value is
					// validated only when XmlSettings.CheckPatternAtSet is true; otherwise any
					// string is stored as is.
					if (!this.SHORT_LABELCheck(value)) throw new XmlScanException(Error.ConstraintFailure, nameof(SHORT_LABEL));
				}
				this.m_SHORT_LABEL = value;
			}
		}
		public bool SHORT_LABELCheck(string s)
		{
			// Anchored pattern: the first character is a letter, every underscore must be followed
			// by a letter or digit, and one trailing underscore is allowed. For example, "ab_c"
			// and "ab_" pass, while "a__b" and "1a" fail. A new Regex is built on each call.
			System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?$");
			return re.IsMatch(s);
		}
		public INTERVAL_TYPE_ENUM__SIMPLE INTERVAL_TYPE
		{
			get
			{
				return this.m_INTERVAL_TYPE;
			}
			set
			{
				this.m_INTERVAL_TYPE = value;
				this.m_INTERVAL_TYPESpecified = true;
			}
		}
		public bool INTERVAL_TYPESpecified
		{
			get
			{
				return this.m_INTERVAL_TYPESpecified;
			}
			set
			{
				this.m_INTERVAL_TYPESpecified = value;
			}
		}
		public List<object> Choice
		{
			get
			{
				return this.m_Choice;
			}
			set
			{
				this.m_Choice = value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml,string sTag, string sType)
		{
			// __ToXml writes no line break itself; only this public entry appends CRLF after the
			// element.
			XmlRuntime.EnsureInitialized();
			this.__ToXml(sbXml,sTag, sType);
			sbXml.Append("\r\n");
		}
		internal void __ToXml(XmlStreamWriter sbXml,string sTag, string sType)
		{
			// Upper-bound size for the start tag, attributes and end tag: fixed allowances per
			// attribute plus eight per string character. For sTag "LIMIT" with every string null,
			// the sum is 144. The expression has no term for the Choice children.
			int __Len = 
			(5 + sTag.Length) + 
			5 + (m_S != null ? m_S.Length * 8 : 0) + 
			5 + (m_T != null ? m_T.Length * 8 : 0) + 
			16 + 
			20 + 
			19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 
			6 + (m_SD != null ? m_SD.Length * 8 : 0) + 
			15 + (m_SHORT_LABEL != null ? m_SHORT_LABEL.Length * 8 : 0) + 
			17 + 
			8 + 
			5 + 
			1 +
			11 + sTag.Length + 1;
			sbXml.Expand((uint)__Len); // Allocate buffer for worst case estimation
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Attribut xsi:type, falls der generierte Typname vom tatsächlichen Typnamen abweicht
			if (sType != "LIMIT")
			{
				sbXml.Append(" xsi:type=\"LIMIT\"");
			}
			// Attribute S
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append(XmlIdent.AsAttribute(this.m_S));
				sbXml.Append('"');
			}
			// Attribute T
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append(XmlIdent.AsAttribute(this.m_T));
				sbXml.Append('"');
			}
			// Attribute BINDING_TIME
			if (this.m_BINDING_TIMESpecified == true)
			{
				sbXml.Append(" BINDING-TIME=\"");
				// A value outside 0..3 has no text looked up, so the attribute is written with an
				// empty value instead of throwing.
				if ((int)this.m_BINDING_TIME < 4)
				{
				sbXml.Append(EnumTexts.BINDING_TIME[(int)this.m_BINDING_TIME]);
				}
				sbXml.Append('"');
			}
			// Attribute BLUEPRINT_VALUE
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Append(XmlIdent.AsAttribute(this.m_BLUEPRINT_VALUE));
				sbXml.Append('"');
			}
			// Attribute SD
			if (this.m_SD != null)
			{
				sbXml.Append(" SD=\"");
				sbXml.Append(XmlIdent.AsAttribute(this.m_SD));
				sbXml.Append('"');
			}
			// Attribute SHORT_LABEL
			if (this.m_SHORT_LABEL != null)
			{
				sbXml.Append(" SHORT-LABEL=\"");
				sbXml.Append(XmlIdent.AsAttribute(this.m_SHORT_LABEL));
				sbXml.Append('"');
			}
			// Attribute INTERVAL_TYPE
			if (this.m_INTERVAL_TYPESpecified == true)
			{
				sbXml.Append(" INTERVAL-TYPE=\"");
				// Same guard as for BINDING-TIME, with valid indexes 0..2.
				if ((int)this.m_INTERVAL_TYPE < 3)
				{
				sbXml.Append(EnumTexts.INTERVAL_TYPE[(int)this.m_INTERVAL_TYPE]);
				}
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// Child-Elemente 
			if (this.m_Choice != null)
			{
				// Each item is tested against all three kinds in turn; an item of any other type
				// writes nothing.
				foreach (Object o in m_Choice)
				{
			SYSC_STRING_REF o_SYSC_STRING_REF = o as SYSC_STRING_REF;
			if (o_SYSC_STRING_REF != null)
			{
						o_SYSC_STRING_REF.ToXml_impl(sbXml,"SYSC-STRING-REF","SYSC-STRING-REF");
			}
			SYSC_REF o_SYSC_REF = o as SYSC_REF;
			if (o_SYSC_REF != null)
			{
						o_SYSC_REF.ToXml_impl(sbXml,"SYSC-REF","SYSC-REF");
			}
			if (o is XString)
			{
				XString xs = (XString)o;
				sbXml.Append(XmlIdent.AsElement(xs));
			};
				}
			}
			// Ende-Tag
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		// XML-Element aus XML-Text generieren
		public static LIMIT FromXml(string sXml)
		{
			XmlRuntime.EnsureInitialized();
			// The scanner is disposed when parsing ends, including on an exception. The end-tag
			// flag from XScanLIMIT is not needed here and is discarded.
			using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "LIMIT", false))
			{
				bool bScanEndTag;
				LIMIT x = XScanLIMIT(xs, out bScanEndTag);
				return x;
			}
		}
		/// <summary>
		/// Reads the attributes starting at s.iPos, then the children, and leaves s.iPos after the
		/// element's content. bScanEndTag is true when the start tag closed with '&gt;', and
		/// otherwise comes from XmlScanEmptyElementEnd.
		/// </summary>
		internal static unsafe LIMIT XScanLIMIT(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			LIMIT x = new LIMIT();
			// One flag per attribute, so a second occurrence of the same attribute raises
			// DuplicatedAttribute instead of overwriting the first value.
			bool bFoundS = false;
			bool bFoundT = false;
			bool bFoundBINDING_TIME = false;
			bool bFoundBLUEPRINT_VALUE = false;
			bool bFoundSD = false;
			bool bFoundSHORT_LABEL = false;
			bool bFoundINTERVAL_TYPE = false;
			do
			{
				s.XmlScanSkipWhiteSpace();
				// Suche Attribute
				s.SetXPathState(16);
				{
					// Each branch compares raw characters at the current position through one or
					// more wide reads. A match records the name for error reporting and moves iPos
					// past it, for example 13 positions for the 12-character BINDING-TIME.
					s.c = &s.s[s.iPos];
					if  (*(uint*)(s.c+0*1) == 3997779 )
					{
						s.sScanTagName = "S";
						s.iPos += 2;
						// Attribut S -> m_S
						if (bFoundS) throw new XmlScanException(Error.DuplicatedAttribute, "S", s.sFilename);
						x.m_S = s.XmlScanString();
						bFoundS = true;
					}
					else if  (*(uint*)(s.c+0*1) == 3997780 )
					{
						s.sScanTagName = "T";
						s.iPos += 2;
						// Attribut T -> m_T
						if (bFoundT) throw new XmlScanException(Error.DuplicatedAttribute, "T", s.sFilename);
						x.m_T = s.XmlScanString();
						bFoundT = true;
					}
					else if  (*(ushort*)(s.c+1*1) == 73 &&(*(long*)(s.c+0*1)-19140633428557890L | *(long*)(s.c+4*1)-12666678899769417L | *(long*)(s.c+8*1)-19422104110301268L | (int)(*(ushort*)(s.c+12*1))-61) == 0 )
					{
						s.sScanTagName = "BINDING-TIME";
						s.iPos += 13;
						// Attribut BINDING-TIME -> m_BINDING_TIME
						if (bFoundBINDING_TIME) throw new XmlScanException(Error.DuplicatedAttribute, "BINDING-TIME", s.sFilename);
						x.m_BINDING_TIME = (BINDING_TIME_ENUM__SIMPLE)s.XmlScanEnum(EnumTexts.BINDING_TIME);
						// The field is written directly, bypassing the property setter, so the
						// flag must be raised here by hand.
						x.m_BINDING_TIMESpecified = true;
						bFoundBINDING_TIME = true;
					}
					else if  (*(ushort*)(s.c+1*1) == 76 &&(*(long*)(s.c+0*1)-19422138470236226L | *(long*)(s.c+4*1)-21955361721417808L | *(long*)(s.c+8*1)-18296242856329300L | *(long*)(s.c+12*1)-17170269937664076L) == 0 )
					{
						s.sScanTagName = "BLUEPRINT-VALUE";
						s.iPos += 16;
						// Attribut BLUEPRINT-VALUE -> m_BLUEPRINT_VALUE
						if (bFoundBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.sFilename);
						x.m_BLUEPRINT_VALUE = s.XmlScanString();
						bFoundBLUEPRINT_VALUE = true;
					}
					else if  (*(uint*)(s.c+0*1) == 4456531 && *(ushort*)(s.c+2*1) == 61 )
					{
						s.sScanTagName = "SD";
						s.iPos += 3;
						// Attribut SD -> m_SD
						if (bFoundSD) throw new XmlScanException(Error.DuplicatedAttribute, "SD", s.sFilename);
						x.m_SD = s.XmlScanString();
						bFoundSD = true;
					}
					else if  (*(ushort*)(s.c+1*1) == 72 &&(*(long*)(s.c+0*1)-23081287397408851L | *(long*)(s.c+4*1)-18296199906656340L | *(long*)(s.c+8*1)-17170300001386562L) == 0 )
					{
						s.sScanTagName = "SHORT-LABEL";
						s.iPos += 12;
						// Attribut SHORT-LABEL -> m_SHORT_LABEL
						if (bFoundSHORT_LABEL) throw new XmlScanException(Error.DuplicatedAttribute, "SHORT-LABEL", s.sFilename);
						x.m_SHORT_LABEL = s.XmlScanString();
						bFoundSHORT_LABEL = true;
					}
					else if  (*(ushort*)(s.c+1*1) == 78 &&(*(long*)(s.c+0*1)-19422134175400009L | *(long*)(s.c+4*1)-21392377408520274L | *(long*)(s.c+8*1)-22518380394446893L | (int)(*(uint*)(s.c+12*1))-3997765) == 0 )
					{
						s.sScanTagName = "INTERVAL-TYPE";
						s.iPos += 14;
						// Attribut INTERVAL-TYPE -> m_INTERVAL_TYPE
						if (bFoundINTERVAL_TYPE) throw new XmlScanException(Error.DuplicatedAttribute, "INTERVAL-TYPE", s.sFilename);
						x.m_INTERVAL_TYPE = (INTERVAL_TYPE_ENUM__SIMPLE)s.XmlScanEnum(EnumTexts.INTERVAL_TYPE);
						x.m_INTERVAL_TYPESpecified = true;
						bFoundINTERVAL_TYPE = true;
					}
					else if( *(ushort*)(s.c+0) == 62 || *(ushort*)(s.c+0) == 47 && *(ushort*)(s.c+1) == 62 )
					{
						break; // Attribut-Scan Ende
					}
					else
					{
						// Unrecognized attributes are skipped, not rejected.
						s.SkipAttribute();
					}
				}
			} while (true);
			s.sScanTagName = null;
			bScanEndTag = true;
			// An open start tag leads to the child scan. Otherwise XmlScanEmptyElementEnd decides,
			// and when it returns false the child loop is skipped.
			if  (s.c[0] == '>') s.iPos++;
			else
			{
				bScanEndTag = s.XmlScanEmptyElementEnd();
			}
			// Suche Child-Elemente
			if (bScanEndTag)
			{
				// Child-Element list<XString Type="XString" MinOccur="0" MaxOccur="unbounded" AlwaysList="false" FieldOrProperty="List" OggField="OggList"/>
				do
				{
					// Leading non-whitespace text is taken first so that it can be joined to a
					// text node read further down in this pass.
					string sText = s.XmlScanTextNonWhitespace();
					object oChild = null;
					// Each attempt pushes a name onto the recursion stack for the XPath state and
					// pops it afterwards, so iRecursionLevel stays balanced whether or not the
					// child matched.
					s.iRecursionLevel++;
					s.recursion[ s.iRecursionLevel ] = "SYSC-STRING-REF";
					s.SetXPathState(17);
					s.c = &s.s[s.iPos];
					if  (*(ushort*)(s.c+0*1) == 60 && *(ushort*)(s.c+6*1) == 83 &&(*(long*)(s.c+1*1)-18859179927732307L | *(long*)(s.c+5*1)-23081308872966189L | *(long*)(s.c+9*1)-12666678899769417L | (int)(*(uint*)(s.c+13*1))-4522066 | (int)(*(ushort*)(s.c+15*1))-70) == 0  && s.iPos+16 < s.iScanBufferSize)
					{
						s.iPos += 16;
						bool __Added;
						oChild = SYSC_STRING_REF.XScanSYSC_STRING_REF(s,out __Added);
						// The closing tag is checked here only when the child reports __Added. A
						// mismatch calls EndTagMismatch, and a wrong final character calls
						// EndTagIncomplete.
						if (__Added)
						{
							s.SetXPathState(18);
							s.c = &s.s[s.iPos];
							if  ((((int)(*(uint*)(s.c+0*1))-3080252)|*(long*)(s.c+2*1)-18859179927732307L | *(long*)(s.c+6*1)-23081308872966189L | *(long*)(s.c+10*1)-12666678899769417L | (int)(*(uint*)(s.c+14*1))-4522066 | (int)(*(ushort*)(s.c+16*1))-70) != 0 )
								s.EndTagMismatch("SYSC-STRING-REF");
							s.iPos += 17;
							s.c = &s.s[s.iPos];
							if  (*(ushort*)(s.c+0*1) == 62) s.iPos++;
							else s.EndTagIncomplete();
						}
					}
					s.iRecursionLevel--;
					// SYSC-REF is tried only if SYSC-STRING-REF did not match.
					if (oChild == null)
					{
						s.iRecursionLevel++;
						s.recursion[ s.iRecursionLevel ] = "SYSC-REF";
						s.SetXPathState(10);
						s.c = &s.s[s.iPos];
						if  (*(ushort*)(s.c+0*1) == 60 && *(ushort*)(s.c+6*1) == 82 &&(*(long*)(s.c+1*1)-18859179927732307L | *(long*)(s.c+5*1)-19703544727863341L) == 0  && s.iPos+9 < s.iScanBufferSize)
						{
							s.iPos += 9;
							bool __Added;
							oChild = SYSC_REF.XScanSYSC_REF(s,out __Added);
							if (__Added)
							{
								s.SetXPathState(11);
								s.c = &s.s[s.iPos];
								if  ((((int)(*(uint*)(s.c+0*1))-3080252)|*(long*)(s.c+2*1)-18859179927732307L | *(long*)(s.c+6*1)-19703544727863341L) != 0 )
									s.EndTagMismatch("SYSC-REF");
								s.iPos += 10;
								s.c = &s.s[s.iPos];
								if  (*(ushort*)(s.c+0*1) == 62) s.iPos++;
								else s.EndTagIncomplete();
							}
						}
						s.iRecursionLevel--;
					}
					if (oChild == null)
					{
						s.iRecursionLevel++;
						s.recursion[ s.iRecursionLevel ] = "XString";
						s.SetXPathState(1);
						s.c = &s.s[s.iPos];
						// Text is scanned only when the current character differs from the value
						// tested. Any buffered sText is prepended, so "ab" followed by scanned
						// "cd" becomes one XString "abcd".
						if    (*(ushort*)(s.c+0) != 60)
						{
							// Übertrage evtl. aus vorherigem Scan gepufferten NonWhitespace-Text
							if (sText != null)
							{
								XString __xs = s.XmlScanText(); // XString scannen
								__xs.Text = string.Concat(sText, __xs.Text);
								oChild = __xs;
							}
							else oChild = s.XmlScanText();
						}
						s.iRecursionLevel--;
					}
					// No kind matched, which ends the child list.
					if (oChild == null)
					{
						break; // keine weiteren Nachfolger
					} // oChild == null
					// Child verarbeiten
					if (x.m_Choice == null)
					{
						x.m_Choice = new List<object>();
					}
					x.m_Choice.Add(oChild);
				}while (true);
				if (x.m_Choice != null)
				{
					// Drops spare list capacity once all children have been added.
					x.m_Choice.TrimExcess();
				}
				// Ende-Element prüfen und LT marker von vorgeblockten WS lösen
				s.XmlScanSkipWhiteSpace();
			}
			else
			{
				// Ende-Element prüfen und vorgeblockte WS lösen
				s.XmlScanSkipWhiteSpace();
			}
			return x; // Rückkehr zum aufrufenden scan
		}
		/// <summary>
		/// Leaves Choice null and both Specified flags false.
		/// </summary>
		public LIMIT()
		{
		}
	} // class
}

/*
 * Maps one BSW-DATA-RECEIVED-EVENT XML element to an object and back, keeping each child element
 * in a field that stays null when the element is absent. WriteXmlContent writes the start tag with
 * an optional xsi:type and the S, T and UUID attributes. It then writes each non-null child
 * through that child's own ToXml, in a fixed order, and closes the tag. FromXml wraps a string in
 * a scanner and hands it to Scan, which reads the attributes and then tries each child in that
 * same order, passing the work to the child type's Scan. Writer and reader share this child
 * sequence, so adding or moving a child means changing both in step.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DATA_RECEIVED_EVENT;
namespace ValreRex.ASLL
{
	using System.Diagnostics;
	using System.Text;
	using ValreRex.Xml.Helper;

	/// <summary>
	/// AUTOSAR:BSW-DATA-RECEIVED-EVENT
	/// </summary>
	public partial class BSW_DATA_RECEIVED_EVENT : ARIdentifiable
	{
		/// <summary>
		/// Implementation of child element SHORT-NAME-FRAGMENTS 
		/// </summary>
		protected BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

		/// <summary>
		/// Implementation of child element ACTIVATION-REASON-REPRESENTATION-REF 
		/// </summary>
		protected BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF = null;

		/// <summary>
		/// Implementation of child element CONTEXT-LIMITATION-REFS 
		/// </summary>
		protected BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFS m_CONTEXT_LIMITATION_REFS = null;

		/// <summary>
		/// Implementation of child element DISABLED-IN-MODE-IREFS 
		/// </summary>
		protected BSW_DATA_RECEIVED_EVENTDISABLED_IN_MODE_IREFS m_DISABLED_IN_MODE_IREFS = null;

		/// <summary>
		/// Implementation of child element STARTS-ON-EVENT-REF 
		/// </summary>
		protected BSW_DATA_RECEIVED_EVENTSTARTS_ON_EVENT_REF m_STARTS_ON_EVENT_REF = null;

		/// <summary>
		/// Implementation of child element VARIATION-POINT 
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT = null;

		/// <summary>
		/// Implementation of child element DATA-REF 
		/// </summary>
		protected BSW_DATA_RECEIVED_EVENTDATA_REF m_DATA_REF = null;

		/// <summary>
		/// Gets or sets the Element SHORT-NAME-FRAGMENTS.
		/// </summary>
		/// <value>A value of type BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS.</value>
		public BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS	// (BSW-DATA-RECEIVED-EVENTSHORT-NAME-FRAGMENTS)
		{
			// A null value means the element is absent: WriteXmlContent skips it, and Scan leaves
			// it null when the tag is not found. The other child properties below work the same
			// way.
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// Gets or sets the Element ACTIVATION-REASON-REPRESENTATION-REF.
		/// </summary>
		/// <value>A value of type BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF.</value>
		public BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF	// (BSW-DATA-RECEIVED-EVENTACTIVATION-REASON-REPRESENTATION-REF)
		{
			get { return m_ACTIVATION_REASON_REPRESENTATION_REF; }
			set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; }
		}

		/// <summary>
		/// Gets or sets the Element CONTEXT-LIMITATION-REFS.
		/// </summary>
		/// <value>A value of type BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFS.</value>
		public BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS	// (BSW-DATA-RECEIVED-EVENTCONTEXT-LIMITATION-REFS)
		{
			get { return m_CONTEXT_LIMITATION_REFS; }
			set { m_CONTEXT_LIMITATION_REFS = value; }
		}

		/// <summary>
		/// Gets or sets the Element DISABLED-IN-MODE-IREFS.
		/// </summary>
		/// <value>A value of type BSW_DATA_RECEIVED_EVENTDISABLED_IN_MODE_IREFS.</value>
		public BSW_DATA_RECEIVED_EVENTDISABLED_IN_MODE_IREFS DISABLED_IN_MODE_IREFS	// (BSW-DATA-RECEIVED-EVENTDISABLED-IN-MODE-IREFS)
		{
			get { return m_DISABLED_IN_MODE_IREFS; }
			set { m_DISABLED_IN_MODE_IREFS = value; }
		}

		/// <summary>
		/// Gets or sets the Element STARTS-ON-EVENT-REF.
		/// </summary>
		/// <value>A value of type BSW_DATA_RECEIVED_EVENTSTARTS_ON_EVENT_REF.</value>
		public BSW_DATA_RECEIVED_EVENTSTARTS_ON_EVENT_REF STARTS_ON_EVENT_REF	// (BSW-DATA-RECEIVED-EVENTSTARTS-ON-EVENT-REF)
		{
			get { return m_STARTS_ON_EVENT_REF; }
			set { m_STARTS_ON_EVENT_REF = value; }
		}

		/// <summary>
		/// Gets or sets the Element VARIATION-POINT.
		/// </summary>
		/// <value>A value of type VARIATION_POINT.</value>
		public VARIATION_POINT VARIATION_POINT	// (VARIATION-POINT)
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Gets or sets the Element DATA-REF.
		/// </summary>
		/// <value>A value of type BSW_DATA_RECEIVED_EVENTDATA_REF.</value>
		public BSW_DATA_RECEIVED_EVENTDATA_REF DATA_REF	// (BSW-DATA-RECEIVED-EVENTDATA-REF)
		{
			get { return m_DATA_REF; }
			set { m_DATA_REF = value; }
		}

		/// <summary>
		/// Create and output an XML representation
		/// </summary>
		/// <param name="sbXml">The XML StringBuilder</param>
		/// <param name="sTag">The enclosing tag</param>
		/// <param name="sType">The type name of this element</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ValidationWorkaround.Validation();


			WriteXmlContent(sbXml, sTag, sType); // second stage so that it can be called by derived types
			// This line break follows the closing tag written by EndTag, so each top-level ToXml
			// call ends on its own line.
			sbXml.Write("\r\n");
		}


		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// xsi:type is only written when the caller names a different type. With sType
			// "BSW-DATA-RECEIVED-EVENT" the tag is plain, while any other string adds
			// xsi:type="BSW-DATA-RECEIVED-EVENT".
			var bHasType = (sType != "BSW-DATA-RECEIVED-EVENT");

			// get info first
			var sLength = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 23 + 12;
			// The capacity estimate adds fixed amounts to the tag length, plus eight units per
			// character of each attribute that is present. For the tag "BSW-DATA-RECEIVED-EVENT"
			// (23 characters), no S or T, and a 36-character UUID, it is 5+23+5+5+8+288+23+12 =
			// 369.
			sbXml.AddCapacity((uint)sLength);

			sbXml.Write('<');
			sbXml.Write(sTag);
			if (bHasType) { sbXml.Write(" xsi:type=\"BSW-DATA-RECEIVED-EVENT\""); }
			// Each attribute is emitted only when its field is non-null, and its value is written
			// with WriteXmlEscaped between double quotes.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteXmlEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteXmlEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteXmlEscaped(m_UUID);
				sbXml.Write('"');
			}
			sbXml.Write(">\r\n");
			// now write content
			if (m_SHORT_NAME != null)
			{
				// Set SHORT_NAME before writing: this method omits it when null, but Scan throws
				// XmlTagMissing when the element is missing. The inherited children come first,
				// then this class's own, in exactly the order Scan tries them.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			// The class's own children, from ACTIVATION-REASON-REPRESENTATION-REF to DATA-REF,
			// must stay after ANNOTATIONS. Scan matches each child only at its fixed position in
			// the sequence.
			if (m_ACTIVATION_REASON_REPRESENTATION_REF != null)
			{
				m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "BSW-DATA-RECEIVED-EVENTACTIVATION-REASON-REPRESENTATION-REF");
			}
			if (m_CONTEXT_LIMITATION_REFS != null)
			{
				m_CONTEXT_LIMITATION_REFS.ToXml(sbXml, "CONTEXT-LIMITATION-REFS");
			}
			if (m_DISABLED_IN_MODE_IREFS != null)
			{
				m_DISABLED_IN_MODE_IREFS.ToXml(sbXml, "DISABLED-IN-MODE-IREFS");
			}
			if (m_STARTS_ON_EVENT_REF != null)
			{
				m_STARTS_ON_EVENT_REF.ToXml(sbXml, "STARTS-ON-EVENT-REF", "BSW-DATA-RECEIVED-EVENTSTARTS-ON-EVENT-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_DATA_REF != null)
			{
				m_DATA_REF.ToXml(sbXml, "DATA-REF", "BSW-DATA-RECEIVED-EVENTDATA-REF");
			}
			// EndTag gets the same sTag that opened the element, so a derived type calling this
			// method with its own tag gets a matching pair.
			sbXml.EndTag(sTag);
		}

		/// <summary>
		/// Reconstitute an instance of BSW_DATA_RECEIVED_EVENT from XML.
		/// </summary>
		public static BSW_DATA_RECEIVED_EVENT FromXml(string sXml)
		{
			ValidationWorkaround.Validation();
			// The scanner is created for the root name "BSW-DATA-RECEIVED-EVENT" and disposed by
			// the using block once Scan returns or throws. The out flag from Scan is not needed
			// here and is dropped.
			using (var scanner = new XmlScanner(sXml, "BSW-DATA-RECEIVED-EVENT", false))
			{
				return Scan(scanner, out var bScanEndTag);
			}
		}

		// ReSharper disable once MethodTooLong
		// ReSharper disable once CyclomaticComplexity
		internal static BSW_DATA_RECEIVED_EVENT Scan(XmlScanner s, out bool bScanEndTag)
		{
			// The result is filled in step by step, and fields whose elements are not found keep
			// their null defaults.
			var xBaseObject = new BSW_DATA_RECEIVED_EVENT();
			#region Attributes
			// These flags record which attributes have been seen, so a repeated S, T or UUID
			// throws XmlAttributeDefinedMoreThanOnce rather than overwriting the first value.
			bool bHasAttribute_S = false;
			bool bHasAttribute_T = false;
			bool bHasAttribute_UUID = false;

			// Attributes are read in any order until '>' or '/>' is reached. Any other attribute
			// is passed to SkipAttribute, so it does not stop parsing.
			while (true)
			{
				s.ScanWhitespace();

				if (s.IsMatch("S"))
				{
					Debug.Assert(s.sCurrAttr == "S");

					if (bHasAttribute_S) { throw s.CreateException(Error.XmlAttributeDefinedMoreThanOnce, "S"); }

					xBaseObject.m_S = s.ScanString();
					bHasAttribute_S = true;
				}
				else if (s.IsMatch("T"))
				{
					Debug.Assert(s.sCurrAttr == "T");

					if (bHasAttribute_T) { throw s.CreateException(Error.XmlAttributeDefinedMoreThanOnce, "T"); }

					xBaseObject.m_T = s.ScanString();
					bHasAttribute_T = true;
				}
				else if (s.IsMatch("UUID"))
				{
					Debug.Assert(s.sCurrAttr == "UUID");

					if (bHasAttribute_UUID) { throw s.CreateException(Error.XmlAttributeDefinedMoreThanOnce, "UUID"); }

					xBaseObject.m_UUID = s.ScanString();
					bHasAttribute_UUID = true;
				}
				else
				{
					if (s.IsMatch(">") || s.IsMatch("/>")) { break; }

					s.SkipAttribute(); // jump ahead to the next attribute or end of tag.
				}
			}
			s.sCurrAttr = null;

			// bScanEndTag starts true and stays true after '>', which ScanNext then consumes;
			// otherwise it takes the result of ScanMatch("/>"). Callers use the returned value to
			// decide whether to check for a closing tag, as this method does with each child's
			// bHasEndTag.
			bScanEndTag = true; // default this to true
			if (s.IsMatch(">"))
			{
				Debug.Assert(s.sCurrScan == ">");
				s.ScanNext();
			}
			else
			{
				bScanEndTag = (s.ScanMatch("/>"));
			}
			#endregion

			#region Scan Elements
			// Child elements are only read when bScanEndTag is true. In the other branch only
			// whitespace is skipped, and the object is returned with just its attributes.
			if (bScanEndTag)
			{
				// Element "SHORT-NAME"
				s.ScanWhitespace();
				// Each child is wrapped in Push and Pop with its element name. Every Push must be
				// matched by a Pop before the next sibling starts, so the scanner is back at the
				// parent level for each child.
				s.Push("SHORT-NAME");
				s.PreProcessTag();
				if (s.IsMatch("<SHORT-NAME>"))
				{
					// "<SHORT-NAME" is 11 characters, so ScanNext(11) stops before the '>'. The
					// child's Scan consumes that '>' in its own attribute loop, just as this
					// method does with its own tag.
					s.ScanNext(11);
					xBaseObject.m_SHORT_NAME = IDENTIFIER.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						// Check expects the closing text "</SHORT-NAME", which is 12 characters,
						// hence ScanNext(12). If ScanTagEnd then returns false, SkipTag is called
						// to move past the rest of that tag.
						s.Check("</SHORT-NAME");
						s.ScanNext(12);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				else
				{
					// SHORT-NAME is the only required child. When it is absent the scan fails with
					// XmlTagMissing, while every later child is optional and simply stays null.
					throw s.CreateException(Error.XmlTagMissing, "SHORT-NAME");
				}
				s.Pop();

				// Element "SHORT-NAME-FRAGMENTS"
				s.ScanWhitespace();
				s.Push("SHORT-NAME-FRAGMENTS");
				s.PreProcessTag();
				// Each remaining child follows the SHORT-NAME pattern, with ScanNext counts equal
				// to the lengths of "<NAME" and "</NAME". For example, "<SHORT-NAME-FRAGMENTS" is
				// 21 characters and "</SHORT-NAME-FRAGMENTS" is 22.
				if (s.IsMatch("<SHORT-NAME-FRAGMENTS>"))
				{
					s.ScanNext(21);
					xBaseObject.m_SHORT_NAME_FRAGMENTS = BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						s.Check("</SHORT-NAME-FRAGMENTS");
						s.ScanNext(22);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				s.Pop();

				// Element "LONG-NAME"
				s.ScanWhitespace();
				s.Push("LONG-NAME");
				s.PreProcessTag();
				if (s.IsMatch("<LONG-NAME>"))
				{
					s.ScanNext(10);
					xBaseObject.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						s.Check("</LONG-NAME");
						s.ScanNext(11);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				s.Pop();

				// Element "DESC"
				s.ScanWhitespace();
				s.Push("DESC");
				s.PreProcessTag();
				// Renaming a tag requires updating its ScanNext counts as well: for DESC they are
				// 5 for "<DESC" and 6 for "</DESC".
				if (s.IsMatch("<DESC>"))
				{
					s.ScanNext(5);
					xBaseObject.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						s.Check("</DESC");
						s.ScanNext(6);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				s.Pop();

				// Element "CATEGORY"
				s.ScanWhitespace();
				s.Push("CATEGORY");
				s.PreProcessTag();
				if (s.IsMatch("<CATEGORY>"))
				{
					s.ScanNext(9);
					xBaseObject.m_CATEGORY = CATEGORY_STRING.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						s.Check("</CATEGORY");
						s.ScanNext(10);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				s.Pop();

				// Element "ADMIN-DATA"
				s.ScanWhitespace();
				s.Push("ADMIN-DATA");
				s.PreProcessTag();
				if (s.IsMatch("<ADMIN-DATA>"))
				{
					s.ScanNext(11);
					xBaseObject.m_ADMIN_DATA = ADMIN_DATA.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						s.Check("</ADMIN-DATA");
						s.ScanNext(12);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				s.Pop();

				// Element "INTRODUCTION"
				s.ScanWhitespace();
				s.Push("INTRODUCTION");
				s.PreProcessTag();
				if (s.IsMatch("<INTRODUCTION>"))
				{
					s.ScanNext(13);
					xBaseObject.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						s.Check("</INTRODUCTION");
						s.ScanNext(14);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				s.Pop();

				// Element "ANNOTATIONS"
				s.ScanWhitespace();
				s.Push("ANNOTATIONS");
				s.PreProcessTag();
				if (s.IsMatch("<ANNOTATIONS>"))
				{
					s.ScanNext(12);
					xBaseObject.m_ANNOTATIONS = ANNOTATIONS.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						s.Check("</ANNOTATIONS");
						s.ScanNext(13);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				s.Pop();

				// Element "ACTIVATION-REASON-REPRESENTATION-REF"
				s.ScanWhitespace();
				// Each child is tried only once, at this point in the sequence. If it appears
				// after a later sibling in the input, this method does not read it into its field.
				s.Push("ACTIVATION-REASON-REPRESENTATION-REF");
				s.PreProcessTag();
				if (s.IsMatch("<ACTIVATION-REASON-REPRESENTATION-REF>"))
				{
					// "<ACTIVATION-REASON-REPRESENTATION-REF" has 37 characters, which gives
					// ScanNext(37). The closing form adds the slash, which gives the 38 used
					// below.
					s.ScanNext(37);
					xBaseObject.m_ACTIVATION_REASON_REPRESENTATION_REF = BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						s.Check("</ACTIVATION-REASON-REPRESENTATION-REF");
						s.ScanNext(38);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				s.Pop();

				// Element "CONTEXT-LIMITATION-REFS"
				s.ScanWhitespace();
				s.Push("CONTEXT-LIMITATION-REFS");
				s.PreProcessTag();
				if (s.IsMatch("<CONTEXT-LIMITATION-REFS>"))
				{
					s.ScanNext(24);
					xBaseObject.m_CONTEXT_LIMITATION_REFS = BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFS.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						s.Check("</CONTEXT-LIMITATION-REFS");
						s.ScanNext(25);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				s.Pop();

				// Element "DISABLED-IN-MODE-IREFS"
				s.ScanWhitespace();
				s.Push("DISABLED-IN-MODE-IREFS");
				s.PreProcessTag();
				if (s.IsMatch("<DISABLED-IN-MODE-IREFS>"))
				{
					s.ScanNext(23);
					xBaseObject.m_DISABLED_IN_MODE_IREFS = BSW_DATA_RECEIVED_EVENTDISABLED_IN_MODE_IREFS.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						s.Check("</DISABLED-IN-MODE-IREFS");
						s.ScanNext(24);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				s.Pop();

				// Element "STARTS-ON-EVENT-REF"
				s.ScanWhitespace();
				s.Push("STARTS-ON-EVENT-REF");
				s.PreProcessTag();
				if (s.IsMatch("<STARTS-ON-EVENT-REF>"))
				{
					s.ScanNext(20);
					xBaseObject.m_STARTS_ON_EVENT_REF = BSW_DATA_RECEIVED_EVENTSTARTS_ON_EVENT_REF.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						s.Check("</STARTS-ON-EVENT-REF");
						s.ScanNext(21);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				s.Pop();

				// Element "VARIATION-POINT"
				s.ScanWhitespace();
				s.Push("VARIATION-POINT");
				s.PreProcessTag();
				if (s.IsMatch("<VARIATION-POINT>"))
				{
					s.ScanNext(16);
					xBaseObject.m_VARIATION_POINT = VARIATION_POINT.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						s.Check("</VARIATION-POINT");
						s.ScanNext(17);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				s.Pop();

				// Element "DATA-REF"
				s.ScanWhitespace();
				s.Push("DATA-REF");
				s.PreProcessTag();
				if (s.IsMatch("<DATA-REF>"))
				{
					s.ScanNext(9);
					// DATA-REF is the last child tried, so anything after it is left for the
					// caller to handle.
					xBaseObject.m_DATA_REF = BSW_DATA_RECEIVED_EVENTDATA_REF.Scan(s, out var bHasEndTag);
					if (bHasEndTag)
					{
						s.PreProcessTag();
						s.Check("</DATA-REF");
						s.ScanNext(10);

						if (!s.ScanTagEnd()) { s.SkipTag(""); }
					}
				}
				s.Pop();
				// Trailing whitespace after the last child is skipped, so the caller's closing-tag
				// check sees the end tag next.
				s.ScanWhitespace();
			}
			else
			{
				s.ScanWhitespace();
			}
			#endregion // Scan Elements

			// The object is returned with whatever attributes and children were found. bScanEndTag
			// tells the caller whether to check for the closing BSW-DATA-RECEIVED-EVENT tag.
			return xBaseObject;

		}

	}

}

/*
 * Converts two XML elements to and from objects: a container holding a list of SHORT-NAME-FRAGMENT
 * children, and a reference element with a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value. Writing goes through ToXml, which calls
 * ToXmlInternal and then ends the line. Reading goes through FromXml(string), which builds a
 * scanner and hands it to the scanner-based FromXml. That reader expects the scanner to sit just
 * past the element name and advances the position itself. It reports through bScanEndTag whether
 * an end tag follows, so the caller knows to consume one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_CLIENT_SERVER_ENTRYSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{ 
	/// <summary>
	/// Container for SHORT-NAME-FRAGMENTS elements; its list stays null when the element had no
	/// children.
	/// </summary>
	public class BSW_MODULE_CLIENT_SERVER_ENTRYSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null unless it is set or at least one child is read; both the writer and the
		/// reader treat null as no children.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		/// <summary>
		/// Writes the element and then CRLF; ToXmlInternal leaves the final line break to its
		/// caller.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInternal(sbXml, sTag);
			sbXml.Add('\r');
			sbXml.Add('\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CRLF up front; each child reserves its own
			// space when it writes.
			sbXml.ReserveExtra((uint)(sTag.Length + 5));
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>');
			sbXml.Add('\r');
			sbXml.Add('\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT el in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they produce no output and are absent after a
					// write and read.
					if (el != null)
					{
						// The tag and type names are the same, so the child writes no xsi:type
						// attribute.
						el.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AddEndTag(sTag);
		}

		/// <summary>
		/// The scanner is created for the root tag name, and the using block disposes it even if
		/// parsing throws.
		/// </summary>
		public static BSW_MODULE_CLIENT_SERVER_ENTRYSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			unsafe
			{
				using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				{
					bool bScanEndTag;
					return FromXml(s, out bScanEndTag);
				}
			}
		}

		/// <summary>
		/// A '&gt;' right after the name is consumed directly. Otherwise FindRightBracket locates
		/// the bracket, and its result decides whether children and an end tag follow; false means
		/// the element was self-closing.
		/// </summary>
		unsafe internal static BSW_MODULE_CLIENT_SERVER_ENTRYSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			BSW_MODULE_CLIENT_SERVER_ENTRYSHORT_NAME_FRAGMENTS _obj = new BSW_MODULE_CLIENT_SERVER_ENTRYSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.nXmlStream[s.nXmlPos] == '>')
				s.nXmlPos++;
			else
				bScanEndTag = s.FindRightBracket();
			if (bScanEndTag)
			{
				// read child elements
				s.SetParentOfCurrentElement("SHORT-NAME-FRAGMENT");
				// Reads consecutive SHORT-NAME-FRAGMENT children. The first position not holding
				// that start tag, such as the parent's end tag, ends the loop and is left to the
				// caller.
				while (true)
				{
					s.SkipWhiteSpaces();
					s.Reserve(21);
					// The '<' and 'S' checks reject most other elements before the longer word
					// compares of the tag name. IsAvailable confirms that the compared characters
					// really exist.
					if ((*(UInt16*)(s.nXmlStream + s.nXmlPos) == '<' &&
						 *(UInt16*)(s.nXmlStream + s.nXmlPos + 1) == 'S' &&
						 *(Int64*)(s.nXmlStream + s.nXmlPos + 1) == 23081287397408851L &&
						 *(Int64*)(s.nXmlStream + s.nXmlPos + (1 + 4)) == 18296208496590932L &&
						 *(Int64*)(s.nXmlStream + s.nXmlPos + (1 + 8)) == 19703441647796301L &&
						 *(Int64*)(s.nXmlStream + s.nXmlPos + (1 + 12)) == 21673878153658450L &&
						 (UInt32)(*(UInt32*)(s.nXmlStream + s.nXmlPos + (1 + 16)) - 5111877) == 0 &&
						 (UInt32)(*(UInt16*)(s.nXmlStream + s.nXmlPos + (1 + 18)) - 84) == 0 &&
						s.IsAvailable(20)))
					{
						// Skips '<' and the 19 characters of SHORT-NAME-FRAGMENT, which leaves the
						// child reader at its attributes or '>'.
						s.nXmlPos += 1 + 19;
						if (_obj.m_SHORT_NAME_FRAGMENT == null)
							_obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bScanEndTag_Optional;
						_obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag_Optional));
						// Only a child that was not self-closing must be followed by its closing
						// tag, checked here as "</" plus the same name; a mismatch goes to
						// SyntaxError_Closing.
						if (bScanEndTag_Optional)
						{
							s.Reserve(22);
							if (!(((UInt32)(*(UInt32*)(s.nXmlStream + s.nXmlPos) - 3080252) == 0 &&
								  *(Int64*)(s.nXmlStream + s.nXmlPos + 2) == 23081287397408851L &&
								  *(Int64*)(s.nXmlStream + s.nXmlPos + (2 + 4)) == 18296208496590932L &&
								  *(Int64*)(s.nXmlStream + s.nXmlPos + (2 + 8)) == 19703441647796301L &&
								  *(Int64*)(s.nXmlStream + s.nXmlPos + (2 + 12)) == 21673878153658450L &&
								  (UInt32)(*(UInt32*)(s.nXmlStream + s.nXmlPos + (2 + 16)) - 5111877) == 0 &&
								  (UInt32)(*(UInt16*)(s.nXmlStream + s.nXmlPos + (2 + 18)) - 84) == 0)))
								// error
								s.SyntaxError_Closing("SHORT-NAME-FRAGMENT");
							// Moves past "</" and the name, 21 characters. A '>' is consumed
							// directly; anything else before the bracket is passed by
							// SkipToEndOfTag.
							s.nXmlPos += 2 + 19;
							if (s.nXmlStream[s.nXmlPos] == '>')
								s.nXmlPos++;
							else
								s.SkipToEndOfTag();
						}
					}
					else
						break;
				}
				if (_obj.m_SHORT_NAME_FRAGMENT != null)
					_obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Closes the scope opened by SetParentOfCurrentElement before the loop; the two
				// calls must stay paired.
				s.ParentElementScanned();
				s.SkipWhiteSpaces();
			}
			else // no end tag found, because element is a start/end-tag
				s.SkipWhiteSpaces();
			return _obj;
		}
	}

	/// <summary>
	/// Reference element whose DEST attribute is required and whose text content is kept in Value.
	/// The S, T, BASE, BLUEPRINT-VALUE and INDEX fields are inherited from ARRefBase.
	/// </summary>
	public class BSW_MODULE_CLIENT_SERVER_ENTRYENCAPSULATED_ENTRY_REF : ARRefBase
	{
		protected BSW_MODULE_ENTRY__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public BSW_MODULE_ENTRY__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Add('\r');
			sbXml.Add('\n');
		}

		unsafe internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the size as the tag and fixed markup plus, for each optional attribute
			// present, its name overhead and eight units per character of its value.
			sbXml.ReserveExtra((uint)(sTag.Length + 5 +
									   8 + 2 * 8 +
									   5 + ((m_S != null) ? m_S.Length : 0) * 8 +
									   5 + ((m_T != null) ? m_T.Length : 0) * 8 +
									   8 + ((m_BASE != null) ? m_BASE.Length : 0) * 8 +
									   19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length : 0) * 8 +
									   9 + ((m_INDEX != null) ? m_INDEX.Length : 0) * 8 +
									   52 + 
									   (12)));
			sbXml.Add('<');
			sbXml.Add(sTag);
			// Writes xsi:type only when the expected type differs from this one, so an element in
			// its declared slot goes without it.
			if (sType != "BSW-MODULE-CLIENT-SERVER-ENTRYENCAPSULATED-ENTRY-REF")
				sbXml.Add(" xsi:type=\"BSW-MODULE-CLIENT-SERVER-ENTRYENCAPSULATED-ENTRY-REF\"");
			sbXml.Add(" DEST=\"");
			if ((int)m_DEST < 1)
				sbXml.AppendRaw(XmlEnumNames.BSW_MODULE_ENTRY__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Add('"');
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.Append(m_S);
				sbXml.Add('"');
			}
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.Append(m_T);
				sbXml.Add('"');
			}
			if (m_BASE != null)
			{
				sbXml.Add(" BASE=\"");
				sbXml.Append(m_BASE);
				sbXml.Add('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Add(" BLUEPRINT-VALUE=\"");
				sbXml.Append(m_BLUEPRINT_VALUE);
				sbXml.Add('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Add(" INDEX=\"");
				sbXml.Append(m_INDEX);
				sbXml.Add('"');
			}
			sbXml.Add('>');
			// A null Value still produces a start and end tag with empty content, never a
			// self-closing tag.
			if (m_Value != null)
				sbXml.Append(m_Value);
			sbXml.AddEndTag(sTag);
		}

		public static BSW_MODULE_CLIENT_SERVER_ENTRYENCAPSULATED_ENTRY_REF FromXml(string sXml)
		{
			unsafe
			{
				using (XmlScanner s = new XmlScanner(sXml, "ENCAPSULATED-ENTRY-REF", false))
				{
					bool bScanEndTag;
					return FromXml(s, out bScanEndTag);
				}
			}
		}

		/// <summary>
		/// Reads attributes in any order until '&gt;' or "/&gt;". Each known name is matched by
		/// word compares, and its flag turns a second occurrence into DUPLICATED_PROPERTY. Unknown
		/// attributes are skipped, and a missing DEST throws MISSING_PROPERTY after the loop.
		/// </summary>
		unsafe internal static BSW_MODULE_CLIENT_SERVER_ENTRYENCAPSULATED_ENTRY_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			BSW_MODULE_CLIENT_SERVER_ENTRYENCAPSULATED_ENTRY_REF _obj = new BSW_MODULE_CLIENT_SERVER_ENTRYENCAPSULATED_ENTRY_REF();
			// check start-tag
			bool bStarttag_DEST = false;
			bool bStarttag_S = false;
			bool bStarttag_T = false;
			bool bStarttag_BASE = false;
			bool bStarttag_BLUEPRINT_VALUE = false;
			bool bStarttag_INDEX = false;
			while (true)
			{
				s.SkipWhiteSpaces();
				s.Reserve(16);
				s.propName = "DEST";
				// Each match advances past the name and '=' before the value is parsed: 5
				// characters for "DEST=", 2 for "S=" and "T=", 16 for "BLUEPRINT-VALUE=" and 6 for
				// "INDEX=".
				if ((*(Int64*)(s.nXmlStream + s.nXmlPos) == 23644254530502724L &&
					*(UInt16*)(s.nXmlStream + s.nXmlPos + 4) == '='))
				{
					s.nXmlPos += 5;
					if (bStarttag_DEST)
						throw new XmlScanException(Error.DUPLICATED_PROPERTY, "DEST", s.Location);
					_obj.m_DEST = (BSW_MODULE_ENTRY__SUBTYPES_ENUM)s.ParseAndGetEnum(XmlEnumNames.BSW_MODULE_ENTRY__SUBTYPES_ENUM);
					bStarttag_DEST = true;
				}
				else
				{
					s.propName = "S";
					if (*(UInt32*)(s.nXmlStream + s.nXmlPos) == 3997779L)
					{
						s.nXmlPos += 2;
						if (bStarttag_S)
							throw new XmlScanException(Error.DUPLICATED_PROPERTY, "S", s.Location);
						_obj.m_S = s.ParseAndGetString();
						bStarttag_S = true;
					}
					else
					{
						s.propName = "T";
						if (*(UInt32*)(s.nXmlStream + s.nXmlPos) == 3997780L)
						{
							s.nXmlPos += 2;
							if (bStarttag_T)
								throw new XmlScanException(Error.DUPLICATED_PROPERTY, "T", s.Location);
							_obj.m_T = s.ParseAndGetString();
							bStarttag_T = true;
						}
						else
						{
							s.propName = "BASE";
							if (*(Int64*)(s.nXmlStream + s.nXmlPos) == 19422129879580738L &&
								*(UInt16*)(s.nXmlStream + s.nXmlPos + 4) == '=')
							{
								s.nXmlPos += 5;
								if (bStarttag_BASE)
									throw new XmlScanException(Error.DUPLICATED_PROPERTY, "BASE", s.Location);
								_obj.m_BASE = s.ParseAndGetString();
								bStarttag_BASE = true;
							}
							else
							{
								s.propName = "BLUEPRINT-VALUE";
								if (*(Int64*)(s.nXmlStream + s.nXmlPos) == 19422138470236226L &&
									*(Int64*)(s.nXmlStream + s.nXmlPos + 4) == 21955361721417808L &&
									*(Int64*)(s.nXmlStream + s.nXmlPos + 8) == 18296242856329300L &&
									*(Int64*)(s.nXmlStream + s.nXmlPos + 12) == 17170269937664076L)
								{
									s.nXmlPos += 16;
									if (bStarttag_BLUEPRINT_VALUE)
										throw new XmlScanException(Error.DUPLICATED_PROPERTY, "BLUEPRINT-VALUE", s.Location);
									_obj.m_BLUEPRINT_VALUE = s.ParseAndGetString();
									bStarttag_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.propName = "INDEX";
									if (*(Int64*)(s.nXmlStream + s.nXmlPos) == 19422065455923273L &&
										*(UInt32*)(s.nXmlStream + s.nXmlPos + 4) == 3997784L)
									{
										s.nXmlPos += 6;
										if (bStarttag_INDEX)
											throw new XmlScanException(Error.DUPLICATED_PROPERTY, "INDEX", s.Location);
										_obj.m_INDEX = s.ParseAndGetString();
										bStarttag_INDEX = true;
									}
									else if (*(UInt16*)(s.nXmlStream + s.nXmlPos) == '>' ||
											 (*(UInt16*)(s.nXmlStream + s.nXmlPos) == '/' && *(UInt16*)(s.nXmlStream + s.nXmlPos + 1) == '>'))
										break; // no properties/attributes available anymore
									else
										s.SkipOverUnknownProperty();
								}
							}
						}
					}
				}
			}
			// propName holds the attribute name being tried inside the loop and is cleared once
			// attribute reading ends.
			s.propName = null;
			// check start-tag completed
			if (!bStarttag_DEST)
				throw new XmlScanException(Error.MISSING_PROPERTY, "BSW-MODULE-CLIENT-SERVER-ENTRYENCAPSULATED-ENTRY-REF", s.Location);

			// check if element has end tag
			bScanEndTag = true;
			// The attribute loop stops at '>' or '/'. A '>' means text and an end tag follow;
			// otherwise AtEndTagBeginning decides.
			if (s.nXmlStream[s.nXmlPos] == '>')
				s.nXmlPos++;
			else
				bScanEndTag = s.AtEndTagBeginning();
			// parse text part
			if (bScanEndTag)
			{
				// Value is the plain text joined with what ParseAndGetStringMixed returns next. A
				// self-closing element leaves Value null.
				string sText = s.ParseAndGetText();
				sText += s.ParseAndGetStringMixed();
				_obj.m_Value = sText;

				s.SkipWhiteSpaces();
			}
			else // no end tag found, because element is a start/end-tag
				s.SkipWhiteSpaces();
			// Returns without consuming the closing tag; the caller checks it when bScanEndTag is
			// true.
			return _obj;
		}
	}
}

/*
 * Writes and parses XML for collections of object definition references, and for the reference
 * element that carries attributes and text. Each public ToXml or FromXml runs RuntimeGuard.Check,
 * then calls the internal WriteXml or ReadXml; FromXml opens a Parser over the string for the
 * named root element. The readers share one Parser cursor. A container pushes the child name onto
 * ElementStack and passes each matching child start tag to the child's ReadXml. When the child
 * reports content, the container then consumes that child's end tag itself. ParserText matches
 * literal tag and attribute text by reading characters directly from the parser buffer.
 */
using Parser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_OBJECT_SET_Lists;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/*
		///<summary>
       ///The collection of subordinated object definition references.
       ///</summary>
		<xs:element name="OBJECT-DEFINITION-REFS">
			<xs:complexType>
				<xs:sequence>
					<xs:element maxOccurs="unbounded" name="OBJECT-DEFINITION-REF">
						<xs:annotation>
							<xs:documentation>The reference of a subordinated object definition.</xs:documentation>
						</xs:annotation>
						<xs:complexType>
							<xs:simpleContent>
								<xs:restriction base="ACL_OBJECT_SET.ACL-OBJECT-SETOBJECT-DEFINITION-REFSOBJECT-DEFINITION-REF"/>
							</xs:simpleContent>
						</xs:complexType>
					</xs:element>
				</xs:sequence>
			</xs:complexType>
		</xs:element>
	*/
	public partial class ACL_OBJECT_SETOBJECT_DEFINITION_REFS
	{
		/// <summary>
		/// Created only when the first child is read, so a parsed element with no children leaves
		/// this null rather than holding an empty list.
		/// </summary>
		protected System.Collections.Generic.List<ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF> m_OBJECT_DEFINITION_REF;
		public System.Collections.Generic.List<ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF> OBJECT_DEFINITION_REF { get { return m_OBJECT_DEFINITION_REF; } set { m_OBJECT_DEFINITION_REF = value; } }
		/// <summary>
		/// Appends CRLF after the closing tag; because containers call each child's ToXml, every
		/// child element ends on its own line.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, String sTag)
		{
			// Reserves room for the start tag's bracket, name and line break before appending;
			// each child reserves its own space when written.
			int nCapacity = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_OBJECT_DEFINITION_REF != null)
			{
				foreach (ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF i in m_OBJECT_DEFINITION_REF)
				{
					// Null entries are skipped, so they do not survive a write and read back.
					if (i != null)
					{
						i.ToXml(sbXml, "OBJECT-DEFINITION-REF", "ACL-OBJECT-SETOBJECT-DEFINITION-REFSOBJECT-DEFINITION-REF");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static ACL_OBJECT_SETOBJECT_DEFINITION_REFS FromXml(String sXml)
		{
			RuntimeGuard.Check();
			using (Parser s = new Parser(sXml, "OBJECT-DEFINITION-REFS", false))
			{
				bool bScanEndTag = true;
				return ReadXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor just past the element name. Through bScanEndTag it tells the caller
		/// whether the element had content, in which case the caller must still match this
		/// element's end tag.
		/// </summary>
		internal static ACL_OBJECT_SETOBJECT_DEFINITION_REFS ReadXml(Parser s, out bool bScanEndTag)
		{
			ACL_OBJECT_SETOBJECT_DEFINITION_REFS o = new ACL_OBJECT_SETOBJECT_DEFINITION_REFS();
			bScanEndTag = true;
			// A '>' right away means children may follow; otherwise SkipToContentOrEmpty decides
			// from the rest of the start tag, and a false result (self-closing) reads no children.
			if (ParserText.CharAt(s, 0) == '>')
			{
				s.Offset++;
			}
			else
			{
				bScanEndTag = s.SkipToContentOrEmpty();
			}
			if (bScanEndTag)
			{
				// Depth and ElementStack name the expected child while children are read; the
				// Depth-- after the loop restores them.
				s.Depth++;
				s.ElementStack[s.Depth] = "OBJECT-DEFINITION-REF";
				while (true)
				{
					s.SelectNext();
					// The 23-character lookahead covers "<OBJECT-DEFINITION-REF" (22 characters)
					// plus the character IsNameEnd inspects at offset 22.
					s.CheckBoundary(23);
					// IsNameEnd keeps a longer name with the same prefix, such as
					// "<OBJECT-DEFINITION-REFS", from counting as a child; any other tag ends the
					// loop.
					if (!ParserText.At(s, 0, "<OBJECT-DEFINITION-REF") || !s.IsNameEnd(22u))
					{
						break;
					}
					// Steps over the 22-character start tag text so the child's ReadXml begins at
					// its attributes.
					s.Offset += 22u;
					if (o.m_OBJECT_DEFINITION_REF == null)
					{
						o.m_OBJECT_DEFINITION_REF = new System.Collections.Generic.List<ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF>();
					}
					bool bChildEndTag;
					o.m_OBJECT_DEFINITION_REF.Add(ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF.ReadXml(s, out bChildEndTag));
					// The child leaves its end tag for the container. "</OBJECT-DEFINITION-REF" is
					// 23 characters, and the 24-character lookahead lets the following '>' be
					// read. Any other text here throws an end tag mismatch.
					if (bChildEndTag)
					{
						s.CheckBoundary(24);
						if (!ParserText.At(s, 0, "</OBJECT-DEFINITION-REF"))
						{
							s.ThrowEndTagMismatch("OBJECT-DEFINITION-REF");
						}
						s.Offset += 23u;
						if (ParserText.CharAt(s, 0) == '>')
						{
							s.Offset++;
						}
						else
						{
							// When the name is not directly followed by '>', SkipEndTagRest
							// consumes the rest of the end tag.
							s.SkipEndTagRest();
						}
					}
				}
				// TrimExcess drops spare list capacity once every child has been read.
				if (o.m_OBJECT_DEFINITION_REF != null)
				{
					o.m_OBJECT_DEFINITION_REF.TrimExcess();
				}
				s.Depth--;
				// This container's own end tag is left to its caller, as bScanEndTag signals.
				s.SelectNext();
			}
			else
			{
				s.SelectNext();
			}
			return o;
		}
	}


	/*
		<xs:complexType name="ACL-OBJECT-SETOBJECT-DEFINTION-REFSOBJECT-DEFINTION-REF" mixed="true">
			<xs:simpleContent>
				<xs:extension base="ATP-DEFINITION.ATP-DEFINITION--SUBTYPES-ENUM">
					<xs:attributeGroup ref="ASL-LIB.ARRefAttributes"/>
				</xs:extension>
			</xs:simpleContent>
		</xs:complexType>
	*/
	public class ACL_OBJECT_SETOBJECT_DEFINTION_REFSOBJECT_DEFINTION_REF : ARRefBase
	{

		/// <summary>
		/// Required when reading; written as the EnumNames entry at the enum's integer index.
		/// </summary>
		protected ATP_DEFINITION__SUBTYPES_ENUM m_DEST;
		public ATP_DEFINITION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }


		/// <summary>
		/// Element text content, written escaped between the start and end tags.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// sType is the type name the caller expects; it decides whether an xsi:type attribute is
		/// written.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Size estimate: fixed text for the tag and attribute names, plus eight characters per
			// character of each string attribute present. For example, S = "ab" adds 5 + 16 = 21.
			int nCapacity = 5 + sTag.Length + 8 + 36
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 55 + 12;
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The containers pass this exact name, so their children carry no xsi:type attribute.
			if (sType != "ACL-OBJECT-SETOBJECT-DEFINTION-REFSOBJECT-DEFINTION-REF")
			{
				sbXml.Append(" xsi:type=\"ACL-OBJECT-SETOBJECT-DEFINTION-REFSOBJECT-DEFINTION-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only indices 0 to 29 are written as names; a larger value produces DEST="".
			if ((int)m_DEST < 30)
			{
				sbXml.AppendRaw(EnumNames.ATP_DEFINITION__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static ACL_OBJECT_SETOBJECT_DEFINTION_REFSOBJECT_DEFINTION_REF FromXml(String sXml)
		{
			RuntimeGuard.Check();
			using (Parser s = new Parser(sXml, "OBJECT-DEFINTION-REF", false))
			{
				bool bScanEndTag = true;
				return ReadXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Starts with the cursor right after the element name, reads the attributes in any order,
		/// then reads the text content. bScanEndTag is true when content was read, which leaves the
		/// end tag for the caller.
		/// </summary>
		internal static ACL_OBJECT_SETOBJECT_DEFINTION_REFSOBJECT_DEFINTION_REF ReadXml(Parser s, out bool bScanEndTag)
		{
			ACL_OBJECT_SETOBJECT_DEFINTION_REFSOBJECT_DEFINTION_REF o = new ACL_OBJECT_SETOBJECT_DEFINTION_REFSOBJECT_DEFINTION_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				s.SelectNext();
				// 16 characters cover the longest name tested, "BLUEPRINT-VALUE", together with
				// its '='.
				s.CheckBoundary(16);
				// Each offset step is the name length plus one for '=', for example 4 + 1 = 5 for
				// DEST, which leaves the cursor at the quoted value. IsAttribute needs '=' right
				// after the name, so "S" does not match an attribute that merely starts with S.
				if (ParserText.IsAttribute(s, "DEST"))
				{
					s.Offset += 5u;
					// A repeated attribute throws DuplicateAttribute with the current cursor
					// position.
					if (bDEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Position);
					o.m_DEST = (ATP_DEFINITION__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.ATP_DEFINITION__SUBTYPES_ENUM);
					bDEST = true;
				}
				else if (ParserText.IsAttribute(s, "S"))
				{
					s.Offset += 2u;
					if (bS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Position);
					o.m_S = s.ReadAttributeValue();
					bS = true;
				}
				else if (ParserText.IsAttribute(s, "T"))
				{
					s.Offset += 2u;
					if (bT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Position);
					o.m_T = s.ReadAttributeValue();
					bT = true;
				}
				else if (ParserText.IsAttribute(s, "BASE"))
				{
					s.Offset += 5u;
					if (bBASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Position);
					o.m_BASE = s.ReadAttributeValue();
					bBASE = true;
				}
				else if (ParserText.IsAttribute(s, "BLUEPRINT-VALUE"))
				{
					s.Offset += 16u;
					if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Position);
					o.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					bBLUEPRINT_VALUE = true;
				}
				else if (ParserText.IsAttribute(s, "INDEX"))
				{
					s.Offset += 6u;
					if (bINDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Position);
					o.m_INDEX = s.ReadAttributeValue();
					bINDEX = true;
				}
				else if (ParserText.CharAt(s, 0) == '>' || (ParserText.CharAt(s, 0) == '/' && ParserText.CharAt(s, 1) == '>'))
				{
					// The attribute loop stops at '>' or '/>', with the cursor still on that
					// character.
					break;
				}
				else
				{
					// Unrecognised attributes are stepped over and not stored.
					s.SkipAttributeValue();
				}
			}
			// IsAttribute sets CurrentAttribute on every test, so it is cleared once attribute
			// reading is finished.
			s.CurrentAttribute = null;
			// DEST is the only required attribute; the error it raises names the type, not the
			// attribute.
			if (!bDEST) throw new XmlScanException(Error.MissingAttribute, "ACL-OBJECT-SETOBJECT-DEFINTION-REFSOBJECT-DEFINTION-REF", s.Position);
			bScanEndTag = true;
			// '>' means text may follow. For '/>', SelectBeginOfElementEndOrEmpty returns false
			// and Value stays null.
			if (ParserText.CharAt(s, 0) == '>')
			{
				s.Offset++;
			}
			else
			{
				bScanEndTag = s.SelectBeginOfElementEndOrEmpty();
			}
			if (bScanEndTag)
			{
				// Value joins the result of s.Values() with the trimmed text data; after
				// SelectNext, the container checks the end tag.
				String a = s.Values();
				o.m_Value = a + s.getTrimmedDataAsValue();
				s.SelectNext();
			}
			else
			{
				s.SelectNext();
			}
			return o;
		}
	}


	/*
		///<summary>
         ///The collection of subordinated object definition references.
         ///</summary>
		<xs:element name="OBJECT-DEFINTION-REFS">
			<xs:complexType>
				<xs:sequence>
					<xs:element maxOccurs="unbounded" name="OBJECT-DEFINTION-REF">
						<xs:annotation>
							<xs:documentation>The reference of a subordinated object definition.</xs:documentation>
						</xs:annotation>
						<xs:complexType>
							<xs:simpleContent>
								<xs:restriction base="ACL_OBJECT_SET.ACL-OBJECT-SETOBJECT-DEFINTION-REFSOBJECT-DEFINTION-REF"/>
							</xs:simpleContent>
						</xs:complexType>
					</xs:element>
				</xs:sequence>
			</xs:complexType>
		</xs:element>
	*/
	public partial class ACL_OBJECT_SETOBJECT_DEFINTION_REFS
	{
		protected System.Collections.Generic.List<ACL_OBJECT_SETOBJECT_DEFINTION_REFSOBJECT_DEFINTION_REF> m_OBJECT_DEFINTION_REF;
		public System.Collections.Generic.List<ACL_OBJECT_SETOBJECT_DEFINTION_REFSOBJECT_DEFINTION_REF> OBJECT_DEFINTION_REF { get { return m_OBJECT_DEFINTION_REF; } set { m_OBJECT_DEFINTION_REF = value; } }
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, String sTag)
		{
			int nCapacity = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_OBJECT_DEFINTION_REF != null)
			{
				foreach (ACL_OBJECT_SETOBJECT_DEFINTION_REFSOBJECT_DEFINTION_REF i in m_OBJECT_DEFINTION_REF)
				{
					if (i != null)
					{
						// Passing this class's own type name as sType keeps xsi:type off every
						// child.
						i.ToXml(sbXml, "OBJECT-DEFINTION-REF", "ACL-OBJECT-SETOBJECT-DEFINTION-REFSOBJECT-DEFINTION-REF");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static ACL_OBJECT_SETOBJECT_DEFINTION_REFS FromXml(String sXml)
		{
			RuntimeGuard.Check();
			using (Parser s = new Parser(sXml, "OBJECT-DEFINTION-REFS", false))
			{
				bool bScanEndTag = true;
				return ReadXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Same parse as the first container, but for the spelling DEFINTION.
		/// "&lt;OBJECT-DEFINTION-REF" is 21 characters and uses a 22-character lookahead; its end
		/// tag is 22 characters and uses a 23-character check.
		/// </summary>
		internal static ACL_OBJECT_SETOBJECT_DEFINTION_REFS ReadXml(Parser s, out bool bScanEndTag)
		{
			ACL_OBJECT_SETOBJECT_DEFINTION_REFS o = new ACL_OBJECT_SETOBJECT_DEFINTION_REFS();
			bScanEndTag = true;
			if (ParserText.CharAt(s, 0) == '>')
			{
				s.Offset++;
			}
			else
			{
				bScanEndTag = s.SkipToContentOrEmpty();
			}
			if (bScanEndTag)
			{
				s.Depth++;
				s.ElementStack[s.Depth] = "OBJECT-DEFINTION-REF";
				while (true)
				{
					s.SelectNext();
					s.CheckBoundary(22);
					if (!ParserText.At(s, 0, "<OBJECT-DEFINTION-REF") || !s.IsNameEnd(21u))
					{
						break;
					}
					s.Offset += 21u;
					if (o.m_OBJECT_DEFINTION_REF == null)
					{
						o.m_OBJECT_DEFINTION_REF = new System.Collections.Generic.List<ACL_OBJECT_SETOBJECT_DEFINTION_REFSOBJECT_DEFINTION_REF>();
					}
					bool bChildEndTag;
					o.m_OBJECT_DEFINTION_REF.Add(ACL_OBJECT_SETOBJECT_DEFINTION_REFSOBJECT_DEFINTION_REF.ReadXml(s, out bChildEndTag));
					if (bChildEndTag)
					{
						s.CheckBoundary(23);
						if (!ParserText.At(s, 0, "</OBJECT-DEFINTION-REF"))
						{
							s.ThrowEndTagMismatch("OBJECT-DEFINTION-REF");
						}
						s.Offset += 22u;
						if (ParserText.CharAt(s, 0) == '>')
						{
							s.Offset++;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}
				if (o.m_OBJECT_DEFINTION_REF != null)
				{
					o.m_OBJECT_DEFINTION_REF.TrimExcess();
				}
				s.Depth--;
				s.SelectNext();
			}
			else
			{
				s.SelectNext();
			}
			return o;
		}
	}


	/// <summary>
	/// Reads parser text through a raw char pointer to s.Buffer at s.Offset. These helpers do no
	/// bounds checks themselves, and the readers call CheckBoundary before matching tag and
	/// attribute names.
	/// </summary>
	internal static class ParserText
	{
		internal static unsafe char CharAt(Parser s, uint nOffset)
		{
			char* p = (char*)(void*)s.Buffer;
			return p[s.Offset + nOffset];
		}

		/// <summary>
		/// Compares character by character from Offset plus nOffset and returns false at the first
		/// difference; an empty sText matches.
		/// </summary>
		internal static unsafe bool At(Parser s, uint nOffset, String sText)
		{
			char* p = (char*)(void*)s.Buffer + s.Offset + nOffset;
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}

		internal static bool IsAttribute(Parser s, String sName)
		{
			// Sets CurrentAttribute as a side effect, even when the name does not match.
			s.CurrentAttribute = sName;
			return At(s, 0, sName) && CharAt(s, (uint)sName.Length) == '=';
		}
	}
 }

/*
 * Two reference types, a context mode declaration group ref and a target mode ref, each convert
 * between an object and one XML element whose text is the reference value and whose attributes are
 * DEST plus the optional S, T, BASE, BLUEPRINT-VALUE and INDEX. Writing goes from ToXml to
 * AttributesToXml, which reserves space in the XmlStreamWriter and then appends the open tag, the
 * attributes, the escaped text and the end tag. Reading starts at the public FromXml(string),
 * which wraps the text in a scanner and disposes it, and goes on to the internal FromXml(scanner),
 * which fills a new instance from the attributes and content. The two classes differ only in the
 * DEST enum, its name table, the element and type strings and the size constants.
 */
using MyScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// DEST is the only field read as mandatory; the five optional attribute fields come from
	/// ARRefBase or its ancestors, since this class uses them without declaring them.
	/// </summary>
	public class MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF : ARRefBase
	{
		/// <summary>
		/// Holds the value produced by matching against
		/// EnumNames.ModeDeclarationGroupPrototypeSubtypes; on write, only values below 1 are
		/// turned back into a name.
		/// </summary>
		protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; when null nothing is written between the tags, and on read it is the
		/// matched string followed by the scanner's current value.
		/// </summary>
		protected string m_Value;

		public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST {
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Runs Guard.Check first, then writes the whole element and ends it with CR LF, so each
		/// element ends its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{ Guard.Check();
			AttributesToXml(sbXml, sTag,sType);
			sbXml.Append('\r', '\n');
		}
		internal void AttributesToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{	int ia;
			
			// Upper bound passed to EnsureSpace: fixed overhead per attribute plus 8 per character
			// of each non-null optional string, so an S of 10 characters adds 5 + 80 while a null
			// S adds only 5. m_Value is not counted.
			ia = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_BASE != null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) + 77 + 12;
			
			sbXml.EnsureSpace((uint) ia);

			// open tag begin
			sbXml.Append('<');

			// element begin
			sbXml.Append(sTag);

			// xsi:type is written only when the caller's expected type differs from this class's
			// own type string, so an element of the expected type carries no type attribute.
			if (sType != "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-REF")
				sbXml.Append(" xsi:type=\"MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-REF\"");

			sbXml.Append(" DEST=\"");
			// Only enum values below 1 are looked up in the name table; any other value leaves
			// DEST as an empty attribute.
			if ((int) m_DEST < 1)
				sbXml.AppendRaw(EnumNames.ModeDeclarationGroupPrototypeSubtypes[(int) m_DEST]);
			sbXml.Append('"');

			
			// Each optional attribute is written only when non-null, so an empty string still
			// produces the attribute with an empty value; values are escaped.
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
			// open tag end
			sbXml.Append('>');
					
			// value tag
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			 
			}
			
			// The element always gets an explicit end tag, even when m_Value is null.
			sbXml.AppendEndTag(sTag);
		}
		
		public static MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF FromXml(string sXml)
		{ Guard.Check();
			// The scanner is opened for the CONTEXT-MODE-DECLARATION-GROUP-REF tag and disposed by
			// the using block; the end-tag flag from the inner call is discarded.
			using (var s = new MyScan(sXml, "CONTEXT-MODE-DECLARATION-GROUP-REF", false))
            {
				bool bScanEndTag;
	            return FromXml(s, out bScanEndTag);
			}
		}

		internal static MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF FromXml(MyScan s, out bool bScanEndTag)
		{
			MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF r = new MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF();
		
			// One flag per attribute, so a second occurrence of any attribute throws
			// iDoubleAttribute with the scanner's line number.
			bool bFound_DEST=false
			, bFound_S=false
			, bFound_T=false
			, bFound_BASE=false
			, bFound_BLUEPRINT_VALUE=false
			, bFound_INDEX=false;

			// Reads attributes in any order until the scanner sees > or />; names not compared
			// here are handed to SkipUnknownAttribute.
			while(true)
			{
				s.SkipWhitespace();
				// 16 is at least the length of the longest name compared here, BLUEPRINT-VALUE,
				// which has 15 characters.
				s.EnsureSpace(16);
				if (s.CanMatch(@"DEST"))
				{
					if (bFound_DEST)
						throw new XmlScanException(Error.iDoubleAttribute, "DEST", s.LineNumber);
					// MatchEnum returns a number taken from the name table, which is then cast to
					// the enum.
					r.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM) s.MatchEnum(EnumNames.ModeDeclarationGroupPrototypeSubtypes);
					
					bFound_DEST = true;
				}
				else if (s.CanMatch(@"S"))
				{
					if (bFound_S)
						throw new XmlScanException(Error.iDoubleAttribute, "S", s.LineNumber);
					r.m_S = s.MatchStringValue();
					bFound_S = true;
				}
				else if (s.CanMatch(@"T"))
				{
					if (bFound_T)
						throw new XmlScanException(Error.iDoubleAttribute, "T", s.LineNumber);
					r.m_T = s.MatchStringValue();
					bFound_T = true;
				}
				else if (s.CanMatch(@"BASE"))
				{
					if (bFound_BASE)
						throw new XmlScanException(Error.iDoubleAttribute, "BASE", s.LineNumber);
					r.m_BASE = s.MatchStringValue();
					bFound_BASE = true;
				}
				else if (s.CanMatch(@"BLUEPRINT-VALUE"))
				{
					if (bFound_BLUEPRINT_VALUE)
						throw new XmlScanException(Error.iDoubleAttribute, "BLUEPRINT-VALUE", s.LineNumber);
					r.m_BLUEPRINT_VALUE = s.MatchStringValue();
					bFound_BLUEPRINT_VALUE = true;
				}
				else if (s.CanMatch(@"INDEX"))
				{
					if (bFound_INDEX)
						throw new XmlScanException(Error.iDoubleAttribute, "INDEX", s.LineNumber);
					r.m_INDEX = s.MatchStringValue();
					bFound_INDEX = true;
				}
				else if (s.Peek(@">") || s.Peek(@"/>"))
				   break;
				else if (s.SkipUnknownAttribute())
				   continue;
			 }
			// Clears the scanner's attribute name once the attribute list has ended.
			s.CurrentAttributeName = null;
			
			// Only a missing DEST fails here, and the error names the type string rather than the
			// tag.
			if (!bFound_DEST)
 				throw new XmlScanException(Error.iMandatoryAttsMiss, "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-REF", s.LineNumber);

			// bScanEndTag starts as true for the > branch, where the content is read as
			// MatchString plus CurrentValue.
			bScanEndTag = true;
			if (s.CanMatch(@">"))
			{
				string s1 = s.MatchString();
				r.m_Value = s1 + s.CurrentValue();
				s.SkipWhitespace();

			}
			else
			{
				// In the other branch, the result of SkipIfEndTagExists decides both the out flag
				// and whether a value is read; when it is false, m_Value stays null.
				bScanEndTag = s.SkipIfEndTagExists();	
				if (bScanEndTag)
				{
					string s1 = s.MatchString();
					r.m_Value = s1 + (s.CurrentValue());
					s.SkipWhitespace();
				}
				else
				{
					s.SkipWhitespace();
				}
			}
			return r;
		}
	}



	/// <summary>
	/// Same layout and flow as the class above, but DEST uses MODE_DECLARATION__SUBTYPES_ENUM and
	/// EnumNames.ModeDeclarationSubtypes.
	/// </summary>
	public class MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFTARGET_MODE_REF : ARRefBase
	{
		protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public MODE_DECLARATION__SUBTYPES_ENUM DEST {
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{ Guard.Check();
			AttributesToXml(sbXml, sTag,sType);
			sbXml.Append('\r', '\n');
		}
		internal void AttributesToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{	int ia;
			
			// Same estimate as in the first class, with 16 and 58 in place of 32 and 77 as the
			// fixed constants.
			ia = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_BASE != null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) + 58 + 12;
			
			sbXml.EnsureSpace((uint) ia);

			// open tag begin
			sbXml.Append('<');

			// element begin
			sbXml.Append(sTag);

			if (sType != "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REFTARGET-MODE-REF")
				sbXml.Append(" xsi:type=\"MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REFTARGET-MODE-REF\"");

			sbXml.Append(" DEST=\"");
			// As above, only values below 1 are written as a name; other values leave DEST empty.
			if ((int) m_DEST < 1)
				sbXml.AppendRaw(EnumNames.ModeDeclarationSubtypes[(int) m_DEST]);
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
			// open tag end
			sbXml.Append('>');
					
			// value tag
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			 
			}
			
			sbXml.AppendEndTag(sTag);
		}
		
		public static MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFTARGET_MODE_REF FromXml(string sXml)
		{ Guard.Check();
			// The scanner here expects the TARGET-MODE-REF tag.
			using (var s = new MyScan(sXml, "TARGET-MODE-REF", false))
            {
				bool bScanEndTag;
	            return FromXml(s, out bScanEndTag);
			}
		}

		internal static MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFTARGET_MODE_REF FromXml(MyScan s, out bool bScanEndTag)
		{
			MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFTARGET_MODE_REF r = new MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFTARGET_MODE_REF();
		
			bool bFound_DEST=false
			, bFound_S=false
			, bFound_T=false
			, bFound_BASE=false
			, bFound_BLUEPRINT_VALUE=false
			, bFound_INDEX=false;

			while(true)
			{
				s.SkipWhitespace();
				s.EnsureSpace(16);
				if (s.CanMatch(@"DEST"))
				{
					if (bFound_DEST)
						throw new XmlScanException(Error.iDoubleAttribute, "DEST", s.LineNumber);
					// DEST is parsed against the ModeDeclarationSubtypes table instead of the
					// prototype table.
					r.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM) s.MatchEnum(EnumNames.ModeDeclarationSubtypes);
					
					bFound_DEST = true;
				}
				else if (s.CanMatch(@"S"))
				{
					if (bFound_S)
						throw new XmlScanException(Error.iDoubleAttribute, "S", s.LineNumber);
					r.m_S = s.MatchStringValue();
					bFound_S = true;
				}
				else if (s.CanMatch(@"T"))
				{
					if (bFound_T)
						throw new XmlScanException(Error.iDoubleAttribute, "T", s.LineNumber);
					r.m_T = s.MatchStringValue();
					bFound_T = true;
				}
				else if (s.CanMatch(@"BASE"))
				{
					if (bFound_BASE)
						throw new XmlScanException(Error.iDoubleAttribute, "BASE", s.LineNumber);
					r.m_BASE = s.MatchStringValue();
					bFound_BASE = true;
				}
				else if (s.CanMatch(@"BLUEPRINT-VALUE"))
				{
					if (bFound_BLUEPRINT_VALUE)
						throw new XmlScanException(Error.iDoubleAttribute, "BLUEPRINT-VALUE", s.LineNumber);
					r.m_BLUEPRINT_VALUE = s.MatchStringValue();
					bFound_BLUEPRINT_VALUE = true;
				}
				else if (s.CanMatch(@"INDEX"))
				{
					if (bFound_INDEX)
						throw new XmlScanException(Error.iDoubleAttribute, "INDEX", s.LineNumber);
					r.m_INDEX = s.MatchStringValue();
					bFound_INDEX = true;
				}
				else if (s.Peek(@">") || s.Peek(@"/>"))
				   break;
				else if (s.SkipUnknownAttribute())
				   continue;
			 }
			s.CurrentAttributeName = null;
			
			// A missing DEST throws iMandatoryAttsMiss naming this type string.
			if (!bFound_DEST)
 				throw new XmlScanException(Error.iMandatoryAttsMiss, "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REFTARGET-MODE-REF", s.LineNumber);

			bScanEndTag = true;
			if (s.CanMatch(@">"))
			{
				string s1 = s.MatchString();
				r.m_Value = s1 + s.CurrentValue();
				s.SkipWhitespace();

			}
			else
			{
				// Same end-of-element handling as in the first class: the out flag reports whether
				// SkipIfEndTagExists found an end tag.
				bScanEndTag = s.SkipIfEndTagExists();	
				if (bScanEndTag)
				{
					string s1 = s.MatchString();
					r.m_Value = s1 + (s.CurrentValue());
					s.SkipWhitespace();
				}
				else
				{
					s.SkipWhitespace();
				}
			}
			return r;
		}
	}

}

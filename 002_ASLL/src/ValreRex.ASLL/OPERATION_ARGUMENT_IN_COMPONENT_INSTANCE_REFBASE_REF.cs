/*
 * Writes and reads two reference elements that share one layout: a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text body. ToXml wraps
 * BaseToXml, which reserves writer space and then writes the start tag, the escaped attributes,
 * the body text and the closing tag. FromXml opens a scanner over a string and hands it to
 * ScanFromXml. ScanFromXml matches attribute names by comparing two-byte units in the scanner
 * buffer, rejects duplicate attributes and a missing DEST, then reads the body. The two classes
 * differ only in the DEST enum type, its name table and the element and type names.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF;
namespace ValreRex.ASLL
{
	using System;
	using ValreRex.Xml.Helper;

	
	public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF:ARRefBase
	{
		/// <summary>
		/// Enum backing the DEST attribute. ScanFromXml sets it from the name table
		/// EnumNames.SwComponentTypeSubtypes, and BaseToXml writes it back through the same table.
		/// </summary>
		protected SW_COMPONENT_TYPE__SUBTYPES_ENUM m_DEST;
		public SW_COMPONENT_TYPE__SUBTYPES_ENUM DEST
		{
			get { return	this.m_DEST;}
			set { this.m_DEST = value;}
		}

		/// <summary>
		/// Element body text. It stays null when ScanFromXml reads no content after the start tag,
		/// and BaseToXml then writes nothing between the tags.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get { return	this.m_Value;}
			set { this.m_Value = value;}
		}

		/// <summary>
		/// Public entry for writing. Unlike BaseToXml, it ends the element with a CR LF pair.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string	sType)
		{
			Runtime.Guard.Instance.Check();
			this.BaseToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void BaseToXml(XmlStreamWriter sbXml, string sTag, string	sType)
		{
			// Estimate of the space this element needs: fixed amounts per attribute plus 8 per
			// character of each non-null string. With sTag "BASE-REF" (length 8) and all optional
			// strings null, the total is 170. A 3-character m_S adds 24, giving 194.
			int iSpace = 5 + sTag.Length + 8 + 39
			+		5 + (null != this.m_S ? this.m_S.Length * 8 : 0)
			+		5 + (null != this.m_T ? this.m_T.Length * 8 : 0)
			+		8 + (null != this.m_BASE ? this.m_BASE.Length * 8 : 0)
			+		19 + (null != this.m_BLUEPRINT_VALUE ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
			+		9 + (null != this.m_INDEX ? this.m_INDEX.Length * 8 : 0)
			+		52 + 12;
			
			sbXml.IncreaseSpace((uint)iSpace);
			
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// type name.
			if(sType != "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFBASE-REF")
			{
				sbXml.Write(" xsi:type=\"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFBASE-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// Only values below 12 are looked up in the name table; a value of 12 or more leaves
			// the DEST quotes empty.
			if((int)this.m_DEST < 12)
			{
				sbXml.WriteRaw(EnumNames.SwComponentTypeSubtypes[(int)this.m_DEST]);
			}
			sbXml.Write('"');
			// Each optional attribute is written only when its string is non-null, and its value
			// is XML-escaped.
			if(null != this.m_S)
			{
				sbXml.Write(" S=\""); sbXml.AppendXmlEscaped(this.m_S); sbXml.Write('"');
			}
			if(null != this.m_T)
			{
				sbXml.Write(" T=\""); sbXml.AppendXmlEscaped(this.m_T); sbXml.Write('"');
			}
			if(null != this.m_BASE)
			{
				sbXml.Write(" BASE=\""); sbXml.AppendXmlEscaped(this.m_BASE); sbXml.Write('"');
			}
			if(null != this.m_BLUEPRINT_VALUE)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.AppendXmlEscaped(this.m_BLUEPRINT_VALUE); sbXml.Write('"');
			}
			if(null != this.m_INDEX)
			{
				sbXml.Write(" INDEX=\""); sbXml.AppendXmlEscaped(this.m_INDEX); sbXml.Write('"');
			}
			sbXml.Write('>');
			if(null != this.Value)
			{
				sbXml.AppendXmlEscaped(this.m_Value);
			}
			// WriteTag gets the same sTag as the opening tag, so the element closes under the name
			// it opened with.
			sbXml.WriteTag(sTag);
		}
		/// <summary>
		/// Parses a single element from a string. The scanner is disposed when the method returns,
		/// and the end-tag flag from ScanFromXml is discarded.
		/// </summary>
		public static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF FromXml(string	sXml)
		{
			Runtime.Guard.Instance.Check();
			using(XmlScan s = new XmlScan(sXml, "BASE-REF", false))
			{
				bool bEndTag;
				return ScanFromXml(s, out bEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner to be positioned at the start of the attribute list. It leaves the
		/// scanner past the start tag, and past the body when there is one. bScanEndTag tells the
		/// caller whether body content followed.
		/// </summary>
		internal static unsafe OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF ScanFromXml(
		XmlScan s,
		out bool bScanEndTag)
		{
			OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF result = new OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF();
			// One flag per attribute, in order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. A flag
			// that is already set means the attribute appeared twice, and t1 is also checked after
			// the loop.
			bool t1 = false;
			bool t2 = false;
			bool t3 = false;
			bool t4 = false;
			bool t5 = false;
			bool t6 = false;
			{
				while(true)
				{
					s.EatS();
					// The widest comparison below reads 16 two-byte units from Pos, four longs at
					// Pos, Pos+4, Pos+8 and Pos+12, which matches the 16U requested here.
					s.GrowLexemConfirmed(16U);
					// AttributeName is updated before each candidate so that the scanner holds the
					// name being tried. It is cleared to null after the loop.
					s.AttributeName = "DEST";
					// Checking a single unit at Pos+1 first is a cheap filter. The wide compare
					// below runs only when this unit matches.
					if(*(ushort*)((byte*)s.Buffer + ((s.Pos + 1UL) << 1)) == 'E')
					{
						// Each packed constant is subtracted from the units read at its offset,
						// and the differences are ORed. The result is zero only when every
						// compared unit matches.
						if((*(long*)((byte*)s.Buffer + (s.Pos << 1)) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + ((s.Pos + 4UL) << 1)) - 61)) == 0L)
						{
							s.Pos = s.Pos + 5U;
							if(t1)
							{
								throw new XmlScanException(Error.DoubleAttr, "DEST", s.Location);
							}
							// IdentifyEnum maps the attribute value through the same name table
							// that BaseToXml uses for output.
							result.m_DEST = (SW_COMPONENT_TYPE__SUBTYPES_ENUM) s.IdentifyEnum(EnumNames.SwComponentTypeSubtypes);
							t1 = true;
							continue;
						}
					}
					s.AttributeName = "S";
					// S and T are each matched with one four-byte read covering two units at Pos.
					if(*(uint*)((byte*)s.Buffer + (s.Pos << 1)) == 3997779U)
					{
						s.Pos = s.Pos + 2U;
						if(t2)
						{
							throw new XmlScanException(Error.DoubleAttr, "S", s.Location);
						}
						result.m_S = s.ReadAttributeValue();
						t2 = true;
						continue;
					}
					s.AttributeName = "T";
					if(*(uint*)((byte*)s.Buffer + (s.Pos << 1)) == 3997780U)
					{
						s.Pos = s.Pos + 2U;
						if(t3)
						{
							throw new XmlScanException(Error.DoubleAttr, "T", s.Location);
						}
						result.m_T = s.ReadAttributeValue();
						t3 = true;
						continue;
					}
					s.AttributeName = "BASE";
					// BASE and BLUEPRINT-VALUE both begin with 'B', so the second unit ('A' or
					// 'L') decides which wide compare runs.
					if(*(ushort*)((byte*)s.Buffer + ((s.Pos + 1UL) << 1)) == 'A')
					{
						if((*(long*)((byte*)s.Buffer + (s.Pos << 1)) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + ((s.Pos + 4UL) << 1)) - 61)) == 0L)
						{
							s.Pos = s.Pos + 5U;
							if(t4)
							{
								throw new XmlScanException(Error.DoubleAttr, "BASE", s.Location);
							}
							result.m_BASE = s.ReadAttributeValue();
							t4 = true;
							continue;
						}
					}
					s.AttributeName = "BLUEPRINT-VALUE";
					if(*(ushort*)((byte*)s.Buffer + ((s.Pos + 1UL) << 1)) == 'L')
					{
						if((*(long*)((byte*)s.Buffer + (s.Pos << 1)) - 19422138470236226L | *(long*)((byte*)s.Buffer + ((s.Pos + 4UL) << 1)) - 21955361721417808L | *(long*)((byte*)s.Buffer + ((s.Pos + 8UL) << 1)) - 18296242856329300L | *(long*)((byte*)s.Buffer + ((s.Pos + 12UL) << 1)) - 17170269937664076L) == 0L)
						{
							s.Pos = s.Pos + 16U;
							if(t5)
							{
								throw new XmlScanException(Error.DoubleAttr, "BLUEPRINT-VALUE", s.Location);
							}
							result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
							t5 = true;
							continue;
						}
					}
					s.AttributeName = "INDEX";
					if(*(ushort*)((byte*)s.Buffer + ((s.Pos + 1UL) << 1)) == 'N')
					{
						if((*(long*)((byte*)s.Buffer + (s.Pos << 1)) - 19422065455923273L | (long)(ulong)(*(uint*)((byte*)s.Buffer + ((s.Pos + 4UL) << 1)) - 3997784U)) == 0L)
						{
							s.Pos = s.Pos + 6U;
							if(t6)
							{
								throw new XmlScanException(Error.DoubleAttr, "INDEX", s.Location);
							}
							result.m_INDEX = s.ReadAttributeValue();
							t6 = true;
							continue;
						}
					}
					// The loop stops at '>' or '/>' without consuming it. The code after the loop
					// decides how to leave the start tag.
					if(*(ushort*)((byte*)s.Buffer + (s.Pos << 1)) == '>' || (*(ushort*)((byte*)s.Buffer + (s.Pos << 1)) == '/' && *(ushort*)((byte*)s.Buffer + ((s.Pos + 1UL) << 1)) == '>'))
					{
						break;
					}
					// Any attribute not matched above is skipped rather than rejected, and the
					// loop continues with the next attribute.
					s.SkipUnknownAttribute();
				}
			}
			s.AttributeName = null;
			// DEST is the only required attribute; if it is absent, parsing fails with Error.SVoid
			// and this element's type name.
			if(!t1)
			{
				throw new XmlScanException(Error.SVoid, "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFBASE-REF", s.Location);
			}
			bScanEndTag = true;
			// A plain '>' is consumed and content is expected. Otherwise ScanToEndOfStartTag's
			// result decides whether a body follows.
			if(*(ushort*)((byte*)s.Buffer + (s.Pos << 1)) == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.ScanToEndOfStartTag();
			}
			if(bScanEndTag)
			{
				// The body is the leading text followed by the content text. When bScanEndTag is
				// false, m_Value keeps its null default.
				string sLead = s.ReadLeadingText();
				result.m_Value = sLead + s.ReadContentText();
				s.EatS();
			}
			else
			{
				s.EatS();
			}
			return result;
		}
	}
	public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF:ARRefBase
	{
		/// <summary>
		/// Enum backing DEST for this class, mapped through EnumNames.SwComponentPrototypeSubtypes
		/// in both directions.
		/// </summary>
		protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get { return	this.m_DEST;}
			set { this.m_DEST = value;}
		}

		protected string m_Value;
		public string Value
		{
			get { return	this.m_Value;}
			set { this.m_Value = value;}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string	sType)
		{
			Runtime.Guard.Instance.Check();
			this.BaseToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		/// <summary>
		/// Same writing steps as the BASE-REF class, with this class's type name and DEST table.
		/// </summary>
		internal void BaseToXml(XmlStreamWriter sbXml, string sTag, string	sType)
		{
			// With sTag "CONTEXT-COMPONENT-REF" (length 21) and all optional strings null, the
			// estimate is 179. Each non-null string adds 8 per character.
			int iSpace = 5 + sTag.Length + 8 + 22
			+		5 + (null != this.m_S ? this.m_S.Length * 8 : 0)
			+		5 + (null != this.m_T ? this.m_T.Length * 8 : 0)
			+		8 + (null != this.m_BASE ? this.m_BASE.Length * 8 : 0)
			+		19 + (null != this.m_BLUEPRINT_VALUE ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
			+		9 + (null != this.m_INDEX ? this.m_INDEX.Length * 8 : 0)
			+		65 + 12;
			
			sbXml.IncreaseSpace((uint)iSpace);
			
			sbXml.Write('<');
			sbXml.Write(sTag);
			if(sType != "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFCONTEXT-COMPONENT-REF")
			{
				sbXml.Write(" xsi:type=\"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFCONTEXT-COMPONENT-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// Only value 0 is looked up in the name table; any higher value leaves the DEST quotes
			// empty.
			if((int)this.m_DEST < 1)
			{
				sbXml.WriteRaw(EnumNames.SwComponentPrototypeSubtypes[(int)this.m_DEST]);
			}
			sbXml.Write('"');
			if(null != this.m_S)
			{
				sbXml.Write(" S=\""); sbXml.AppendXmlEscaped(this.m_S); sbXml.Write('"');
			}
			if(null != this.m_T)
			{
				sbXml.Write(" T=\""); sbXml.AppendXmlEscaped(this.m_T); sbXml.Write('"');
			}
			if(null != this.m_BASE)
			{
				sbXml.Write(" BASE=\""); sbXml.AppendXmlEscaped(this.m_BASE); sbXml.Write('"');
			}
			if(null != this.m_BLUEPRINT_VALUE)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.AppendXmlEscaped(this.m_BLUEPRINT_VALUE); sbXml.Write('"');
			}
			if(null != this.m_INDEX)
			{
				sbXml.Write(" INDEX=\""); sbXml.AppendXmlEscaped(this.m_INDEX); sbXml.Write('"');
			}
			sbXml.Write('>');
			if(null != this.Value)
			{
				sbXml.AppendXmlEscaped(this.m_Value);
			}
			sbXml.WriteTag(sTag);
		}
		public static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml(string	sXml)
		{
			Runtime.Guard.Instance.Check();
			// Same parsing path as the BASE-REF class, but the scanner is given
			// "CONTEXT-COMPONENT-REF".
			using(XmlScan s = new XmlScan(sXml, "CONTEXT-COMPONENT-REF", false))
			{
				bool bEndTag;
				return ScanFromXml(s, out bEndTag);
			}
		}
		/// <summary>
		/// Matches the same attribute set in the same order as the BASE-REF parser. It differs only
		/// in the enum table used for DEST and the type name given when DEST is missing.
		/// </summary>
		internal static unsafe OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF ScanFromXml(
		XmlScan s,
		out bool bScanEndTag)
		{
			OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF result = new OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF();
			bool t1 = false;
			bool t2 = false;
			bool t3 = false;
			bool t4 = false;
			bool t5 = false;
			bool t6 = false;
			{
				while(true)
				{
					s.EatS();
					s.GrowLexemConfirmed(16U);
					s.AttributeName = "DEST";
					if(*(ushort*)((byte*)s.Buffer + ((s.Pos + 1UL) << 1)) == 'E')
					{
						if((*(long*)((byte*)s.Buffer + (s.Pos << 1)) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + ((s.Pos + 4UL) << 1)) - 61)) == 0L)
						{
							s.Pos = s.Pos + 5U;
							if(t1)
							{
								throw new XmlScanException(Error.DoubleAttr, "DEST", s.Location);
							}
							// The DEST value is resolved against the prototype-subtype name table,
							// the same table BaseToXml indexes when writing.
							result.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM) s.IdentifyEnum(EnumNames.SwComponentPrototypeSubtypes);
							t1 = true;
							continue;
						}
					}
					s.AttributeName = "S";
					if(*(uint*)((byte*)s.Buffer + (s.Pos << 1)) == 3997779U)
					{
						s.Pos = s.Pos + 2U;
						if(t2)
						{
							throw new XmlScanException(Error.DoubleAttr, "S", s.Location);
						}
						result.m_S = s.ReadAttributeValue();
						t2 = true;
						continue;
					}
					s.AttributeName = "T";
					if(*(uint*)((byte*)s.Buffer + (s.Pos << 1)) == 3997780U)
					{
						s.Pos = s.Pos + 2U;
						if(t3)
						{
							throw new XmlScanException(Error.DoubleAttr, "T", s.Location);
						}
						result.m_T = s.ReadAttributeValue();
						t3 = true;
						continue;
					}
					s.AttributeName = "BASE";
					if(*(ushort*)((byte*)s.Buffer + ((s.Pos + 1UL) << 1)) == 'A')
					{
						if((*(long*)((byte*)s.Buffer + (s.Pos << 1)) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + ((s.Pos + 4UL) << 1)) - 61)) == 0L)
						{
							s.Pos = s.Pos + 5U;
							if(t4)
							{
								throw new XmlScanException(Error.DoubleAttr, "BASE", s.Location);
							}
							result.m_BASE = s.ReadAttributeValue();
							t4 = true;
							continue;
						}
					}
					s.AttributeName = "BLUEPRINT-VALUE";
					if(*(ushort*)((byte*)s.Buffer + ((s.Pos + 1UL) << 1)) == 'L')
					{
						if((*(long*)((byte*)s.Buffer + (s.Pos << 1)) - 19422138470236226L | *(long*)((byte*)s.Buffer + ((s.Pos + 4UL) << 1)) - 21955361721417808L | *(long*)((byte*)s.Buffer + ((s.Pos + 8UL) << 1)) - 18296242856329300L | *(long*)((byte*)s.Buffer + ((s.Pos + 12UL) << 1)) - 17170269937664076L) == 0L)
						{
							s.Pos = s.Pos + 16U;
							if(t5)
							{
								throw new XmlScanException(Error.DoubleAttr, "BLUEPRINT-VALUE", s.Location);
							}
							result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
							t5 = true;
							continue;
						}
					}
					s.AttributeName = "INDEX";
					if(*(ushort*)((byte*)s.Buffer + ((s.Pos + 1UL) << 1)) == 'N')
					{
						if((*(long*)((byte*)s.Buffer + (s.Pos << 1)) - 19422065455923273L | (long)(ulong)(*(uint*)((byte*)s.Buffer + ((s.Pos + 4UL) << 1)) - 3997784U)) == 0L)
						{
							s.Pos = s.Pos + 6U;
							if(t6)
							{
								throw new XmlScanException(Error.DoubleAttr, "INDEX", s.Location);
							}
							result.m_INDEX = s.ReadAttributeValue();
							t6 = true;
							continue;
						}
					}
					if(*(ushort*)((byte*)s.Buffer + (s.Pos << 1)) == '>' || (*(ushort*)((byte*)s.Buffer + (s.Pos << 1)) == '/' && *(ushort*)((byte*)s.Buffer + ((s.Pos + 1UL) << 1)) == '>'))
					{
						break;
					}
					s.SkipUnknownAttribute();
				}
			}
			s.AttributeName = null;
			// A missing DEST fails here with this class's own type name in the error.
			if(!t1)
			{
				throw new XmlScanException(Error.SVoid, "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFCONTEXT-COMPONENT-REF", s.Location);
			}
			bScanEndTag = true;
			if(*(ushort*)((byte*)s.Buffer + (s.Pos << 1)) == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.ScanToEndOfStartTag();
			}
			// The body is read only when content follows the start tag; otherwise Value stays
			// null.
			if(bScanEndTag)
			{
				string sLead = s.ReadLeadingText();
				result.m_Value = sLead + s.ReadContentText();
				s.EatS();
			}
			else
			{
				s.EatS();
			}
			return result;
		}
	}
}

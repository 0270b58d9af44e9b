/*
 * Writes a RUNNABLE_ENTITY_ARGUMENT, with its S and T attributes and an optional SYMBOL child, to
 * XML, and rebuilds one from XML. ToXml delegates to WriteXml, which writes the start tag, hands
 * SYMBOL to C_IDENTIFIER.ToXml and then closes the element. FromXml(string) opens a scanner and
 * passes it to the unsafe overload. That overload reads attributes until the start tag ends, then
 * parses at most one SYMBOL child through C_IDENTIFIER.FromXml.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_ARGUMENT;
namespace ValreRex.ASLL
{
	using System;
	using System.Runtime.CompilerServices;
	using ValreRex.Xml.Helper;
	
	public partial class RUNNABLE_ENTITY_ARGUMENT : ARObjectBase
	{
		protected C_IDENTIFIER m_SYMBOL;
	
		public C_IDENTIFIER SYMBOL
		{
			get 
			{ 
				return m_SYMBOL; 
			}
			set
			{
				m_SYMBOL = value;
			}
		}
	
		#region To XML
	
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			/* sbXml: writer for xml output
			 * sTag:  Tag surrounding this item's xml code in parent class or container
			 * sType: Type attribute with which to help derived classes identify their type
			 */
			// Write element
			WriteXml(sbXml, sTag, sType);
			// Line break
			sbXml.Append('\r','\n');
		}
	
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Target size
			int sizeOfTag = 5 + sTag.Length 
				+ 5 + (m_S!=null?m_S.Length*8:0) 
				+ 5 + (m_T!=null?m_T.Length*8:0) 
				+ 24 + 12;
			// Extend target size
			sbXml.EnsureCapacity((uint)sizeOfTag);
			// Open tag
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type attribute is written only when the caller's expected type differs, so a
			// polymorphic container can still identify the element.
			if (sType!="RUNNABLE-ENTITY-ARGUMENT") 
			{ 
				sbXml.Append(" xsi:type=\"RUNNABLE-ENTITY-ARGUMENT\"");
			}
			if (m_S!=null) 
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T!=null) 
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			// Close tag and element
			sbXml.Append('>', '\r', '\n');
	
			//SYMBOL FromXml non enumerable C_IDENTIFIER 
			//SYMBOL ToXml non enumerable C_IDENTIFIER 
			if (m_SYMBOL!=null) 
			{
				// Write tag SYMBOL
				m_SYMBOL.ToXml(sbXml, "SYMBOL", "C-IDENTIFIER");
			}
			if (true)
			{
				sbXml.AppendEndTag(sTag);
			}
		}
	
		#endregion
	
		#region FromXml
		public static RUNNABLE_ENTITY_ARGUMENT FromXml(string sXml)
		{
			using (XmlScanner scanXml = new XmlScanner(sXml, "RUNNABLE-ENTITY-ARGUMENT", false))
			{
				bool bScanEndTag;
				return FromXml(scanXml, out bScanEndTag);
			}
		}
	
		/// <summary>
		/// Expects the scanner just past this element's name, at its attributes; bScanEndTag tells
		/// the caller whether content and an end tag were scanned here.
		/// </summary>
		internal static unsafe RUNNABLE_ENTITY_ARGUMENT FromXml(XmlScanner s, out bool bScanEndTag)
		{
			RUNNABLE_ENTITY_ARGUMENT itemFound = new RUNNABLE_ENTITY_ARGUMENT();
			#region local variables
			bool bExistCheckm_S = false;
			bool bExistCheckm_T = false;
			#endregion local variables
	
			while (true)
			{
				#region LoopRet
				// Each pass tries S, then T, then the end of the start tag; any other attribute is
				// skipped, so unknown attributes are ignored rather than rejected.
				s.SkipWhitespace(); 
				s.EnsureAvailable(2);
				#endregion LoopRet
				s.CurrentAttribute = "S";
				// Two characters are compared at once as a single 32-bit read, which is why two
				// characters are made available first.
				if (*(uint*)((char*)s.Buffer + s.Position) == 3997779u)
				{
					s.Position += 2;
					// A repeated S or T throws DupeAttribute instead of overwriting the earlier
					// value.
					if (bExistCheckm_S)
					{
						throw new XmlScanException(Error.DupeAttribute, "S", s.Location);
					}
					itemFound.m_S = s.ReadAttributeValue();
					bExistCheckm_S = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*)((char*)s.Buffer + s.Position) == 3997780u)
				{
					s.Position += 2;
					if (bExistCheckm_T)
					{
						throw new XmlScanException(Error.DupeAttribute, "T", s.Location);
					}
					itemFound.m_T = s.ReadAttributeValue();
					bExistCheckm_T = true;
					continue;
				}
				if (((char*)s.Buffer)[s.Position] == 62 || (((char*)s.Buffer)[s.Position] == 47 && ((char*)s.Buffer)[s.Position + 1] == 62))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A start tag that ends directly means content follows; otherwise CloseStartTag
			// decides whether content and an end tag remain.
			if (((char*)s.Buffer)[s.Position] == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.CloseStartTag();
			}
	
			if (bScanEndTag)
			{
				s.SkipWhitespace(); 
				// Depth and ElementPath name the expected child while it is scanned; Depth is
				// restored below whether or not SYMBOL was present.
				++s.Depth;
				s.ElementPath[s.Depth] = "SYMBOL";
				s.EnsureAvailable(8);
				// If the next element is not SYMBOL, nothing is consumed and m_SYMBOL stays null,
				// leaving the remaining content to the caller.
				if (((char*)s.Buffer)[s.Position] == 60 && ((char*)s.Buffer)[s.Position + 1] == 83 && (*(long*)((char*)s.Buffer + s.Position + 1) ^ 18577679181217875L | (long)(*(uint*)((char*)s.Buffer + s.Position + 5) ^ 4980815u)) == 0 && s.IsNameEndAt(7))
				{
					#region SYMBOL
					// Skipping the matched opening name leaves the scanner at the child's
					// attributes, the position C_IDENTIFIER.FromXml expects.
					s.Position += 7;
					bool bScanEndTagChild;
					itemFound.m_SYMBOL = C_IDENTIFIER.FromXml(s, out bScanEndTagChild);
					if (bScanEndTagChild)
					{
						s.EnsureAvailable(9);
						// Once the child has content, its SYMBOL end tag must come next, otherwise
						// ThrowEndTagExpected raises an error.
						if (((long)(*(uint*)((char*)s.Buffer + s.Position) ^ 3080252u) | *(long*)((char*)s.Buffer + s.Position + 2) ^ 18577679181217875L | (long)(*(uint*)((char*)s.Buffer + s.Position + 6) ^ 4980815u)) != 0)
						{
							s.ThrowEndTagExpected("SYMBOL");
						}
						s.Position += 8;
						if (((char*)s.Buffer)[s.Position] == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
					#endregion SYMBOL
				}
				--s.Depth;
				s.SkipWhitespace(); 
			}
			else
			{
				s.SkipWhitespace(); 
			}
	
			return itemFound;
		}
		#endregion FromXml.
	}
	
}

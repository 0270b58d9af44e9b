/*
 * Converts a mode-driven transmission condition to and from XML text, holding optional S and T
 * values and an optional nested reference-list child. Writing goes from ToXml to WriteXml, which
 * reserves buffer space, emits the start tag and attributes, hands the child to its own ToXml and
 * closes the tag. Reading goes from FromXml to ScanXml, which moves a shared scanner cursor
 * (pData) through the attributes and then the optional child. While the child is scanned, its
 * expected tag name sits on the scanner's parent-tag stack, and it is popped afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DRIVEN_TRANSMISSION_MODE_CONDITION_0;
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class MODE_DRIVEN_TRANSMISSION_MODE_CONDITION : ARObjectBase
	{
		#region	Member Variables

		/// <summary>
		/// Stays null when the child element is absent from scanned input, and WriteXml then leaves
		/// it out.
		/// </summary>
		protected MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFS m_MODE_DECLARATION_REFS = null;
		
		#endregion
		
		#region	Member Properties

		///	<summary>
		/// Property for Reference 
		///	</Summary>
		public MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFS MODE_DECLARATION_REFS	
		{	
			get {return m_MODE_DECLARATION_REFS;} 
			set {m_MODE_DECLARATION_REFS = value;} 
		}
		
		#endregion
		
		#region	ToXml Serializers

		/// <summary>
		/// ToXml adds a line break after the element, while WriteXml alone leaves the writer right
		/// after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.WriteChars('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves fixed markup counts plus 8 per character of S and T. For example, tag "X"
			// with both values null gives 5+1+5+5+39+12 = 67, and an S of 3 characters adds 24.
			int nNeededLength =
			5																							// <>
			+ sTag.Length																			// sTag
			+ 5															// S=""
			+ (m_S == null ? 0 : m_S.Length * 8)													// S
			+ 5															// T=""
			+ (m_T == null ? 0 : m_T.Length * 8)													// T
			+ 39														// MODE-DRIVEN-TRANSMISSION-MODE-CONDITION
			+ 12;
			sbXml.EnsureLength((uint)nNeededLength);
			sbXml.WriteChars('<');
			sbXml.WriteChars(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this one, so a tag that already implies this type carries none.
			if (sType != "MODE-DRIVEN-TRANSMISSION-MODE-CONDITION")
			sbXml.WriteChars(" xsi:type=\"MODE-DRIVEN-TRANSMISSION-MODE-CONDITION\"");
			if (m_S != null)
			{
				sbXml.WriteChars(" S=\"");
				sbXml.Write(m_S);
				sbXml.WriteChars('"');
			}
			if (m_T != null)
			{
				sbXml.WriteChars(" T=\"");
				sbXml.Write(m_T);
				sbXml.WriteChars('"');
			}
			sbXml.WriteChars('>', '\r', '\n');
			if (m_MODE_DECLARATION_REFS != null)
			{
				m_MODE_DECLARATION_REFS.ToXml(sbXml, "MODE-DECLARATION-REFS");
			}
			sbXml.WriteEndTag(sTag);
		}

		#endregion
		
		#region	ScanXml Deserializers

		public static MODE_DRIVEN_TRANSMISSION_MODE_CONDITION FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MODE-DRIVEN-TRANSMISSION-MODE-CONDITION", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		internal static unsafe MODE_DRIVEN_TRANSMISSION_MODE_CONDITION ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			MODE_DRIVEN_TRANSMISSION_MODE_CONDITION o = new MODE_DRIVEN_TRANSMISSION_MODE_CONDITION();
			// These flags record which attributes were already seen, so a repeated attribute
			// throws DuplicateUniqueAttribute instead of overwriting the first value.
			bool S = false;
			bool T = false;
			while (true)
			{
				s.ScanWhitespace();
				// Each test reads the next two characters as one 32-bit value, so at least two
				// characters must be available.
				s.EnsureRemainingLength(2);
				s.sAttrName = "S";
				if (*(UInt32*)((Char*)s.pXml + s.pData) == 3997779)
				{
					s.pData += 2;
					if (S)
						throw new XmlScanException(Error.DuplicateUniqueAttribute, "S", s.nLine);
					o.m_S = s.GetAttributeString();
					S = true;
					continue;
				}
				s.sAttrName = "T";
				if (*(UInt32*)((Char*)s.pXml + s.pData) == 3997780)
				{
					s.pData += 2;
					if (T)
						throw new XmlScanException(Error.DuplicateUniqueAttribute, "T", s.nLine);
					o.m_T = s.GetAttributeString();
					T = true;
					continue;
				}
				// The loop ends only at '>' or '/>', and anything else goes to
				// UnrecognisedAttribute.
				if (((Char*)s.pXml)[s.pData] == '>' || ((Char*)s.pXml)[s.pData] == '/' && ((Char*)s.pXml)[s.pData + 1] == '>')
					break;
				s.UnrecognisedAttribute();
			}

			s.sAttrName = null;
			bScanEndTag = true;
			// After the loop the cursor is at '>' or at the '/' of '/>'. In the second case the
			// scanner's result replaces bScanEndTag, decides whether child content is scanned, and
			// is handed back so the caller knows whether to check a closing tag.
			if (((Char*)s.pXml)[s.pData] != '>')
			
				bScanEndTag = s.EnsureEndTagAndSkipWhitespace();
			else
				s.pData++;
			
			if (bScanEndTag)
			{
				s.ScanWhitespace();
				// Pushes the expected child tag name, and the decrement after the child keeps the
				// stack balanced for the caller.
				s.nParentTag++;
				s.aParentTags[s.nParentTag] = "MODE-DECLARATION-REFS";
				s.EnsureRemainingLength(23);
				// The child is optional: if the packed comparison over the next 22 characters
				// fails, the field stays null and scanning moves on.
				if (((Char*)s.pXml)[s.pData] == '<' && ((Char*)s.pXml)[s.pData + 1] == 'M' && (*(Int64*)((Char*)s.pXml + s.pData + 1) - 19422065455988813 | *(Int64*)((Char*)s.pXml + s.pData + 5) - 18859119796813869 | *(Int64*)((Char*)s.pXml + s.pData + 9) - 18296225677770828 | *(Int64*)((Char*)s.pXml + s.pData + 13) - 21955387490631764 | *(Int64*)((Char*)s.pXml + s.pData + 17) - 19703544727863341 | ((Char*)s.pXml)[s.pData + 21] - 83) == 0 && s.DataRemaining(22))
				{
					s.pData += 22;
					bool bScanEndTag_part;
					o.m_MODE_DECLARATION_REFS = MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFS.ScanXml(s, out bScanEndTag_part);
					// The child's closing tag is compared only when the child reported content. A
					// mismatch goes to EndTagASSERT with the child name, and the cursor then moves
					// past the 23 compared characters.
					if (bScanEndTag_part)
					{
						s.EnsureRemainingLength(24);
						if ((*(UInt32*)((Char*)s.pXml + s.pData) - 3080252 | *(Int64*)((Char*)s.pXml + s.pData + 2) - 19422065455988813 | *(Int64*)((Char*)s.pXml + s.pData + 6) - 18859119796813869 | *(Int64*)((Char*)s.pXml + s.pData + 10) - 18296225677770828 | *(Int64*)((Char*)s.pXml + s.pData + 14) - 21955387490631764 | *(Int64*)((Char*)s.pXml + s.pData + 18) - 19703544727863341 | ((Char*)s.pXml)[s.pData + 22] - 83) != 0)
							s.EndTagASSERT("MODE-DECLARATION-REFS");
						s.pData += 23;
						// Anything other than '>' after the closing name is handed to SkipEndTag.
						if (((Char*)s.pXml)[s.pData] != '>')
						
							s.SkipEndTag();
						else
							s.pData++;
						
					}
				}
				
				s.nParentTag--;
				s.ScanWhitespace();
			}
			else
				s.ScanWhitespace();
			
			return o;

		}
		
		#endregion
	}
}

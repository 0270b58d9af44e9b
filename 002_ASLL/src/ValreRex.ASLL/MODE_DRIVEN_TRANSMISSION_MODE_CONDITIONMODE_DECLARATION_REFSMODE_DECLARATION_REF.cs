/*
 * Reads and writes one XML element that carries a mandatory DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml runs
 * RuntimeGuard.Check, delegates to WriteXml and then appends CR LF. WriteXml reserves buffer space
 * before writing the start tag, the attributes in a fixed order, the text and the end tag. FromXml
 * opens a scanner over a string and passes it to ScanXml, which reads attributes in any order
 * until the tag closes and then reads the inner text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF;
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// DEST and Value are declared here, while the m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX
	/// fields used by WriteXml and ScanXml come from ARRefBase.
	/// </summary>
	public class MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF : ARRefBase
	{
		#region	Member Variables

		protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Stays null unless ScanXml finds content after a plain '&gt;'; WriteXml writes no text
		/// when it is null.
		/// </summary>
		protected string m_Value = null;
		
		#endregion
		
		#region	Member Properties

		///	<summary>
		/// Property for attribute DEST
		///	</Summary>
		public MODE_DECLARATION__SUBTYPES_ENUM DEST	
		{	
			get {return m_DEST;} 
			set {m_DEST = value;} 
		}
		///	<summary>
		/// Property for Element 
		///	</Summary>
		public string Value	
		{	
			get {return m_Value;} 
			set {m_Value = value;} 
		}
		
		#endregion
		
		#region	ToXml Serializers

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.WriteChars('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves 8 characters for every character of each non-null string attribute, plus
			// fixed overhead. For example, S = "ab" adds 5 + 2 * 8 = 21.
			int nNeededLength =
			5																							// <>
			+ sTag.Length																			// sTag
			+ 8															// xsi:type=""
			+ 16
			+ 5															// S=""
			+ (m_S == null ? 0 : m_S.Length * 8)													// S
			+ 5															// T=""
			+ (m_T == null ? 0 : m_T.Length * 8)													// T
			+ 8															// BASE=""
			+ (m_BASE == null ? 0 : m_BASE.Length * 8)											// BASE
			+ 19														// BLUEPRINT-VALUE=""
			+ (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)								// BLUEPRINT_VALUE
			+ 9															// INDEX=""
			+ (m_INDEX == null ? 0 : m_INDEX.Length * 8)										// INDEX
			+ 80
			+ 12;
			sbXml.EnsureLength((uint)nNeededLength);
			sbXml.WriteChars('<');
			sbXml.WriteChars(sTag);
			// The xsi:type attribute is written only when the caller's sType differs from this
			// element's own type name.
			if (sType != "MODE-DRIVEN-TRANSMISSION-MODE-CONDITIONMODE-DECLARATION-REFSMODE-DECLARATION-REF")
			sbXml.WriteChars(" xsi:type=\"MODE-DRIVEN-TRANSMISSION-MODE-CONDITIONMODE-DECLARATION-REFSMODE-DECLARATION-REF\"");
			sbXml.WriteChars(" DEST=\"");
			// The enum name is looked up only when the cast value is below 1; otherwise DEST is
			// written as empty quotes.
			if ((int)m_DEST < 1)
				sbXml.WriteValue(EnumStrings.ModeDeclarationSubtypes[(int)m_DEST]);
			sbXml.WriteChars('"');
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
			if (m_BASE != null)
			{
				sbXml.WriteChars(" BASE=\"");
				sbXml.Write(m_BASE);
				sbXml.WriteChars('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.WriteChars(" BLUEPRINT-VALUE=\"");
				sbXml.Write(m_BLUEPRINT_VALUE);
				sbXml.WriteChars('"');
			}
			if (m_INDEX != null)
			{
				sbXml.WriteChars(" INDEX=\"");
				sbXml.Write(m_INDEX);
				sbXml.WriteChars('"');
			}
			sbXml.WriteChars('>');
			if (m_Value != null)
			{
				sbXml.Write(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}

		#endregion
		
		#region	ScanXml Deserializers

		public static MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner after ScanXml returns or throws.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MODE-DECLARATION-REF", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		internal static unsafe MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF o = new MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF();
			// Each flag records that its attribute has been read, so a second occurrence throws
			// DuplicateUniqueAttribute.
			bool DEST = false;
			bool S = false;
			bool T = false;
			bool BASE = false;
			bool BLUEPRINT_VALUE = false;
			bool INDEX = false;
			while (true)
			{
				s.ScanWhitespace();
				// This is called on every pass, before the multi-character pointer reads below.
				s.EnsureRemainingLength(16);
				// sAttrName holds the name of the attribute being tested and is cleared once the
				// loop ends.
				s.sAttrName = "DEST";
				// Each block compares the characters at pData with packed integer reads. On a
				// match it moves pData past the matched characters, checks the duplicate flag,
				// stores the value and restarts the loop.
				if (((Char*)s.pXml)[s.pData + 1] == 'E' && (*(Int64*)((Char*)s.pXml + s.pData) - 23644254530502724) == 0 && ((Char*)s.pXml)[s.pData + 4] == '=')
				{
					s.pData += 5;
					if (DEST)
						throw new XmlScanException(Error.DuplicateUniqueAttribute, "DEST", s.nLine);
					o.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM)s.GetEnumValue(EnumStrings.ModeDeclarationSubtypes);
					DEST = true;
					continue;
				}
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
				s.sAttrName = "BASE";
				if (((Char*)s.pXml)[s.pData + 1] == 'A' && (*(Int64*)((Char*)s.pXml + s.pData) - 19422129879580738) == 0 && ((Char*)s.pXml)[s.pData + 4] == '=')
				{
					s.pData += 5;
					if (BASE)
						throw new XmlScanException(Error.DuplicateUniqueAttribute, "BASE", s.nLine);
					o.m_BASE = s.GetAttributeString();
					BASE = true;
					continue;
				}
				s.sAttrName = "BLUEPRINT-VALUE";
				if (((Char*)s.pXml)[s.pData + 1] == 'L' && (*(Int64*)((Char*)s.pXml + s.pData) - 19422138470236226 | *(Int64*)((Char*)s.pXml + s.pData + 4) - 21955361721417808 | *(Int64*)((Char*)s.pXml + s.pData + 8) - 18296242856329300 | *(Int64*)((Char*)s.pXml + s.pData + 12) - 17170269937664076) == 0)
				{
					s.pData += 16;
					if (BLUEPRINT_VALUE)
						throw new XmlScanException(Error.DuplicateUniqueAttribute, "BLUEPRINT-VALUE", s.nLine);
					o.m_BLUEPRINT_VALUE = s.GetAttributeString();
					BLUEPRINT_VALUE = true;
					continue;
				}
				s.sAttrName = "INDEX";
				if (((Char*)s.pXml)[s.pData + 1] == 'N' && (*(Int64*)((Char*)s.pXml + s.pData) - 19422065455923273 | *(UInt32*)((Char*)s.pXml + s.pData + 4) - 3997784) == 0)
				{
					s.pData += 6;
					if (INDEX)
						throw new XmlScanException(Error.DuplicateUniqueAttribute, "INDEX", s.nLine);
					o.m_INDEX = s.GetAttributeString();
					INDEX = true;
					continue;
				}
				// The loop ends only at '>' or '/>'. Any other text goes to UnrecognisedAttribute,
				// and the loop then continues.
				if (((Char*)s.pXml)[s.pData] == '>' || ((Char*)s.pXml)[s.pData] == '/' && ((Char*)s.pXml)[s.pData + 1] == '>')
					break;
				s.UnrecognisedAttribute();
			}

			s.sAttrName = null;
			// DEST is the only mandatory attribute, and it is checked after all attributes have
			// been read.
			if (!DEST)
				throw new XmlScanException(Error.MissingMandatoryAttribute, "MODE-DRIVEN-TRANSMISSION-MODE-CONDITIONMODE-DECLARATION-REFSMODE-DECLARATION-REF", s.nLine);
			bScanEndTag = true;
			// After '>' the cursor steps past it and bScanEndTag stays true. Otherwise
			// EnsureEndTagAndSkipWhitespace decides whether content and an end tag follow.
			if (((Char*)s.pXml)[s.pData] != '>')
			
				bScanEndTag = s.EnsureEndTagAndSkipWhitespace();
			else
				s.pData++;
			
			if (bScanEndTag)
			{
				// The value is the inner text joined with whatever ReadTextRemainder returns.
				string sText = s.GetInnerText();
				o.m_Value = sText + s.ReadTextRemainder();
				s.ScanWhitespace();
			}
			else
				s.ScanWhitespace();
			
			return o;

		}
		
		#endregion
	}
}

/*
 * Holds one MANAGED-PHYSICAL-CHANNEL-REF entry, made of a required DEST enum attribute, optional
 * string attributes from ARRefBase, and the element text in Value. The writer builds the opening
 * tag with the attributes in a fixed order, appends the text and closes the tag. It adds an
 * xsi:type attribute only when the caller's expected type differs from this one. __FromXml__ reads
 * attributes in a loop until '>' or "/>". It rejects a repeated attribute or a missing DEST, and
 * then reads the text when the element has content. The bScanEndTag result tells the parent
 * collection whether to check for a closing tag.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF;
using System;
using d.h;

namespace ValreRex.ASLL
{
	/// <summary>
	/// S, T, BASE, BLUEPRINT_VALUE and INDEX are not declared in this class, so they come from
	/// ARRefBase.
	/// </summary>
	public class FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF : ARRefBase
	{
		/// <summary>
		/// This value is required when parsing; when writing, it is turned into text through the
		/// same c.e.er table that ScanEnum uses when reading.
		/// </summary>
		protected PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Holds the element's text content; it stays null when the parsed element has no content
		/// part.
		/// </summary>
		protected string m_Value;

		#region Properties

		//////////////////////////
		#region property DEST

		public PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}

		#endregion

		//////////////////////////
		#region property Value

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		#endregion

		#endregion // Properties

		///////////////////////////////////////////////////////////////////////
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.__ASSERT__();

			this.__ToXml__(sbXml, sTag, sType);

			sbXml.Concat('\r', '\n');
		}
		internal void __ToXml__(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			unsafe {
			// A single reservation covers the opening tag. Each present optional string adds eight
			// times its length and an absent one adds zero; for example, a 10-character m_S adds
			// 80 on top of the fixed counts.
			int i = 	5 +
				sTag.Length + 8 +
				29	+	5 +	(m_S != null ? m_S.Length*8 : 0)	+
					5 +	(m_T != null ? m_T.Length*8 : 0)	+
				8	+	(m_BASE != null ? m_BASE.Length*8 : 0)	+
			19	+	(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)	+
				9 +	(m_INDEX != null ? m_INDEX.Length*8 : 0)	+
			81	+
			12;

			sbXml.EnsureCapacity((uint)i);

			// add opening tag with attributes
			sbXml.Concat('<');
			sbXml.Concat(sTag);
			// The collection writer passes exactly this type name, so entries written through it
			// carry no xsi:type attribute.
			if(sType != "FLEXRAY-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF")
			{
				sbXml.Concat(" xsi:type=\"FLEXRAY-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF\"");
			}
			sbXml.Concat(" DEST=\"");
			// A DEST value of 8 or more writes DEST="" with nothing between the quotes instead of
			// indexing past the table.
			if(((int)m_DEST) < 8)
				sbXml.Concat(ValreRex.ASLL.c.e.er[(int)m_DEST]);
			sbXml.Concat('\"');
			// Each optional attribute is written only when non-null, always after DEST and in the
			// order S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if(m_S != null)
			{
				sbXml.Concat(" S=\"");
				sbXml.Concat(m_S);
				sbXml.Concat('\"');
			}
			if(m_T != null)
			{
				sbXml.Concat(" T=\"");
				sbXml.Concat(m_T);
				sbXml.Concat('\"');
			}
			if(m_BASE != null)
			{
				sbXml.Concat(" BASE=\"");
				sbXml.Concat(m_BASE);
				sbXml.Concat('\"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Concat(" BLUEPRINT-VALUE=\"");
				sbXml.Concat(m_BLUEPRINT_VALUE);
				sbXml.Concat('\"');
			}
			if(m_INDEX != null)
			{
				sbXml.Concat(" INDEX=\"");
				sbXml.Concat(m_INDEX);
				sbXml.Concat('\"');
			}
			sbXml.Concat('>');

			// A null Value still yields separate opening and closing tags; this writer never
			// produces a self-closing element.
			if(m_Value != null)
				sbXml.Concat(m_Value);

			// add closing tag
			sbXml.Concat('<', '/');
			sbXml.Concat(sTag);
			sbXml.Concat('>');
			}/*unsafe*/
		}

		//////////////////////////
		public static FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF FromXml(string sXml)
		{
			oop.__ASSERT__();

			bool bScanEndTag;
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "MANAGED-PHYSICAL-CHANNEL-REF", false))
			{
				return ValreRex.ASLL.FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.__FromXml__(scanner, out bScanEndTag);
			}
		}
		//////////////////////////
		internal static unsafe FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF __FromXml__(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
			// allocate the object
			FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF _this = new FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF();

			// There is one flag per attribute, so a second occurrence of the same name can be
			// detected and rejected.
			bool b__DEST = false;
			bool b__S = false;
			bool b__T = false;
			bool b__BASE = false;
			bool b__BLUEPRINT_VALUE = false;
			bool b__INDEX = false;

			// scan till '<' or and error
			while(true)
			{
				scanner.Clear();
				scanner.EnsureCapacity(16);

				// public PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST {get;set;}
				scanner.sText = "DEST";
				// The second character is checked first as a cheap filter. Then four characters
				// are read as one long and the fifth is compared with '=', so "DEST=" is matched
				// and skipped as 5 characters.
				if((scanner.pString[scanner.iCur+1u] == 'E') && ((*((long*)(scanner.pString+scanner.iCur+0)) - 0x0054005300450044L | ((long)scanner.pString[scanner.iCur+4] - '=')) == 0))
				{
					scanner.iCur += 5;
					// A repeated attribute throws DoubleElement at the position of the tag
					// opening, iTagOpen.
					if(b__DEST)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleElement, "DEST", scanner.iTagOpen);
					// public ValreRex.ASLL.PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
					_this.m_DEST = (ValreRex.ASLL.PHYSICAL_CHANNEL__SUBTYPES_ENUM)scanner.ScanEnum(ValreRex.ASLL.c.e.er);
					b__DEST = true;
					continue;
				}

				// public system.string S {get;set;}
				scanner.sText = "S";
				// A one-letter name plus '=' fits in a single uint load of two UTF-16 characters,
				// so a match advances iCur by 2.
				if((*((uint*)(scanner.pString+scanner.iCur+0)) - 0x003D0053u) == 0)
				{
					scanner.iCur += 2;
					if(b__S)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleElement, "S", scanner.iTagOpen);
					// public global::System.String S
					_this.m_S = scanner.ScanString();
					b__S = true;
					continue;
				}

				// public system.string T {get;set;}
				scanner.sText = "T";
				if((*((uint*)(scanner.pString+scanner.iCur+0)) - 0x003D0054u) == 0)
				{
					scanner.iCur += 2;
					if(b__T)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleElement, "T", scanner.iTagOpen);
					// public global::System.String T
					_this.m_T = scanner.ScanString();
					b__T = true;
					continue;
				}

				// public system.string BASE {get;set;}
				scanner.sText = "BASE";
				// The same shape as the DEST test: a second-character filter, one long load and a
				// check for '=' at offset 4.
				if((scanner.pString[scanner.iCur+1u] == 'A') && ((*((long*)(scanner.pString+scanner.iCur+0)) - 0x0045005300410042L | ((long)scanner.pString[scanner.iCur+4] - '=')) == 0))
				{
					scanner.iCur += 5;
					if(b__BASE)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleElement, "BASE", scanner.iTagOpen);
					// public global::System.String BASE
					_this.m_BASE = scanner.ScanString();
					b__BASE = true;
					continue;
				}

				// public system.string BLUEPRINT_VALUE {get;set;}
				scanner.sText = "BLUEPRINT-VALUE";
				// The name and '=' make 16 characters, compared as four long loads, so iCur
				// advances by 16.
				if((scanner.pString[scanner.iCur+1u] == 'L') && ((*((long*)(scanner.pString+scanner.iCur+0)) - 0x00450055004C0042L|*((long*)(scanner.pString+scanner.iCur+4)) - 0x004E004900520050L|*((long*)(scanner.pString+scanner.iCur+8)) - 0x00410056002D0054L|*((long*)(scanner.pString+scanner.iCur+12)) - 0x003D00450055004CL) == 0))
				{
					scanner.iCur += 16;
					if(b__BLUEPRINT_VALUE)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleElement, "BLUEPRINT-VALUE", scanner.iTagOpen);
					// public global::System.String BLUEPRINT_VALUE
					_this.m_BLUEPRINT_VALUE = scanner.ScanString();
					b__BLUEPRINT_VALUE = true;
					continue;
				}

				// public system.string INDEX {get;set;}
				scanner.sText = "INDEX";
				// Five letters and '=' are compared as one long load plus one uint load, which
				// covers 6 characters.
				if((scanner.pString[scanner.iCur+1u] == 'N') && ((*((long*)(scanner.pString+scanner.iCur+0)) - 0x00450044004E0049L | ((long)(*((uint*)(scanner.pString+scanner.iCur+4)) - 0x003D0058u))) == 0))
				{
					scanner.iCur += 6;
					if(b__INDEX)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleElement, "INDEX", scanner.iTagOpen);
					// public global::System.String INDEX
					_this.m_INDEX = scanner.ScanString();
					b__INDEX = true;
					continue;
				}

				// A '>' or "/>" ends the attribute list without being consumed; the code after the
				// loop decides which of the two it was.
				if(scanner.pString[scanner.iCur+0u] == '>' || (scanner.pString[scanner.iCur+0u] == '/' && scanner.pString[scanner.iCur+1u] == '>'))
					break; // on end-tag

				// Anything else at iCur is neither a known attribute nor the end of the start tag.
				scanner.SyntaxErr();
			}

			scanner.sText = null;
			// DEST is the only required attribute; if it is missing, the exception names the whole
			// type rather than the attribute.
			if(!b__DEST)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "FLEXRAY-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF", scanner.iTagOpen);

			bScanEndTag = true;
			// A '>' means text content follows. Otherwise ScanEmptyElementEndTag handles the "/>"
			// form and its result decides whether content is read.
			if(scanner.pString[scanner.iCur+0u] == '>')
				scanner.iCur++;
			else
				bScanEndTag = scanner.ScanEmptyElementEndTag();
			if(bScanEndTag)
			{
				// public global::System.String Value {get;set;}
				string Value = scanner.ScanText();
				// Value is the concatenation of ScanText's result and ScanElementEndTag's result.
				_this.m_Value = Value + scanner.ScanElementEndTag();
				scanner.Clear();
			}
			else
			{
				scanner.Clear();
			}

			// When bScanEndTag is true, the parent collection next expects the closing tag at
			// iCur.
			return _this;
		}
	}
}

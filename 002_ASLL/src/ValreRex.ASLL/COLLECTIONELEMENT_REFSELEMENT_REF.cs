/*
 * Holds one reference: a DEST enum value, the optional text attributes S, T, BASE, BLUEPRINT-VALUE
 * and INDEX inherited from ARRefBase, and the element text in Value. The writer emits the
 * attributes in that fixed order, leaves out null ones, and then writes the text. The reader cgb
 * accepts the attributes in any order, rejects duplicates and requires DEST before it reads the
 * text content. The collection classes call cgb for each child and check the end tag themselves
 * when bScanEndTag comes back true.
 */
using ValreRex.Xml.Dialects.File_COLLECTIONELEMENT_REFSELEMENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class COLLECTIONELEMENT_REFSELEMENT_REF : ARRefBase
	{
		/// <summary>
		/// Written only when its integer value is below 1168. Otherwise DEST is emitted as an empty
		/// attribute.
		/// </summary>
		protected IDENTIFIABLE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

			
		public IDENTIFIABLE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// Overrides the ARRefBase member. It appends a CR LF pair after the element, which the
		/// content method does not write.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
		// With the tag ELEMENT-REF (11 characters) and all optional attributes null, the count is
		// 5 + 11 + 79 + 5 + 5 + 8 + 19 + 9 + 33 + 12 = 186. The parts 5, 5, 8, 19 and 9 each equal
		// a leading space, the attribute name, an equals sign and two quotes; for example '
		// INDEX=""' is 9 characters. The last two terms match the xsi:type text whether or not it
		// is written.
		var nCount = 5;
		  nCount += sTag.Length;
		  nCount += 8 + 71;
		  nCount += 5 + (m_S != null ? m_S.Length * 8 : 0);
		  nCount += 5 + (m_T != null ? m_T.Length * 8 : 0);
		  nCount += 8 + (m_BASE != null ? m_BASE.Length * 8 : 0);
		  nCount += 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0);
		  nCount += 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0);
		  nCount += "COLLECTIONELEMENT-REFSELEMENT-REF".Length + " xsi:type=\"\"".Length;
		  sbXml.__n25847212264bcb4a2fbc2383((uint)nCount);
		  sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		  sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		  // Adds xsi:type only when the caller passes a different type name. The collection
		  // classes pass this exact name, so there it is left out.
		  if (sType != "COLLECTIONELEMENT-REFSELEMENT-REF")
		  {
			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"COLLECTIONELEMENT-REFSELEMENT-REF\"");
		  }
		  sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
		  // Values at or above 1168 skip the c.e.aw lookup and give DEST="".
		  if ((int)m_DEST < 1168)
		  {
			sbXml.__nb34cdb7d35bdf9c33b336216(c.e.aw[(int)m_DEST]);
		  }
		  sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		  // Each optional attribute is left out entirely when null. The reader then leaves the
		  // field null, so a missing value stays distinct from an empty one.
		  if (m_S != null)
		  {
			sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
			sbXml.__n3a49d911419a67196df561c9(m_S);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		  }
		  if (m_T != null)
		  {
			sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
			sbXml.__n3a49d911419a67196df561c9(m_T);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		  }
		  if (m_BASE != null)
		  {
			sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
			sbXml.__n3a49d911419a67196df561c9(m_BASE);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		  }
		  if (m_BLUEPRINT_VALUE != null)
		  {
			sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
			sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		  }
		  if (m_INDEX != null)
		  {
			sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
			sbXml.__n3a49d911419a67196df561c9(m_INDEX);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		  }
		  sbXml.__n34ba19e9bfdbd1b774bd8080('>');
		  // A null Value gives an empty element body.
		  if (m_Value != null)
		  {
			sbXml.__n3a49d911419a67196df561c9(m_Value);
		  }
		  sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

			
		public static COLLECTIONELEMENT_REFSELEMENT_REF FromXml(string sXml)
		{
		d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner after cgb returns or throws. The end-tag flag
			// is discarded.
			using (var cScanner = new global::Native.XmlStreamScanner(sXml, "ELEMENT-REF", false))
			{
				bool bEndTag;
				return cgb(cScanner, out bEndTag);
			}
		}
		
		internal static unsafe COLLECTIONELEMENT_REFSELEMENT_REF cgb(global::Native.XmlStreamScanner  s,out bool bScanEndTag)
		{
			 COLLECTIONELEMENT_REFSELEMENT_REF o = new COLLECTIONELEMENT_REFSELEMENT_REF();
			// Each attribute has its own flag, so a second occurrence of the same name is
			// detected. Only the DEST flag is checked again after the loop.
			bool bDestAttr =false;
			bool bSAttr =false;
			bool bTAttr =false;
			bool bBASEAttr =false;
			bool bBLUEPRINT_VALUEAttr =false;
			bool bINDEXAttr =false;
			char* p;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				p = (char*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * 2);
				// The current attribute name is stored on the scanner before each test, so a
				// duplicate exception reports the name just matched.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Tests a single character first, then compares four characters with one 64-bit
				// read, plus the character after them. The differences are OR-ed, so any mismatch
				// makes the result nonzero.
				if (p[1] == 69 && ((*(long*)p - 23644254530502724) | (long)(uint)(p[4] - 61)) == 0 )
				{
					// Skips the four name characters and the one character after them.
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bDestAttr)
					{
						throw new XmlScanException(Error.AttributeAlreadyExists, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					}
					// Read through c.e.aw and cast to the enum, the same array the writer indexes.
					o.m_DEST = (IDENTIFIABLE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.aw);
					bDestAttr = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// S and T are one-letter names, so two characters are compared with one 32-bit
					// read and the position advances by 2.
					if (*(uint*)p == 3997779)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (bSAttr)
						{
							throw new XmlScanException(Error.AttributeAlreadyExists, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
						}
						o.m_S = s.__n895a7a184db74916e849a5ff();
						bSAttr = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)p == 3997780)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2;
							if (bTAttr)
							{
								throw new XmlScanException(Error.AttributeAlreadyExists, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
							}
							o.m_T = s.__n895a7a184db74916e849a5ff();
							bTAttr = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (p[1] == 65 && ((*(long*)p - 19422129879580738) | (long)(uint)(p[4] - 61)) == 0 )
							{
								s.__nfbf985a0b409cfd823ca7453 += 5;
								if (bBASEAttr)
								{
									throw new XmlScanException(Error.AttributeAlreadyExists, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
								}
								o.m_BASE = s.__n895a7a184db74916e849a5ff();
								bBASEAttr = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Compares 16 characters in four 64-bit reads and advances by 16,
								// which is the 15-character name plus one.
								if (p[1] == 76 && ((*(long*)p - 19422138470236226) | (*(long*)(p + 4) - 21955361721417808) | (*(long*)(p + 8) - 18296242856329300) | (*(long*)(p + 12) - 17170269937664076)) == 0 )
								{
									s.__nfbf985a0b409cfd823ca7453 += 16;
									if (bBLUEPRINT_VALUEAttr)
									{
										throw new XmlScanException(Error.AttributeAlreadyExists, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
									}
									o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bBLUEPRINT_VALUEAttr = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (p[1] == 78 && ((*(long*)p - 19422065455923273) | (long)(*(uint*)(p + 4) - 3997784u)) == 0 )
									{
										s.__nfbf985a0b409cfd823ca7453 += 6;
										if (bINDEXAttr)
										{
											throw new XmlScanException(Error.AttributeAlreadyExists, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
										}
										o.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bINDEXAttr = true;
									}
									else
									{
										// When no known name matched, the loop ends at either of
										// the two checked closing forms. Anything else goes to the
										// scanner method before the next pass.
										if (p[0] == 62 || p[0] == 47 && p[1] == 62)
										{
											break;
										}
										s.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute. If it is missing, the whole element fails, and
			// the error is reported under the type name.
			if (!bDestAttr)
			{
				throw new XmlScanException(Error.AttributeNotSpecified,  "COLLECTIONELEMENT-REFSELEMENT-REF" ,s.__nc56c8504fd170a4b9af90909 );
			}
			bScanEndTag =true ;
			p = (char*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * 2);
			// After the single checked character, the element has content and bScanEndTag stays
			// true. Otherwise the scanner method decides, and false tells the caller not to look
			// for an end tag.
			if (p[0] == 62) {
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else {
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag) {
				var sb = s.__n07a82d4871b7af9b64a27f37();
				// The text is the concatenation of two scanner reads.
				o.m_Value = sb + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				s.__n5e747b5623309ecb8547ce49();
			}

			return o;
		}

	}
}

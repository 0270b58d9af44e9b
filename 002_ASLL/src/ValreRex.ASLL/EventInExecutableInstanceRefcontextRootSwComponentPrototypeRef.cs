/*
 * Holds one reference element with a DEST enum attribute and a text value, and converts it to and
 * from XML text. ToXml calls the internal writer and then appends a CR LF pair. The writer emits
 * the start tag, an optional xsi:type, DEST, then whichever of S, T, BASE, BLUEPRINT-VALUE and
 * INDEX are non-null, then the text. FromXml opens a scanner over the input string and passes it
 * to gle. gle matches attribute names by reading raw chars at the scanner's offset and advancing
 * that offset after each match. DEST is required when parsing; the other attributes are optional,
 * and none may repeat.
 */
using ValreRex.Xml.Dialects.File_EventInExecutableInstanceRefcontextRootSwComponentPrototypeRef;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;
	
	public partial class EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// Backing field for DEST; the writer turns only values below 1 into text through c.e.hl,
		/// so any other value produces an empty DEST attribute.
		/// </summary>
		protected ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		
		public ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}
		
		/// <summary>
		/// Element text; it is left out of output when null, and it stays null after parsing when
		/// the end-tag flag comes back false.
		/// </summary>
		protected string m_Value;
		
		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The CR LF pair is appended only here, so calling the internal writer directly yields
			// the element without it.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed counts are added to sTag's length plus eight times the length of each non-null
			// optional attribute (the shift by 3). With an sTag of length 1 and every optional
			// attribute null, the sum is 5+1+8+27+5+5+8+19+9+71+12 = 170. An S of three chars adds
			// 24, giving 194.
			int capacity = 5 + sTag.Length + 8 + 27 + 5 + ((this.m_S == null) ? 0 : (this.m_S.Length << 3)) + 5 + ((this.m_T == null) ? 0 : (this.m_T.Length << 3)) + 8 + ((this.m_BASE == null) ? 0 : (this.m_BASE.Length << 3)) + 19 + ((this.m_BLUEPRINT_VALUE == null) ? 0 : (this.m_BLUEPRINT_VALUE.Length << 3)) + 9 + ((this.m_INDEX == null) ? 0 : (this.m_INDEX.Length << 3)) + 71 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint) capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// class's own name.
			if (sType != "EVENT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"EVENT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only values below 1 index the c.e.hl table; any other value leaves the quotes empty.
			if (((int) this.m_DEST) < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.hl[(int) this.m_DEST]);
			}
			
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// The optional attributes follow in a fixed order, each only when non-null; an empty
			// string still produces an attribute with empty quotes.
			if (this.m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (this.m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(this.m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner whether gle returns or throws, and the end-tag
			// flag that gle reports is discarded.
			using (global::Native.XmlStreamScanner xmlSource = new global::Native.XmlStreamScanner(sXml, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", false))
			{
				bool scanEndTag;
				return gle(xmlSource, out scanEndTag);
			}
		}
		
		/// <summary>
		/// Adds the offset field to the base pointer after casting to char*, so the offset counts
		/// chars, not bytes. Every test in gle reads through this, which is why advancing that
		/// field is how a match is consumed.
		/// </summary>
		private unsafe static char* CurrentChars(global::Native.XmlStreamScanner xmlSource)
		{
			return (char*) (void*) xmlSource.__nc02178d24f5ed778c06f45b1 + xmlSource.__nfbf985a0b409cfd823ca7453;
		}
		
		internal unsafe static EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF gle(global::Native.XmlStreamScanner xmlSource, out bool bScanEndTag)
		{
			EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF aRRef;
			// One flag per attribute lets a repeat be rejected inside the loop and lets the DEST
			// check run after it.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			
			aRRef = new EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF();
			while (true)
			{
				// The longest test below reads chars 0 through 15, the same count of 16 passed
				// here.
				xmlSource.__n5e747b5623309ecb8547ce49();
				xmlSource.__n25847212264bcb4a2fbc2383(16);
				// The candidate name is stored on the scanner before each test and reset to null
				// once the loop ends.
				xmlSource.__n24ab43d3dfc57203cd8291af = "DEST";
				// The char 1 test rejects most input cheaply. Then one 64-bit read covers chars 0
				// to 3, a constant is subtracted from it, and char 4 minus '=' is ORed in, so the
				// result is zero only when all five chars match. For input starting BASE=, this
				// test already fails because char 1 is 'A'.
				if (CurrentChars(xmlSource)[1] == 'E' && ((*(long*) CurrentChars(xmlSource) - 0x0054005300450044L) | (long) (uint) (CurrentChars(xmlSource)[4] - '=')) == 0L)
				{
					xmlSource.__nfbf985a0b409cfd823ca7453 += 5;
					if (hasDest)
					{
						throw new XmlScanException(Error.InvalidOperation, "DEST", xmlSource.__nc56c8504fd170a4b9af90909);
					}
					// DEST text is resolved against the same c.e.hl table the writer uses, and the
					// result is cast to the enum.
					aRRef.m_DEST = (ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM) xmlSource.__n94e3eb4631c0de35e1c1c7c6(c.e.hl);
					hasDest = true;
				}
				else
				{
					xmlSource.__n24ab43d3dfc57203cd8291af = "S";
					// A 32-bit read spans exactly two chars, so S and T each need one compare and
					// advance by 2.
					if (*(uint*) CurrentChars(xmlSource) == 0x003D0053u)
					{
						xmlSource.__nfbf985a0b409cfd823ca7453 += 2;
						if (hasS)
						{
							throw new XmlScanException(Error.InvalidOperation, "S", xmlSource.__nc56c8504fd170a4b9af90909);
						}
						aRRef.m_S = xmlSource.__n895a7a184db74916e849a5ff();
						hasS = true;
					}
					else
					{
						xmlSource.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*) CurrentChars(xmlSource) == 0x003D0054u)
						{
							xmlSource.__nfbf985a0b409cfd823ca7453 += 2;
							if (hasT)
							{
								throw new XmlScanException(Error.InvalidOperation, "T", xmlSource.__nc56c8504fd170a4b9af90909);
							}
							aRRef.m_T = xmlSource.__n895a7a184db74916e849a5ff();
							hasT = true;
						}
						else
						{
							xmlSource.__n24ab43d3dfc57203cd8291af = "BASE";
							if (CurrentChars(xmlSource)[1] == 'A' && ((*(long*) CurrentChars(xmlSource) - 0x0045005300410042L) | (long) (uint) (CurrentChars(xmlSource)[4] - '=')) == 0L)
							{
								xmlSource.__nfbf985a0b409cfd823ca7453 += 5;
								if (hasBase)
								{
									throw new XmlScanException(Error.InvalidOperation, "BASE", xmlSource.__nc56c8504fd170a4b9af90909);
								}
								aRRef.m_BASE = xmlSource.__n895a7a184db74916e849a5ff();
								hasBase = true;
							}
							else
							{
								xmlSource.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Four 64-bit reads cover chars 0 to 15 and are ORed after
								// subtraction, so one zero test checks all sixteen chars. The char
								// 1 test for 'L' separates this name from BASE.
								if (CurrentChars(xmlSource)[1] == 'L' && ((*(long*) CurrentChars(xmlSource) - 0x00450055004C0042L) | (*(long*) (CurrentChars(xmlSource) + 4) - 0x004E004900520050L) | (*(long*) (CurrentChars(xmlSource) + 8) - 0x00410056002D0054L) | (*(long*) (CurrentChars(xmlSource) + 12) - 0x003D00450055004CL)) == 0L)
								{
									xmlSource.__nfbf985a0b409cfd823ca7453 += 16;
									if (hasBlueprintValue)
									{
										throw new XmlScanException(Error.InvalidOperation, "BLUEPRINT-VALUE", xmlSource.__nc56c8504fd170a4b9af90909);
									}
									aRRef.m_BLUEPRINT_VALUE = xmlSource.__n895a7a184db74916e849a5ff();
									hasBlueprintValue = true;
								}
								else
								{
									xmlSource.__n24ab43d3dfc57203cd8291af = "INDEX";
									// A long over four chars plus a uint over the next two checks
									// six chars, which matches the advance of 6.
									if (CurrentChars(xmlSource)[1] == 'N' && ((*(long*) CurrentChars(xmlSource) - 0x00450044004E0049L) | (long) (*(uint*) (CurrentChars(xmlSource) + 4) - 0x003D0058u)) == 0L)
									{
										xmlSource.__nfbf985a0b409cfd823ca7453 += 6;
										if (hasIndex)
										{
											throw new XmlScanException(Error.InvalidOperation, "INDEX", xmlSource.__nc56c8504fd170a4b9af90909);
										}
										aRRef.m_INDEX = xmlSource.__n895a7a184db74916e849a5ff();
										hasIndex = true;
									}
									else
									{
										// Reaching '>' or '/>' ends the start tag and the loop;
										// any other input goes to the scanner call below before
										// the next pass.
										if (CurrentChars(xmlSource)[0] == '>' || (CurrentChars(xmlSource)[0] == '/' && CurrentChars(xmlSource)[1] == '>'))
										{
											break;
										}
										xmlSource.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			xmlSource.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute; if it is absent, MissingAttribute is thrown
			// with this element's type name.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissingAttribute, "EVENT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", xmlSource.__nc56c8504fd170a4b9af90909);
			}
			
			bScanEndTag = true;
			// A plain '>' is stepped over and the flag stays true; the '/>' case takes its flag
			// from the scanner call instead.
			if (CurrentChars(xmlSource)[0] == '>')
			{
				xmlSource.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = xmlSource.__nfe493f531edc16447b242354();
			}
			
			if (bScanEndTag)
			{
				// When the flag is true, Value is the two scanner reads joined in this order.
				string leadingText = xmlSource.__n07a82d4871b7af9b64a27f37();
				string remainingText = xmlSource.__n2b556f842dd784d15915e97c();
				aRRef.m_Value = leadingText + remainingText;
				xmlSource.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				xmlSource.__n5e747b5623309ecb8547ce49();
			}
			return aRRef;
		}
	}
}

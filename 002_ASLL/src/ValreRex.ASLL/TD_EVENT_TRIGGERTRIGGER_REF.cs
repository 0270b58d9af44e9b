/*
 * Converts a TD-EVENT-TRIGGERTRIGGER-REF reference element to and from XML text. It has the same
 * structure as the port reference, except that DEST is a TRIGGER__SUBTYPES_ENUM looked up in
 * c.e.dt. ToXml checks VToolbox, has __n2db1beb22c24b1d2b270bcc3 write the start tag with DEST,
 * the non-null optional attributes, the Value text and the end tag, and then appends CR LF.
 * FromXml scans the string with "TRIGGER-REF" and lets mwv read the attributes, require DEST once,
 * and collect the element text. Null attributes are skipped on write and stay null on read.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_TRIGGERTRIGGER_REF;
using System;
using System.ComponentModel;

namespace ValreRex.ASLL
{
	/// <summary>
	///     Container class of the ASLL generated reference element <see cref="TD_EVENT_TRIGGERTRIGGER_REF">TD_EVENT_TRIGGERTRIGGER_REF</see>.<br />
	///     The element is part of ASLL_BaseInterface,D-EVENTs.
	/// </summary>
	public partial class TD_EVENT_TRIGGERTRIGGER_REF : ARRefBase
	{
												/*
			-------------------------------------------------------
			Child Element
		  -------------------------------------------------------
												*/


		/// <summary>
		/// Destination of the reference.
		/// </summary>
		protected TRIGGER__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Destination of the reference.
		/// </summary>
		public TRIGGER__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		/// A refable element of any type.
		/// </summary>
		protected string m_Value;
		/// <summary>
		/// A refable element of any type.
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}


		/*
						-------------------------------------------------------
						Methods: ToXml
					  -------------------------------------------------------
		*/


		/// <summary>Converts object to XML.</summary>
		/// <param name="sbXml">Buffer that is used for generation.</param>
		/// <param name="sTag">Name for the start tag and end tag. You may override that which ToXml receives, but the end tag must match!</param>
		/// <param name="sType">Type for xml serialization. You may override that which ToXml receives.</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The line break goes after the end tag and belongs to the public ToXml only, not to
			// the internal writer.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}


		/// <summary>Converts object to XML.</summary>
		internal unsafe void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed sizes for the frame, the xsi:type text and the attribute names are always
			// counted, plus 8 per character of each non-null attribute. Example: sTag
			// "TRIGGER-REF" (11 characters) with no optional attributes gives
			// 5+11+8+7+5+5+8+19+9+27+12 = 116, and a 3-character INDEX adds 24 for 140. The sum is
			// cast to uint before it is passed to the writer.
			long iRequired = 5 /* '<'xxx */ + (long)sTag.Length + 8 /* " xxxxxx" */ + 7 /* xsi:type="TD-EVENT-TRIGGERTRIGGER-REF" */
				+ 5 /* ' S="' */ + (m_S != null?m_S.Length*8:0) + 5 /* ' T="' */ + (m_T != null?m_T.Length*8:0) + 8 /* ' BASE="' */ + (m_BASE != null?m_BASE.Length*8:0) + 19 /* ' BLUEPRINT-VALUE="' */ + (m_BLUEPRINT_VALUE != null?m_BLUEPRINT_VALUE.Length*8:0) + 9 /* ' INDEX="' */ + (m_INDEX != null?m_INDEX.Length*8:0) + 27 /* ' DEST="TRIGGER-SUBTYPES"' */ + 12 /* STC_OR_BSC_TAG_CLOSE + 4*8(\r\n</xxx>) */;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iRequired);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written for any sType other than "TD-EVENT-TRIGGERTRIGGER-REF",
			// including null.
			if (sType != "TD-EVENT-TRIGGERTRIGGER-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TD-EVENT-TRIGGERTRIGGER-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only enum value 0 is looked up in c.e.dt. Any other value writes the quotes around
			// an empty DEST.
			if((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.dt[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			// S, T, BASE, BLUEPRINT-VALUE and INDEX are written in this fixed order, each only
			// when non-null, with values passed through __n3a49d911419a67196df561c9.
			if(m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if(m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if(m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if(m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			// The start tag is always closed with '>', so a null Value still produces a separate
			// end tag.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if(m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/*
						-------------------------------------------------------
						Methods: FromXml
					  -------------------------------------------------------
		*/
		/// <summary>De-serializes an XML string into the object.</summary>
		public static TD_EVENT_TRIGGERTRIGGER_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

		
			// The using block disposes the scanner even when mwv throws, and FromXml returns only
			// the object, not the end-tag flag.
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRIGGER-REF", false))
			{
				bool _;
				return mwv(s, out _);
			}
		}

		/// <summary>De-serializes an XML string into the object.</summary>
		internal static unsafe TD_EVENT_TRIGGERTRIGGER_REF mwv(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			TD_EVENT_TRIGGERTRIGGER_REF result = new TD_EVENT_TRIGGERTRIGGER_REF();

			//All xml child element flags to check the unique child elements
			bool fDEST = false;
			// The flags let each recognized attribute appear once; a repeat of any of them throws
			// DUPLICATE_MANDATORY_ATTRIBUTE.
			bool fS = false;
			bool fT = false;
			bool fBASE = false;
			bool fBLUEPRINT_VALUE = false;
			bool fINDEX = false;

			// Names are tested in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. The loop
			// ends only at '>' or "/>", and any other name is handed to
			// __n81a45d805e05f83160c284ff before the next pass.
			while(true)
			{
				s.__n5e747b5623309ecb8547ce49();

				// The argument is 16, which matches the span of the longest name test, the 16
				// positions of BLUEPRINT-VALUE and its '='.
				s.__n25847212264bcb4a2fbc2383(2 * 8);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The cheap check at offset 1 comes first, followed by the 8-byte comparison and
				// the '=' at offset 4. A match advances the cursor by 5, past four letters and
				// '='.
				if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (int)'E' && *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)) - 23644254530502724/*STNB4_LOW_DEST */ == 0 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4] == '=')
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if(fDEST)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MANDATORY_ATTRIBUTE,"DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// The value is resolved through c.e.dt, the table ToXml uses to write DEST,
					// and cast to TRIGGER__SUBTYPES_ENUM.
					result.m_DEST = (TRIGGER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.dt);
					fDEST = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// A 4-byte read covers the letter and its '=' at once, so a match moves the
					// cursor by 2.
					if(*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)) == 3997779U/*STC_S_____*/)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if(fS)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MANDATORY_ATTRIBUTE,"S", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_S = s.__n895a7a184db74916e849a5ff();
						fS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if(*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)) == 3997780U/*STC_T_____*/)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2;
							if(fT)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MANDATORY_ATTRIBUTE,"T", s.__nc56c8504fd170a4b9af90909);
							}
							result.m_T = s.__n895a7a184db74916e849a5ff();
							fT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (int)'A' && *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)) - 19422129879580738/*STNB4_LOW_BASE */ == 0 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4] == '=')
							{
								s.__nfbf985a0b409cfd823ca7453 += 5;
								if(fBASE)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MANDATORY_ATTRIBUTE,"BASE", s.__nc56c8504fd170a4b9af90909);
								}
								result.m_BASE = s.__n895a7a184db74916e849a5ff();
								fBASE = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Reads at offsets 0, 4, 8 and 12 overlap to cover the name and
								// '=' in 16 positions, the amount the cursor then advances.
								if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == (int)'L' && *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)) - 19422138470236226/*STNB4_LOW_BLUEPRINT_VALUE */ == 0 && *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+4)) - 21955361721417808/*STNB4_HIGH_BLUEPRINT_VALUE */ == 0 && *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+8)) - 18296242856329300/*STNB4_LOW_BLUEPRINT_VALUE */ == 0 && *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+12)) - 17170269937664076/*STNB4_HIGH_BLUEPRINT_VALUE */ == 0)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16;
									if(fBLUEPRINT_VALUE)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MANDATORY_ATTRIBUTE,"BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									fBLUEPRINT_VALUE = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									// The 8-byte and 4-byte reads cover the five letters of INDEX
									// and the '=', which gives the advance of 6.
									if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'N' && *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)) - 19422065455923273/*STNB4_LOW_INDEX */ == 0 && (*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+4)) - 3997784U/*STC_EX____ */)== 0)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6;
										if(fINDEX)
										{
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_MANDATORY_ATTRIBUTE,"INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										result.m_INDEX = s.__n895a7a184db74916e849a5ff();
										fINDEX = true;
									}
									else if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>' || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == '>')
									{
										break; //End xml child elements
									}
									else
									{
										//unknown property name
										s.__n81a45d805e05f83160c284ff(); //Skip guess name
									}//ENDIF INDEX
								}//ENDIF BLUEPRINT-VALUE
							}//ENDIF BASE
						}//ENDIF T
					}//ENDIF S
				}//ENDIF DEST
			}//ENDWHILE

			s.__n24ab43d3dfc57203cd8291af = null;

			// A tag that lacks DEST throws only after all its other attributes have been read, and
			// the error names the element.
			if(!fDEST) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MANDATORY_ATTRIBUTE_NOT_FOUND, "TD-EVENT-TRIGGERTRIGGER-REF", s.__nc56c8504fd170a4b9af90909); }

			bScanEndTag = true;
			// After a plain '>' the cursor steps past it and text is read. For "/>",
			// __nfe493f531edc16447b242354 returns whether content and an end tag are scanned.
			if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}

			if(bScanEndTag)
			{
				string text = s.__n07a82d4871b7af9b64a27f37();
				// Value is set only on the content branch, as the two scanner results joined; on
				// the other branch it stays null.
				result.m_Value = text + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}

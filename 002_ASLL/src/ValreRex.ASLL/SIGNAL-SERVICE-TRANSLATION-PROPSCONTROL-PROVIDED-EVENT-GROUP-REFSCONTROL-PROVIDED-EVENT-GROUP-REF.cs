/*
 * Holds one CONTROL-PROVIDED-EVENT-GROUP-REF reference: an enum DEST, the string fields m_S, m_T,
 * m_BASE, m_BLUEPRINT_VALUE and m_INDEX, and a text Value. ToXml and its helper write these as
 * attributes and element text. FromXml and lkn read them back by comparing blocks of UTF-16
 * characters in the scanner's buffer against each attribute name. lkn reads the attributes and
 * text but not the closing tag. When bScanEndTag is true the caller must match that tag, as the
 * list wrapper's lkp does. The class derives from ARRefBase and overrides its three-argument
 * ToXml.
 */
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFSCONTROL_PROVIDED_EVENT_GROUP_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class representing SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-PROVIDED-EVENT-GROUP-REFSCONTROL-PROVIDED-EVENT-GROUP-REF
	/// </summary>
	public    class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFSCONTROL_PROVIDED_EVENT_GROUP_REF   :   ARRefBase
	{
		//	Properties
		protected EVENT_HANDLER__SUBTYPES_ENUM   m_DEST;
		/// <summary>
		/// m_Value holds the element's mixed text. lkn leaves it null when bScanEndTag comes out
		/// false.
		/// </summary>
		protected String                         m_Value;
		public EVENT_HANDLER__SUBTYPES_ENUM      DEST
		{
			get{                          return m_DEST;                        }
			set{                          m_DEST = value;                       }
		}
	  
		/// <summary>
		///   Element with xs:any mixed content
		/// </summary>
		public String                            Value
		{
			get{                          return m_Value;                       }
			set{                          m_Value = value;                      }
		}
		/// <summary>
		/// Serializes this object to a string representation of a XML fragment
		/// </summary>
		/// <param name="sbXml">Data to which XML is appended</param>
		/// <param name="sTag">Tag name to use in the XML</param>
		/// <param name="sType">Type name to use in the XML</param>
		public    override   void   ToXml( XmlStreamWriter sbXml , string sTag , string sType )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
			return;
		}

		internal   void   __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml , string sTag , string sType )
		{
			// The estimate adds fixed counts for the tag, punctuation and attribute names. It adds
			// eight per character of each non-null string field, plus 12 more. For example, an S
			// of length 3 adds 5 + 24 = 29, while a null S adds only 5.
			int  nCharCount = 5+sTag.Length + 8 + 13 + 5+(m_S!=null ? m_S.Length*8 : 0) + 5+(m_T!=null ? m_T.Length*8 : 0) + 8+(m_BASE!=null ? m_BASE.Length*8 : 0) + 19+(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9+(m_INDEX!=null ? m_INDEX.Length*8 : 0) + 97 + (12);
			sbXml.__n25847212264bcb4a2fbc2383((uint)nCharCount);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The list wrapper passes exactly this name, so its children carry no xsi:type. Any
			// other sType adds an xsi:type attribute naming this class.
			if (sType != "SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-PROVIDED-EVENT-GROUP-REFSCONTROL-PROVIDED-EVENT-GROUP-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-PROVIDED-EVENT-GROUP-REFSCONTROL-PROVIDED-EVENT-GROUP-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Text from c.e.fi is written only when the enum's integer value is below 1; for value
			// 0, entry 0 is written. For values of 1 or more, DEST is written with an empty value.
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fi[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each string attribute is written only when its field is non-null. An empty string
			// still produces the attribute with no value, while null omits it entirely.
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
			// A null Value gives an element with no text between the tags.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Deserializes a XML fragment to an object of this class
		/// </summary>
		/// <param name="sXml">XML fragment as string</param>
		/// <returns>
		/// Object of this class representing the XML fragment
		/// </returns>
		public    static   SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFSCONTROL_PROVIDED_EVENT_GROUP_REF   FromXml( string sXml )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// Works like the list class's FromXml but uses this element's tag. The out flag is
			// discarded, so no closing tag is matched in this method.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONTROL-PROVIDED-EVENT-GROUP-REF", false))
			{
				bool    bScanEndTag;
				return  lkn(s, out bScanEndTag);
			}
		}

		unsafe
		internal   static   SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFSCONTROL_PROVIDED_EVENT_GROUP_REF   lkn( global::Native.XmlStreamScanner s , out bool bScanEndTag )
		{
			SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFSCONTROL_PROVIDED_EVENT_GROUP_REF  o = new SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFSCONTROL_PROVIDED_EVENT_GROUP_REF ();
			bool bDestValid = false;
			bool bSValid = false;
			bool bTValid = false;
			bool bBASEValid = false;
			bool bBLUEPRINT_VALUEValid = false;
			bool bINDEXValid = false;
			// Each pass reads one attribute at the scanner position. The branches are tried in
			// order: DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX.
			while (true)
			{

				s.__n5e747b5623309ecb8547ce49();

				//	DEST [enum:EVENT-HANDLER--SUBTYPES-ENUM, required]
				s.__n25847212264bcb4a2fbc2383(16);
				// Each branch stores the name it is testing in this scanner field; the field is
				// set to null once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				if (
					*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 69 &&
					(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x54005300450044L
					|
					(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)) - 61)
					) == 0
				)
				{
					// A cheap one-character test runs before the block comparison. On a match, the
					// index moves past the four-character name and one more character, 5 in all.
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bDestValid)
					{
						// A repeated attribute throws TagOccuredMultipleTimes with its name. Every
						// attribute below follows the same rule.
						throw new XmlScanException(Error.TagOccuredMultipleTimes, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// The value comes from a scanner call given the c.e.fi table, which is the
					// same table ToXml indexes.
					o.m_DEST = (EVENT_HANDLER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.fi);
					bDestValid = true;
				}
				else
				{
					//	S [xs:string]
					s.__n24ab43d3dfc57203cd8291af = "S";
					if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
					{
						// S is matched by one uint covering two characters, so the index moves 2.
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (bSValid)
						{
							throw new XmlScanException(Error.TagOccuredMultipleTimes, "S", s.__nc56c8504fd170a4b9af90909);
						}
						o.m_S = s.__n895a7a184db74916e849a5ff();
						bSValid = true;
					}
					else
					{
						//	T [xs:string, optional]
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
						{
							// T uses the same two-character test with a different constant.
							s.__nfbf985a0b409cfd823ca7453 += 2;
							if (bTValid)
							{
								throw new XmlScanException(Error.TagOccuredMultipleTimes, "T", s.__nc56c8504fd170a4b9af90909);
							}
							o.m_T = s.__n895a7a184db74916e849a5ff();
							bTValid = true;
						}
						else
						{
							//	BASE [xs:string]
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (
								*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 65 &&
								(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x45005300410042L
								|
								(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)) - 61)
								) == 0
							)
							{
								// BASE advances 5: four name characters and one more.
								s.__nfbf985a0b409cfd823ca7453 += 5;
								if (bBASEValid)
								{
									throw new XmlScanException(Error.TagOccuredMultipleTimes, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								o.m_BASE = s.__n895a7a184db74916e849a5ff();
								bBASEValid = true;
							}
							else
							{
								//	BLUEPRINT-VALUE [xs:string, optional]
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								if (
									*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 76 &&
									(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x450055004C0042L
									|
									*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)) - 0x4E004900520050L
									|
									*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 8u) * 2)) - 0x410056002D0054L
									|
									*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2)) - 0x3D00450055004CL
									) == 0
								)
								{
									// This branch compares four 4-character blocks, 16 characters
									// in all, so the index moves 16.
									s.__nfbf985a0b409cfd823ca7453 += 16;
									if (bBLUEPRINT_VALUEValid)
									{
										throw new XmlScanException(Error.TagOccuredMultipleTimes, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bBLUEPRINT_VALUEValid = true;
								}
								else
								{
									//	INDEX [xs:string, optional]
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (
										*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 78 &&
										(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x450044004E0049L
										|
										(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)) - 3997784u)
										) == 0
									)
									{
										// This branch compares one long of four characters plus a
										// uint of two, so the index moves 6.
										s.__nfbf985a0b409cfd823ca7453 += 6;
										if (bINDEXValid)
										{
											throw new XmlScanException(Error.TagOccuredMultipleTimes, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										o.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bINDEXValid = true;
									}
									else
									{
										// When no name matches, a '>' or '/>' ends the attribute
										// list. Anything else goes to the scanner call below, and
										// the loop continues.
										if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62           /* > */
											||
											*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 47           /* / */   &&   *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 62
										)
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
			// DEST is the only attribute whose absence throws; the error is TagMissing with this
			// class's type name. The other fields stay null when absent.
			if (!bDestValid)
			{
				throw new XmlScanException(Error.TagMissing, "SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-PROVIDED-EVENT-GROUP-REFSCONTROL-PROVIDED-EVENT-GROUP-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// As in the list class, a '>' means content follows; otherwise a scanner call sets
			// bScanEndTag.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)           /* > */
			{
				s.__nfbf985a0b409cfd823ca7453 += 1;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				// Two scanner results are joined to form Value. The end tag is left for the caller
				// to match.
				String sMixedText = s.__n07a82d4871b7af9b64a27f37();
				o.m_Value = sMixedText + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			// When bScanEndTag is false, the object is returned with Value still null.
			return o;
		}
	}
}

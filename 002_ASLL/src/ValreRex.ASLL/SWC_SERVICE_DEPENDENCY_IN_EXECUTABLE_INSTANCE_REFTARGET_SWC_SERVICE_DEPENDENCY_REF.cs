/*
 * Writes and reads one XML element that carries a DEST enum, five optional string attributes (S,
 * T, BASE, BLUEPRINT-VALUE, INDEX) and optional text content. ToXml writes the start tag, the
 * attributes, the text and the closing tag, then a line break. FromXml wraps the input string in a
 * scanner and hands it to mjj. mjj reads the attributes in any order, rejects repeated ones and a
 * missing DEST, then reads the text content. Both directions go through the same fields, so a
 * value read by mjj is written back by ToXml.
 */
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF : ARRefBase
	{
		/// <summary>
		/// Mandatory when parsing. When writing, its text is emitted only for integer values below
		/// 1.
		/// </summary>
		protected SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text. When null, the element is written with empty content; when parsing, it is
		/// built from two scanner reads joined together.
		/// </summary>
		protected String m_Value;

		#region params getter/setter
		public SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public String Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion

		/// <summary>
		/// Appends CR LF after the element, which the internal writer below does not do.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n') ;
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Adds fixed counts to 8 per character of each non-null attribute; m_Value is not
			// counted. Example: sTag "TARGET-SWC-SERVICE-DEPENDENCY-REF" (33 chars) with only m_S
			// = "ab" set gives 5+33+8+22+5+16+5+8+19+9+82+12 = 224.
			int size = 5 + sTag.Length
				+ 8 + 22
				+ 5 + (m_S!=null ? m_S.Length*8 : 0)
				+ 5 + (m_T!=null ? m_T.Length*8 : 0)
				+ 8 + (m_BASE!=null ? m_BASE.Length*8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0)
				+ 9 + (m_INDEX!=null ? m_INDEX.Length*8 : 0)
				+ 82+12;
			sbXml.__n25847212264bcb4a2fbc2383((UInt32)(size));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// This is an ordinal string comparison, so a null or different sType also emits the
			// xsi:type attribute.
			if (sType != "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REFTARGET-SWC-SERVICE-DEPENDENCY-REF")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REFTARGET-SWC-SERVICE-DEPENDENCY-REF\"");
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// DEST=" and the closing quote are always written. For a value of 1 or more the output
			// is DEST="" with nothing between the quotes.
			if ((int)m_DEST < 1)
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ja[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute appears only when its field is non-null, and always in this
			// fixed order, whatever order it was read in.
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
			if (m_Value != null)
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			// The closing tag is written even when m_Value is null.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF FromXml(String sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is disposed once mjj returns. The end-tag flag mjj reports is discarded
			// here.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TARGET-SWC-SERVICE-DEPENDENCY-REF", false))
			{
				bool bScanEndTag;
				return mjj(s, out bScanEndTag);
			}
		}

		internal static unsafe SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF mjj(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF oInstance = new SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF();

			// Each flag marks one attribute as already seen, so a repeat throws
			// ATTRIBUTE_ALREADY_SET. bDestSet also enforces that DEST is present.
			bool bDestSet = false;
			bool bSSet = false;
			bool bTSet = false;
			bool bBaseSet = false;
			bool bBlueprintValueSet = false;
			bool bIndexSet = false;
			// Iterate through all attributes
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				// The attribute name under test is stored on the scanner before each comparison
				// and cleared after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Reads raw 16-bit characters at the current position, two bytes each. The
				// differences from the expected values are ORed together, so the result is zero
				// only if every compared unit matches. On a match the position advances by the
				// name length plus one, here 4+1.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * (s.__nfbf985a0b409cfd823ca7453 + 1u)) == 69 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * s.__nfbf985a0b409cfd823ca7453) - 23644254530502724L | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * (s.__nfbf985a0b409cfd823ca7453 + 4u)) - 61) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bDestSet)
						throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SET, "DEST", s.__nc56c8504fd170a4b9af90909);
					oInstance.m_DEST = (SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ja);
					bDestSet = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// A single 32-bit read covers two characters, so S and T each advance by 2.
					if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * s.__nfbf985a0b409cfd823ca7453) == 3997779u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bSSet)
							throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SET, "S", s.__nc56c8504fd170a4b9af90909);
						oInstance.m_S = s.__n895a7a184db74916e849a5ff();
						bSSet = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * s.__nfbf985a0b409cfd823ca7453) == 3997780u)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (bTSet)
								throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SET, "T", s.__nc56c8504fd170a4b9af90909);
							oInstance.m_T = s.__n895a7a184db74916e849a5ff();
							bTSet = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * (s.__nfbf985a0b409cfd823ca7453 + 1u)) == 65 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * s.__nfbf985a0b409cfd823ca7453) - 19422129879580738L | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * (s.__nfbf985a0b409cfd823ca7453 + 4u)) - 61) == 0L)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (bBaseSet)
									throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SET, "BASE", s.__nc56c8504fd170a4b9af90909);
								oInstance.m_BASE = s.__n895a7a184db74916e849a5ff();
								bBaseSet = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Four 64-bit reads cover 16 characters: the 15-character name
								// plus one.
								if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * (s.__nfbf985a0b409cfd823ca7453 + 1u)) == 76 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * s.__nfbf985a0b409cfd823ca7453) - 19422138470236226L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * (s.__nfbf985a0b409cfd823ca7453 + 4u)) - 21955361721417808L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * (s.__nfbf985a0b409cfd823ca7453 + 8u)) - 18296242856329300L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * (s.__nfbf985a0b409cfd823ca7453 + 12u)) - 17170269937664076L) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (bBlueprintValueSet)
										throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SET, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									oInstance.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bBlueprintValueSet = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * (s.__nfbf985a0b409cfd823ca7453 + 1u)) == 78 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * s.__nfbf985a0b409cfd823ca7453) - 19422065455923273L | *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * (s.__nfbf985a0b409cfd823ca7453 + 4u)) - 3997784u) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (bIndexSet)
											throw new XmlScanException(Error.ATTRIBUTE_ALREADY_SET, "INDEX", s.__nc56c8504fd170a4b9af90909);
										oInstance.m_INDEX = s.__n895a7a184db74916e849a5ff();
										// If no known attribute matches, the loop ends on either
										// of two closing checks. Otherwise it calls the scanner's
										// fallback method and tries again.
										bIndexSet = true;
									}
									else if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * s.__nfbf985a0b409cfd823ca7453) == 62 || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * s.__nfbf985a0b409cfd823ca7453) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * (s.__nfbf985a0b409cfd823ca7453 + 1u)) == 62)
										break;
									else
										s.__n81a45d805e05f83160c284ff();
								}
							}
						}
					}
				}
			}

			s.__n24ab43d3dfc57203cd8291af = null;
			// The check runs only after all attributes are read, so DEST may appear anywhere among
			// them.
			if (!bDestSet)
				throw new XmlScanException(Error.ATTRIBUTE_MANDATORY, "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REFTARGET-SWC-SERVICE-DEPENDENCY-REF", s.__nc56c8504fd170a4b9af90909);
		
			bScanEndTag = true;
			// When the first closing check matched, the position moves past one character and
			// content is read. Otherwise the scanner decides whether content and an end tag
			// follow.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + 2u * s.__nfbf985a0b409cfd823ca7453) == 62U)
				++s.__nfbf985a0b409cfd823ca7453;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
			if (bScanEndTag)
			{
				String s1 = s.__n07a82d4871b7af9b64a27f37();
				// Joins the two scanner results in order to form the text value.
				oInstance.m_Value = string.Concat(s1, s.__n2b556f842dd784d15915e97c());
				// Both branches make the same scanner call before the instance is returned.
				s.__n5e747b5623309ecb8547ce49();
			}
			else
				s.__n5e747b5623309ecb8547ce49();
			return oInstance;
		}
	}
}

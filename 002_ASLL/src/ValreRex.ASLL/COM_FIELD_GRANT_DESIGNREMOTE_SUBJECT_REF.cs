/*
 * Reads and writes one XML element with a required DEST enumeration attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and optional text content. ToXml calls
 * VToolbox.INSTANCE.require(), then __ToXml passes a computed maximum length to the writer and
 * writes the tag piece by piece. FromXml also calls require() and opens an XmlScanner over the
 * string. It hands the scanner to chs, which matches attributes by comparing raw characters at the
 * scanner position and fills a new instance. chs then reads the text content unless the tag ended
 * another way.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_FIELD_GRANT_DESIGNREMOTE_SUBJECT_REF;
using static ValreRex.Xml.Dialects.File_COM_FIELD_GRANT_DESIGNREMOTE_SUBJECT_REF.LabelTables;
using System.Runtime.CompilerServices;


using ValreRex;
using ValreRex.Xml.Helper;
using static d.h.oop;
namespace ValreRex.ASLL
{
	public partial class COM_FIELD_GRANT_DESIGNREMOTE_SUBJECT_REF : ARRefBase
	{
		// Attributes
		protected ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element; when it is null nothing is written between the open and
		/// close tags.
		/// </summary>
		protected string m_Value;
		#region Properties
		public ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		#endregion Properties
		/// <summary>
		/// Appends "\r\n" after the element, which __ToXml alone does not do.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__ToXml(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region compute length
			// Each non-null string adds eight units per character. With sTag "REF" and all five
			// strings null: 5+3+8+27+5+5+8+19+9+40+12 = 141.
			int maxLen = (  5 /* "<" + sTag + "\r\n" */ 
			              + sTag.Length
			              + 8 /* " xsi:type=\"\"" */
			              + 27
			              + 5 /* " S" */
			              + (m_S != null ? m_S.Length * 4 * 2 : 0)
			              + 5 /* " T" */
			              + (m_T != null ? m_T.Length * 4 * 2 : 0)
			              + 8 /* " BASE" */
			              + (m_BASE != null ? m_BASE.Length * 4 * 2 : 0)
			              + 19 /* " BLUEPRINT-VALUE" */
			              + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 4 * 2 : 0)
			              + 9 /* " INDEX" */
			              + (m_INDEX != null ? m_INDEX.Length * 4 * 2 : 0)
			              + 40
			              + 12
						  /* " > < /" + sTag + " >\r\n" */);
			#endregion compute length
			sbXml.__n25847212264bcb4a2fbc2383((uint)maxLen);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type name.
			if (sType != "COM-FIELD-GRANT-DESIGNREMOTE-SUBJECT-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"COM-FIELD-GRANT-DESIGNREMOTE-SUBJECT-REF\"");
			}
			#region DEST
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Values 0 to 3 index the label table; for 4 or more the attribute is written as
			// DEST="".
			if((int)m_DEST < 4) sbXml.__nb34cdb7d35bdf9c33b336216(ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM_ENUMERATIONS[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			#endregion DEST
			#region S
			// The optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX are each written only
			// when non-null. An empty string still yields the attribute with an empty value.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			#endregion S
			#region T
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			#endregion T
			#region BASE
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			#endregion BASE
			#region BLUEPRINT-VALUE
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			#endregion BLUEPRINT-VALUE
			#region INDEX
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			#endregion INDEX
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			// The closing call takes the same sTag, so the open and close tags always match.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static COM_FIELD_GRANT_DESIGNREMOTE_SUBJECT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The using block disposes the scanner even when chs throws; the end-tag flag from chs
			// is discarded here.
			using (XmlScanner cS = new XmlScanner(sXml, "REMOTE-SUBJECT-REF", false))
			{
				return chs(cS, out _);
			}
		}
		
		/// <summary>
		/// Parses attributes in a loop until '&gt;' or "/&gt;", then enforces DEST and reads text
		/// content. bScanEndTag reports whether that content was read.
		/// </summary>
		internal static unsafe COM_FIELD_GRANT_DESIGNREMOTE_SUBJECT_REF chs(XmlScanner s, out bool bScanEndTag)
		{
			COM_FIELD_GRANT_DESIGNREMOTE_SUBJECT_REF o = new COM_FIELD_GRANT_DESIGNREMOTE_SUBJECT_REF();
			// One flag per attribute, so a repeated attribute can be detected; only b_DEST is
			// checked again after the loop.
			bool b_DEST = false;
			bool f_S = false;
			bool f_T = false;
			bool f_BASE = false;
			bool f_BLUEPRINT_VALUE = false;
			bool f_INDEX = false;

			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				#region DEST
				// Set to the attribute name before each test and cleared to null after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The one-character test runs before the wider eight-byte compare. The '=' at
				// offset 4 stops a longer name that starts with the same four characters from
				// matching.
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'E'
				 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 23644254530502724L
				 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4] == '=')
				{
					// Skips the five characters "DEST=" so the value read starts after the equals
					// sign.
					s.__nfbf985a0b409cfd823ca7453 += 5;
					// A second DEST raises PropertywasgiventwiceintheXmlTag instead of overwriting
					// the first value.
					if (b_DEST) throw new XmlScanException(Error.PropertywasgiventwiceintheXmlTag, "DEST", s.__nc56c8504fd170a4b9af90909);
					o.m_DEST = (ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM_ENUMERATIONS);
					b_DEST = true;
				}
				#endregion DEST
				#region S
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// On little-endian memory the low 16 bits hold the first character, so this
					// compares "S=" as one 32-bit value.
					if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == (uint)('=' << 16 | 'S'))
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (f_S) throw new XmlScanException(Error.PropertywasgiventwiceintheXmlTag, "S", s.__nc56c8504fd170a4b9af90909);
						o.m_S = s.__n895a7a184db74916e849a5ff();
						f_S = true;
					}
					#endregion S
					#region T
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == (uint)('=' << 16 | 'T'))
						{
							s.__nfbf985a0b409cfd823ca7453 += 2;
							if (f_T) throw new XmlScanException(Error.PropertywasgiventwiceintheXmlTag, "T", s.__nc56c8504fd170a4b9af90909);
							o.m_T = s.__n895a7a184db74916e849a5ff();
							f_T = true;
						}
						#endregion T
						#region BASE
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'A'
							 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 19422129879580738L
							 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4] == '=')
							{
								s.__nfbf985a0b409cfd823ca7453 += 5;
								if (f_BASE) throw new XmlScanException(Error.PropertywasgiventwiceintheXmlTag, "BASE", s.__nc56c8504fd170a4b9af90909);
								o.m_BASE = s.__n895a7a184db74916e849a5ff();
								f_BASE = true;
							}
							#endregion BASE
							#region BLUEPRINT-VALUE
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'L'
								 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 19422138470236226L
								 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) == 21955361721417808L
								 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8) == 18296242856329300L
								 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) == 17170269937664076L)
								{
									// Sixteen is the length of "BLUEPRINT-VALUE=", checked above
									// in four overlapping eight-byte reads.
									s.__nfbf985a0b409cfd823ca7453 += 16;
									if (f_BLUEPRINT_VALUE) throw new XmlScanException(Error.PropertywasgiventwiceintheXmlTag, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									f_BLUEPRINT_VALUE = true;
								}
								#endregion BLUEPRINT-VALUE
								#region INDEX
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'N'
									 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 19422065455923273L
									 && *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) == (uint)('=' << 16 | 'X'))
									{
										// Six characters are skipped for "INDEX=".
										s.__nfbf985a0b409cfd823ca7453 += 6;
										if (f_INDEX) throw new XmlScanException(Error.PropertywasgiventwiceintheXmlTag, "INDEX", s.__nc56c8504fd170a4b9af90909);
										o.m_INDEX = s.__n895a7a184db74916e849a5ff();
										f_INDEX = true;
									}
									#endregion INDEX
									else if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '/' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == '>')
									{
										// Leaves the loop without consuming '>' or "/>", so the
										// code after the loop can tell the two apart.
										break;
									}
									else
									{
										// Any other position goes to this call, and the loop
										// repeats.
										s.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute; the error names the element type.
			if(!b_DEST) throw new XmlScanException(Error.NecessaryPropertyNotSetInXmlTag, "COM-FIELD-GRANT-DESIGNREMOTE-SUBJECT-REF", s.__nc56c8504fd170a4b9af90909);
	
			// Value if no attribute left
			bScanEndTag = true;
			// A plain '>' means content follows, so the character is consumed and bScanEndTag
			// stays true.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				// Otherwise the position is at "/>", and the scanner call decides the flag.
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string s1 = s.__n07a82d4871b7af9b64a27f37();
				// The value is the concatenation of two scanner results.
				o.m_Value = s1 + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// Both branches end with the same scanner call that starts each loop pass.
				s.__n5e747b5623309ecb8547ce49();
			}
			return o;
		}
	}
}

/*
 * Represents one reference element: a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes held in fields inherited from ARRefBase, and text content
 * kept in Value. WriteXml reserves an estimated capacity, adds xsi:type only when the caller
 * expects another type, and writes DEST, each non-null optional attribute, the text and the end
 * tag. ParseXml walks the attributes by name, throws on a repeated one, skips unknown ones,
 * requires DEST, and then reads the text. It leaves the end tag for the caller to verify, as the
 * container parser does.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF;
#pragma warning disable
#region Using namespaces

using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Linq;
using ValreRex.Xml.Helper;


#endregion

namespace ValreRex.ASLL
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF : ARRefBase
	{
		/// <summary>
		/// An enum value type, so DEST is always written; when nothing is set, it holds the enum's
		/// zero value.
		/// </summary>
		protected ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		
		public ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
				public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{	
			// Counts fixed room for names and quotes plus 8 slots per character of each optional
			// string; for example, S of length 3 adds 5 + 3*8 = 29.
			int iSize = 5 + sTag.Length + 8 + 38 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 89 + 12;
			sbXml.CheckCapacity((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag); 
			// The container passes exactly this type name, so references written from it carry no
			// xsi:type attribute.
			if (sType != "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF")
			{
				sbXml.Append(" xsi:type=\"USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only values below 9 are looked up in the shared name table; a larger value writes
			// DEST="".
			if ((int)m_DEST < 9) 
			{
				sbXml.AppendRaw(ValreRex.ASLL.EnumConstants.m_as_ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Append('"');
				// A null attribute is left out entirely, while an empty string still writes S="".
				if (this.m_S != null)
				{
			sbXml.Append(" S=\"");
			sbXml.ToXml(this.m_S);

			sbXml.Append('"');
				}
				if (this.m_T != null)
				{
			sbXml.Append(" T=\"");
			sbXml.ToXml(this.m_T);

			sbXml.Append('"');
				}
				if (this.m_BASE != null)
				{
			sbXml.Append(" BASE=\"");
			sbXml.ToXml(this.m_BASE);

			sbXml.Append('"');
				}
				if (this.m_BLUEPRINT_VALUE != null)
				{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.ToXml(this.m_BLUEPRINT_VALUE);

			sbXml.Append('"');
				}
				if (this.m_INDEX != null)
				{
			sbXml.Append(" INDEX=\"");
			sbXml.ToXml(this.m_INDEX);

			sbXml.Append('"');
				}
			sbXml.Append('>');
			// A null Value writes no content before the end tag.
			if (this.m_Value != null) sbXml.ToXml(this.m_Value);
			sbXml.AppendEndTag(sTag);
		}

		public static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-REF", false))
			{
				bool bScanEndTag;
				return USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.ParseXml(s, out bScanEndTag);
			}
		}
	
		unsafe internal static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{	
			USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF o = new USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF();
			// One flag per attribute records whether it was seen, so a repeat throws
			// DuplicateAttribute and a missing DEST can be detected after the loop.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			bool br;
			do
			{
				s.SkipWhitespace();
				// Covers the widest comparison below, which reads up to 16 positions from Pos.
				s.CheckCapacity(16);
				s.CurrentAttribute = "DEST";
				// A single-character test rejects most names before the wide comparison; the '='
				// check at Pos+4 keeps longer names from matching.
				if (s.Buffer[s.Pos + 1] == 'E' && ((*(long*)(s.Buffer + s.Pos) ^ 23644254530502724) | (uint)(s.Buffer[s.Pos + 4] ^ '=')) == 0)
				{
					// Skips the name and '=', so the value reader starts right after '='.
					s.Pos += 5;
					if (bDEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					}
					// Reads through the same name table that WriteXml uses, so writing and reading
					// map DEST with one list of names.
					o.m_DEST = (ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumConstants.m_as_ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM);
					bDEST = true;
				}	else
				{
				s.CurrentAttribute = "S";
				// S and T are matched with one 4-byte comparison; Pos then advances 2 past the
				// name and '='.
				if (*(int*)(s.Buffer + s.Pos) == 3997779)
				{
					s.Pos += 2;
					if (bS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					o.m_S = s.ReadAttribute();
					bS = true;
				}	else
				{
				s.CurrentAttribute = "T";
				if (*(int*)(s.Buffer + s.Pos) == 3997780)
				{
					s.Pos += 2;
					if (bT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					}
					o.m_T = s.ReadAttribute();
					bT = true;
				}	else
				{
				s.CurrentAttribute = "BASE";
				if (s.Buffer[s.Pos + 1] == 'A' && ((*(long*)(s.Buffer + s.Pos) ^ 19422129879580738) | (uint)(s.Buffer[s.Pos + 4] ^ '=')) == 0)
				{
					s.Pos += 5;
					if (bBASE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
					}
					o.m_BASE = s.ReadAttribute();
					bBASE = true;
				}	else
				{
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				// The longer name is matched with four overlapping 8-byte reads before advancing
				// 16 positions.
				if (s.Buffer[s.Pos + 1] == 'L' && ((*(long*)(s.Buffer + s.Pos) ^ 19422138470236226) | (*(long*)(s.Buffer + s.Pos + 4) ^ 21955361721417808) | (*(long*)(s.Buffer + s.Pos + 8) ^ 18296242856329300) | (*(long*)(s.Buffer + s.Pos + 12) ^ 17170269937664076)) == 0)
				{
					s.Pos += 16;
					if (bBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
					}
					o.m_BLUEPRINT_VALUE = s.ReadAttribute();
					bBLUEPRINT_VALUE = true;
				}	else
				{
				s.CurrentAttribute = "INDEX";
				if (s.Buffer[s.Pos + 1] == 'N' && ((*(long*)(s.Buffer + s.Pos) ^ 19422065455923273) | (*(uint*)(s.Buffer + s.Pos + 4) ^ 3997784u)) == 0)
				{
					s.Pos += 6;
					if (bINDEX)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
					}
					o.m_INDEX = s.ReadAttribute();
					bINDEX = true;
				}
				else
				{
				// When no known attribute matches, a '>' or '/>' ends the loop; anything else is
				// skipped by SkipAttribute, so unknown attributes are tolerated.
				br = s.Buffer[s.Pos] == '>' || (s.Buffer[s.Pos] == '/' && s.Buffer[s.Pos + 1] == '>');
				if (br)
				{
					break;
				}
				s.SkipAttribute();
				}
				}
				}
				}	
				}
				}	
			}
			while (true);
			// Cleared once the attribute loop ends, because every test above sets it.
			s.CurrentAttribute = null;
			// Presence of DEST is checked only after all attributes are read, whereas a duplicate
			// throws as soon as it is seen.
			if (!bDEST) throw new XmlScanException(Error.MissingAttribute, "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF", s.Location);
			bScanEndTag = true;
			// A '>' means content follows; otherwise ScanTagEnd decides, and when it returns false
			// no text is read and Value stays null.
			if (s.Buffer[s.Pos] == '>')
			{
				s.Pos++;
			}else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{ 
				string sText = s.ReadText();
				// Value is assigned only on this path, by joining ReadText with ReadTextToEnd.
				o.m_Value = sText + s.ReadTextToEnd();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return o;
		}
	}
}

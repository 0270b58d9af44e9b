/*
 * Writes and reads one reference element whose DEST attribute comes from EnumTables.e.ej, along
 * with optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and optional text. ToXml calls
 * VToolbox.INSTANCE.require, then the internal writer method, which passes the writer a capacity,
 * the tag, every attribute that is set and the text, and then adds CR LF. FromXml opens a scanner
 * over a string and hands it to ckg. ckg takes attributes in any order, throws on a repeat,
 * requires DEST, and reads text only when the scanner reports an end tag to scan.
 */
using ValreRex.Xml.Dialects.File_COMMUNICATION_CONTROLLER_MAPPINGCOMMUNICATION_CONTROLLER_REF;
using ValreRex.Xml.Helper;



#nullable disable
namespace ValreRex.ASLL
{
	public partial class COMMUNICATION_CONTROLLER_MAPPINGCOMMUNICATION_CONTROLLER_REF : ARRefBase
	{
		/// <summary>
		/// The writer indexes EnumTables.e.ej with this value, and ckg fills it through the same
		/// table, so both directions use one list of names.
		/// </summary>
		protected COMMUNICATION_CONTROLLER__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Stays null unless it is set or parsed; when it is null, nothing is written between the
		/// tags.
		/// </summary>
		protected string m_Value;
		public COMMUNICATION_CONTROLLER__SUBTYPES_ENUM DEST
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
		/// require runs before any output, and the CR LF pair follows only after the internal
		/// method has written the whole element.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each non-null string adds eight per character (<< 3). For example, an sTag of length
			// 1 with every string null gives 169; an S of length 3 adds 24.
			int capacity = 5 + sTag.Length + 8 + 37 + 5 + (m_S != null ? (m_S.Length << 3) : 0) + 5 + (m_T != null ? (m_T.Length << 3) : 0) + 8 + (m_BASE != null ? (m_BASE.Length << 3) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length << 3) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length << 3) : 0) + 60 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is added only when the caller's sType differs from this type's own name.
			if (sType != "COMMUNICATION-CONTROLLER-MAPPINGCOMMUNICATION-CONTROLLER-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"COMMUNICATION-CONTROLLER-MAPPINGCOMMUNICATION-CONTROLLER-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only values below 10 index the table. Any other value leaves DEST with nothing
			// between its quotes, but the attribute is still written.
			if ((int)m_DEST < 10)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(EnumTables.e.ej[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// A null attribute is left out entirely, while an empty string is still written with
			// empty quotes; each of the five optional attributes behaves this way.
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
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The scanner is built with the name COMMUNICATION-CONTROLLER-REF, not this type's
		/// xsi:type name. The end-tag flag from ckg is discarded, and using disposes the scanner
		/// even if ckg throws.
		/// </summary>
		public static COMMUNICATION_CONTROLLER_MAPPINGCOMMUNICATION_CONTROLLER_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			bool scanEndTag;
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "COMMUNICATION-CONTROLLER-REF", false))
			{
				return ckg(scanner, out scanEndTag);
			}
		}
		/// <summary>
		/// Returns a new instance filled from the attributes at the scanner's cursor; bScanEndTag
		/// reports which of the two endings after the loop was taken.
		/// </summary>
		internal unsafe static COMMUNICATION_CONTROLLER_MAPPINGCOMMUNICATION_CONTROLLER_REF ckg(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			COMMUNICATION_CONTROLLER_MAPPINGCOMMUNICATION_CONTROLLER_REF result = new COMMUNICATION_CONTROLLER_MAPPINGCOMMUNICATION_CONTROLLER_REF();
			// Each flag makes a second copy of its attribute throw; hasDest is checked again after
			// the loop because DEST is required.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				// Every pass calls these two scanner methods, the second with 16, before it tries
				// the names in a fixed order.
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16u);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Characters at the cursor are read two bytes each (hence << 1) and compared as
				// packed integers in a single expression; on a match the cursor advances by 5 for
				// this name.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1 << 1)) == 69 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) - 23644254530502724L | (long)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 4 << 1)) - 61u)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasDest)
					{
						// A repeated attribute throws Error.J with its name, before the value is
						// read.
						throw new XmlScanException(Error.J, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// The scanner's result is cast to the enum using the same table that the
					// writer indexes.
					result.m_DEST = (COMMUNICATION_CONTROLLER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(EnumTables.e.ej);
					hasDest = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.J, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					hasS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.J, "T", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1 << 1)) == 65 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) - 19422129879580738L | (long)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 4 << 1)) - 61u)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasBase)
					{
						throw new XmlScanException(Error.J, "BASE", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_BASE = s.__n895a7a184db74916e849a5ff();
					hasBase = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// This longer name is compared as four 64-bit reads, and a match advances the
				// cursor by 16.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1 << 1)) == 76 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) - 19422138470236226L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 4 << 1)) - 21955361721417808L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 8 << 1)) - 18296242856329300L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 12 << 1)) - 17170269937664076L) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					if (hasBlueprintValue)
					{
						throw new XmlScanException(Error.J, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					hasBlueprintValue = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1 << 1)) == 78 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) - 19422065455923273L | (long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 4 << 1)) - 3997784u)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6u;
					if (hasIndex)
					{
						throw new XmlScanException(Error.J, "INDEX", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_INDEX = s.__n895a7a184db74916e849a5ff();
					// There is no continue here because the else branch is the only other path to
					// the end of the loop.
					hasIndex = true;
				}
				else
				{
					// If neither ending pattern is at the cursor, the scanner method below is
					// called and the loop tries again; otherwise the loop ends.
					if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1 << 1)) == 62))
					{
						break;
					}
					s.__n81a45d805e05f83160c284ff();
				}
			}
			// The field that held the name being tried is cleared once no attribute test matches.
			s.__n24ab43d3dfc57203cd8291af = null;
			if (!hasDest)
			{
				// A missing DEST throws Error.E with this type's name, even when every other
				// attribute was read.
				throw new XmlScanException(Error.E, "COMMUNICATION-CONTROLLER-MAPPINGCOMMUNICATION-CONTROLLER-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// With the first ending the cursor moves one step and bScanEndTag stays true;
			// otherwise the scanner decides the flag.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				// Value becomes the two scanner results joined together, so on the false path
				// m_Value stays null.
				string text = s.__n07a82d4871b7af9b64a27f37();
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

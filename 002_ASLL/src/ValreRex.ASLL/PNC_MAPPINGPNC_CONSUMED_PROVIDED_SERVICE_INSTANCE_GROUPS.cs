/*
 * Writes two element types to XML text and reads them back from it. Each public ToXml calls an
 * internal writer and then appends a line break. Each public FromXml opens a scanner over a string
 * and passes it to an internal static reader. The readers read the scanner's character buffer
 * directly at its current position and move that position forward as they match text. The group
 * reader loops over repeated child elements and hands each one to
 * CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL.csd. The reference reader takes
 * attributes in any order, requires DEST, and then reads the element's text into Value.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PNC_MAPPINGPNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;
	using System;
	using System.Collections.Generic;
	using static __ne1bf3cb5cc3d292e69c859c8;

	public partial class PNC_MAPPINGPNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS
	{
		/// <summary>
		/// Stays null until the reader meets at least one child, so an element with no children
		/// reads back as a null list, not an empty one.
		/// </summary>
		protected List<CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL> m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL;
		public List<CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL> CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL
		{
			get
			{
				return this.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL;
			}

			set
			{
				this.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL = value;
			}
		}

		/// <summary>
		/// Adds a line break after the whole element; joh itself ends right after the closing tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			joh(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes the opening tag on its own line, then each child, then the closing tag through
		/// __n6d83278b37037cb5896dce68.
		/// </summary>
		internal void joh(XmlStreamWriter sbXml, string sTag)
		{
			// The five covers the angle brackets and the line break around the tag name. For the
			// tag PNC-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS, which has 45 characters, the
			// value passed is 50.
			int capacity = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list writes only the opening and closing tags, which mirrors the reader
			// leaving the list null when there are no children.
			if (this.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL != null)
			{
				foreach (CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL item in this.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL)
				{
					// Null entries are skipped, so the written child count can be smaller than the
					// list's Count.
					if (item != null)
					{
						// Each child gets the same text as its tag name and as its type name.
						item.ToXml(sbXml, "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL", "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL");
					}
				}
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static PNC_MAPPINGPNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is disposed when the using block ends, including when parsing throws.
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "PNC-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS", false))
			{
				bool scanEndTag;
				return joi(scanner, out scanEndTag);
			}
		}

		/// <summary>
		/// Starts with the scanner positioned just after the element's name. On return, bScanEndTag
		/// says whether a separate closing tag was scanned (true) or the element closed itself
		/// (false).
		/// </summary>
		internal static unsafe PNC_MAPPINGPNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS joi(__n6045912dfca806d1449910ff scanner, out bool bScanEndTag)
		{
			PNC_MAPPINGPNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS result = new PNC_MAPPINGPNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS();
			bScanEndTag = true;
			// The scanner's position counts characters, so the pointer is the buffer base plus
			// twice the position. A match on this single character is stepped past directly; any
			// other character is handed to __nb20b79d72fb45f4d02c9b038, whose result decides
			// whether children follow.
			if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
			{
				scanner.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
			}

			if (bScanEndTag)
			{
				// Raises the scanner's depth counter and records the expected child name at that
				// depth. The decrement after the loop must stay paired with this increment.
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL";
				while (true)
				{
					scanner.__n5e747b5623309ecb8547ce49();
					scanner.__n25847212264bcb4a2fbc2383(58);
					// Compares a fixed run of characters at the current position, eight bytes at a
					// time, against constants. A single mismatch makes the ORed difference nonzero
					// and ends the loop. The loop also ends when __nc8d19c0233e2ff22d8e08c18(57u)
					// returns false.
					if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) != 60 || *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 67 || (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23362758079610947 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 19140594774114389 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 22236875352703021 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 19422065455595606 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 19422129878270020 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul)) - 18859136977862738 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 25u) * 2ul)) - 21955361718992965 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 29u) * 2ul)) - 21955327361810515 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 33u) * 2ul)) - 19984916624506947 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 37u) * 2ul)) - 22518363214250066 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 41u) * 2ul)) - 19703544727863341 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 45u) * 2ul)) - 21955387490238509 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 49u) * 2ul)) - 20548034081914948 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 53u) * 2ul)) - 21392377407995983) != 0 || !scanner.__nc8d19c0233e2ff22d8e08c18(57u))
					{
						break;
					}

					// Steps over the matched 57 characters, which are the 56-character child tag
					// name plus one leading character.
					scanner.__nfbf985a0b409cfd823ca7453 += 57u;
					// The list is created on the first match only, which is what keeps a childless
					// element's list null.
					if (result.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL == null)
					{
						result.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL = new List<CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL>();
					}

					bool itemEndTag;
					// csd reads one child element and reports through itemEndTag whether that
					// child had a separate closing tag.
					result.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL.Add(global::ValreRex.ASLL.CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL.csd(scanner, out itemEndTag));
					// A self-closed child has no closing tag to check, so the loop goes straight
					// back to looking for the next child.
					if (itemEndTag)
					{
						scanner.__n25847212264bcb4a2fbc2383(59);
						// Checks the closing tag: one four-byte word, then the same name constants
						// as the opening match, shifted by one character.
						if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23362758079610947 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 19140594774114389 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 22236875352703021 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 19422065455595606 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 19422129878270020 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul)) - 18859136977862738 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 26u) * 2ul)) - 21955361718992965 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 30u) * 2ul)) - 21955327361810515 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 34u) * 2ul)) - 19984916624506947 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 38u) * 2ul)) - 22518363214250066 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 42u) * 2ul)) - 19703544727863341 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 46u) * 2ul)) - 21955387490238509 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 50u) * 2ul)) - 20548034081914948 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 54u) * 2ul)) - 21392377407995983) != 0)
						{
							// When the name does not match, the expected name is passed to
							// __ne0e72642323c3b9944a1ee93, and the code after this call still
							// advances 58 characters.
							scanner.__ne0e72642323c3b9944a1ee93("CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL");
						}

						// 58 is the 56-character name plus the two characters checked in front of
						// it.
						scanner.__nfbf985a0b409cfd823ca7453 += 58u;
						if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				// Trims the list's capacity down to its count once no more children will be added.
				if (result.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL != null)
				{
					result.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL.TrimExcess();
				}

				// Pops the child name pushed before the loop, then calls
				// __n5e747b5623309ecb8547ce49 again, as the self-closed branch does.
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				scanner.__n5e747b5623309ecb8547ce49();
			}

			return result;
		}
	}

	/// <summary>
	/// A reference element whose DEST attribute and text body are stored here. The S, T, BASE,
	/// BLUEPRINT-VALUE and INDEX attributes use fields inherited from ARRefBase.
	/// </summary>
	public class PNC_MAPPINGPNC_GROUP_REFSPNC_GROUP_REF : ARRefBase
	{
		protected I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM DEST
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
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes attributes in a fixed order (DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX) and leaves
		/// out any that are null, except DEST, whose quotes are always written.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each non-null string adds eight times its length, and the fixed terms cover
			// attribute names and markup. With sTag "PNC-GROUP-REF" (13 characters) and every
			// string null, the total is 5+13+8+20+5+5+8+19+9+38+12 = 142.
			int capacity = 5 + sTag.Length + 8 + 20 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 38 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs from
			// this class's name, so a reader typed to a base class can tell the concrete type.
			if (sType != "PNC-MAPPINGPNC-GROUP-REFSPNC-GROUP-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PNC-MAPPINGPNC-GROUP-REFSPNC-GROUP-REF\"");
			}

			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Text for DEST is written only when its integer value is below 1. Any other value
			// leaves the attribute empty, as DEST="".
			if ((int)this.m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fx[(int)this.m_DEST]);
			}

			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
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

			// Value goes between the tags through the same call used for attribute strings. A null
			// Value gives an empty element body.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (this.m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(this.m_Value);
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The scanner is built for the tag name "PNC-GROUP-REF", and the end-tag flag returned by
		/// joj is dropped.
		/// </summary>
		public static PNC_MAPPINGPNC_GROUP_REFSPNC_GROUP_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "PNC-GROUP-REF", false))
			{
				bool scanEndTag;
				return joj(scanner, out scanEndTag);
			}
		}

		/// <summary>
		/// Loops over the attributes of the start tag. Every attribute is optional except DEST, and
		/// each name may appear only once.
		/// </summary>
		internal static unsafe PNC_MAPPINGPNC_GROUP_REFSPNC_GROUP_REF joj(__n6045912dfca806d1449910ff scanner, out bool bScanEndTag)
		{
			PNC_MAPPINGPNC_GROUP_REFSPNC_GROUP_REF result = new PNC_MAPPINGPNC_GROUP_REFSPNC_GROUP_REF();
			// These flags let the reader reject a repeated attribute with Error.Dup and a missing
			// DEST with Error.MissingElement.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				// Each pass first calls __n5e747b5623309ecb8547ce49 and
				// __n25847212264bcb4a2fbc2383(16), then tests the names in turn.
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n25847212264bcb4a2fbc2383(16);
				// Stores the name currently being tested on the scanner before each comparison; it
				// is cleared to null once the loop ends.
				scanner.__n24ab43d3dfc57203cd8291af = "DEST";
				// Checks one character first to rule out most other names cheaply, then compares a
				// wider block to confirm the rest of the name.
				if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 69 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 23644254530502724 | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61)) == 0)
				{
					// Advances past the name and the one character that follows it. DEST has 4
					// characters, so the step is 5; S and T step 2, BASE steps 5, BLUEPRINT-VALUE
					// 16, INDEX 6.
					scanner.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasDest)
					{
						throw new XmlScanException(Error.Dup, "DEST", scanner.__nc56c8504fd170a4b9af90909);
					}

					// The value is read by __n94e3eb4631c0de35e1c1c7c6 against c.e.fx and then
					// cast to the enum.
					result.m_DEST = (I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.fx);
					hasDest = true;
					continue;
				}

				scanner.__n24ab43d3dfc57203cd8291af = "S";
				// One four-byte read covers the one-letter name and the character after it.
				if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997779u)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.Dup, "S", scanner.__nc56c8504fd170a4b9af90909);
					}

					result.m_S = scanner.__n895a7a184db74916e849a5ff();
					hasS = true;
					continue;
				}

				scanner.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997780u)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.Dup, "T", scanner.__nc56c8504fd170a4b9af90909);
					}

					result.m_T = scanner.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}

				scanner.__n24ab43d3dfc57203cd8291af = "BASE";
				if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 65 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422129879580738 | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61)) == 0)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasBase)
					{
						throw new XmlScanException(Error.Dup, "BASE", scanner.__nc56c8504fd170a4b9af90909);
					}

					result.m_BASE = scanner.__n895a7a184db74916e849a5ff();
					hasBase = true;
					continue;
				}

				scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 76 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422138470236226 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 21955361721417808 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 8u) * 2ul)) - 18296242856329300 | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul)) - 17170269937664076) == 0)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 16u;
					if (hasBlueprintValue)
					{
						throw new XmlScanException(Error.Dup, "BLUEPRINT-VALUE", scanner.__nc56c8504fd170a4b9af90909);
					}

					result.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
					hasBlueprintValue = true;
					continue;
				}

				scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
				if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 78 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422065455923273 | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 3997784u)) == 0)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 6u;
					if (hasIndex)
					{
						throw new XmlScanException(Error.Dup, "INDEX", scanner.__nc56c8504fd170a4b9af90909);
					}

					result.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
					hasIndex = true;
					continue;
				}

				// Ends the loop at either of the two ways a start tag can close: a single
				// character, or a two-character pair.
				if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 || (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 47 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 62))
				{
					break;
				}

				// Any text that matches none of the names is passed to __n81a45d805e05f83160c284ff
				// before the loop tries again.
				scanner.__n81a45d805e05f83160c284ff();
			}

			scanner.__n24ab43d3dfc57203cd8291af = null;
			// DEST is checked only after every attribute has been read, so it can appear in any
			// position among the others.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissingElement, "PNC-MAPPINGPNC-GROUP-REFSPNC-GROUP-REF", scanner.__nc56c8504fd170a4b9af90909);
			}

			bScanEndTag = true;
			if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
			{
				scanner.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				// __nfe493f531edc16447b242354 decides whether a text body and a closing tag
				// follow; false means the element closed itself and Value stays null.
				bScanEndTag = scanner.__nfe493f531edc16447b242354();
			}

			if (bScanEndTag)
			{
				// Value is the text from __n07a82d4871b7af9b64a27f37 joined with the text from
				// __n2b556f842dd784d15915e97c, read in that order.
				string text = scanner.__n07a82d4871b7af9b64a27f37();
				result.m_Value = text + scanner.__n2b556f842dd784d15915e97c();
				scanner.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				scanner.__n5e747b5623309ecb8547ce49();
			}

			return result;
		}
	}
}

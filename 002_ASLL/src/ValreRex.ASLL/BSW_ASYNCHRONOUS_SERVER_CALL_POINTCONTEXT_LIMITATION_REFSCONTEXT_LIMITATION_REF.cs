/*
 * Writes and reads one reference element: a required enum attribute DEST, text content in Value,
 * and string attributes held in fields not declared in this class. The writer emits the tag, an
 * xsi:type attribute only for a foreign sType, DEST, each non-null string attribute, the text, and
 * the close tag. The parser axc loops over attributes, recognizing each name by comparing code
 * units at the cursor with fixed constants. It rejects repeated attributes, requires DEST, and
 * then reads the text when there is content. axc is called both by FromXml and by the container's
 * axe.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF : ARRefBase
	{
		/// <summary>
		/// Required on read: axc throws MissingAttribute when it is absent.
		/// </summary>
		protected BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Null means no text is written; after a read it is null only on the no-content path.
		/// </summary>
		protected string m_Value;
		public BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM DEST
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
		/// <summary>
		/// Overrides the base ToXml and adds a line break after the element.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DomainNamespace53ff0a1d_3e15_45e5_bef4_fbc134b6bb12.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Count passed to the writer: fixed parts plus 8 per char of each non-null string
			// attribute. For example, a 22-char tag with only m_S set to 3 chars gives
			// 5+22+8+27+5+24+5+8+19+9+79+12 = 223.
			int num = 5 + sTag.Length + 8 + 27 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 79 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The container passes exactly this type name, so nested writes omit xsi:type.
			if (sType != "BSW-ASYNCHRONOUS-SERVER-CALL-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BSW-ASYNCHRONOUS-SERVER-CALL-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only an enum whose integer is below 1 is looked up in di; for example, 0 writes
			// di[0]. Other values leave DEST="" empty.
			if ((int)this.m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(DeclaredArrayf1209898_78a8_4105_9915_112e54caaf0a.di[(int)this.m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			if (this.m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				// Each string attribute is written only when non-null, so a null field and an
				// absent attribute read back the same.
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
			// The closing tag is always written, even with no text.
			if (this.m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(this.m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(string sXml)
		{
			DomainNamespace53ff0a1d_3e15_45e5_bef4_fbc134b6bb12.__n27e57941036901c1dd22e0d4();
			// The scanner is created over the whole string with the root element name; the end-tag
			// flag from axc is dropped.
			using (XmlScan xmlScan = new XmlScan(sXml, "CONTEXT-LIMITATION-REF", false))
			{
				bool scanEndTag;
				return ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.axc(xmlScan, out scanEndTag);
			}
		}
		internal unsafe static ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF axc(XmlScan s, out bool bScanEndTag)
		{
			BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF result = new BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF();
			// These flags detect repeated attributes and the missing-DEST case, so attribute order
			// in the input does not matter.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			for (;;)
			{
				s.__n5e747b5623309ecb8547ce49();
				// 16 matches the longest span advanced below, the one for BLUEPRINT-VALUE.
				s.__n25847212264bcb4a2fbc2383(16);
				// Before each test this field is set to the attribute name being tried, and it is
				// cleared after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Each test checks one unit first, then OR-s the differences of a span with fixed
				// constants, so zero means an exact match. The spans advanced are 5 for DEST and
				// BASE, 2 for S and T, 16 for BLUEPRINT-VALUE and 6 for INDEX.
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 69 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 23644254530502724L | (long)((ulong)((uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - 61u)))) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasDest)
					{
						// A second occurrence throws AttributeAlreadyDefined with the name.
						throw new XmlScanException(Error.AttributeAlreadyDefined, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// Parsed against the same table di that the writer indexes, so written values
					// read back as the same enum.
					result.m_DEST = (BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(DeclaredArrayf1209898_78a8_4105_9915_112e54caaf0a.di);
					hasDest = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// A single 32-bit compare covers both units of the match.
					if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 3997779u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (hasS)
						{
							throw new XmlScanException(Error.AttributeAlreadyDefined, "S", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_S = s.__n895a7a184db74916e849a5ff();
						hasS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 3997780u)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (hasT)
							{
								throw new XmlScanException(Error.AttributeAlreadyDefined, "T", s.__nc56c8504fd170a4b9af90909);
							}
							result.m_T = s.__n895a7a184db74916e849a5ff();
							hasT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 65 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 19422129879580738L | (long)((ulong)((uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - 61u)))) == 0L)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (hasBase)
								{
									throw new XmlScanException(Error.AttributeAlreadyDefined, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								result.m_BASE = s.__n895a7a184db74916e849a5ff();
								hasBase = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 76 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 19422138470236226L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - 21955361721417808L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 8u) * 2u)) - 18296242856329300L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2u)) - 17170269937664076L) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (hasBlueprintValue)
									{
										throw new XmlScanException(Error.AttributeAlreadyDefined, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									hasBlueprintValue = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 78 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 19422065455923273L | (long)((ulong)((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - 3997784u)))) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (hasIndex)
										{
											throw new XmlScanException(Error.AttributeAlreadyDefined, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										result.m_INDEX = s.__n895a7a184db74916e849a5ff();
										hasIndex = true;
									}
									else
									{
										// An unmatched name ends the loop only at either of these
										// two code-unit sequences; anything else goes to the
										// scanner method and the loop continues.
										if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 62))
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
			// Checked after the loop, so DEST may appear anywhere among the attributes.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissingAttribute, "BSW-ASYNCHRONOUS-SERVER-CALL-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// Same content test as in the container: 62 at the cursor is consumed, otherwise a
			// scanner method decides.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string text = s.__n07a82d4871b7af9b64a27f37();
				// string.Concat turns null parts into empty, so Value is never null on this path.
				result.m_Value = string.Concat(text, s.__n2b556f842dd784d15915e97c());
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// On the no-content path Value stays null.
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}

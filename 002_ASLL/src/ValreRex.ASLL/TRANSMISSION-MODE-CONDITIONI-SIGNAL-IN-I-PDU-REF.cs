/*
 * Writes and reads a reference element that carries a required DEST attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml delegates to
 * __n2db1beb22c24b1d2b270bcc3. FromXml and the TRANSMISSION-MODE-CONDITION reader both enter
 * through nfk, which uses the same attribute-loop pattern as that reader. The writer and reader
 * both pass ValreRex.ASLL.c.e.ol for the DEST value.
 */
using ValreRex.Xml.Dialects.File_TRANSMISSION_MODE_CONDITIONI_SIGNAL_IN_I_PDU_REF;
using System.Xml;
using ValreRex.Toolbox;
namespace ValreRex.ASLL
{
	public class TRANSMISSION_MODE_CONDITIONI_SIGNAL_IN_I_PDU_REF : ValreRex.ASLL.ARRefBase
	{
		/// <summary>
		/// DEST must be present when reading, and the DEST attribute name is always written.
		/// </summary>
		protected ValreRex.ASLL.I_SIGNAL_TO_I_PDU_MAPPING__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// This holds the element's text content. It stays null when nfk does not read a content
		/// section.
		/// </summary>
		protected string m_Value;
		public ValreRex.ASLL.I_SIGNAL_TO_I_PDU_MAPPING__SUBTYPES_ENUM DEST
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
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal unsafe void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Example: sTag "I-SIGNAL-IN-I-PDU-REF" (21 chars) with S, T, BASE, BLUEPRINT-VALUE
			// and INDEX all null gives 5+21+8+25+5+5+8+19+9+48+12 = 165. Each non-null attribute
			// adds eight per character.
			int nCapacity = 5 + sTag.Length + 8 + 25 + 5 + ((this.m_S != null) ? this.m_S.Length * 8 : 0) + 5 + ((this.m_T != null) ? this.m_T.Length * 8 : 0) + 8 + ((this.m_BASE != null) ? this.m_BASE.Length * 8 : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((this.m_INDEX != null) ? this.m_INDEX.Length * 8 : 0) + 48 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The TRANSMISSION-MODE-CONDITION writer passes exactly this name as sType, so its
			// output omits xsi:type.
			if (sType != "TRANSMISSION-MODE-CONDITIONI-SIGNAL-IN-I-PDU-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TRANSMISSION-MODE-CONDITIONI-SIGNAL-IN-I-PDU-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only an enum value below 1 is looked up in ValreRex.ASLL.c.e.ol and written. Value 0
			// writes entry 0, while value 1 leaves DEST="" empty.
			if ((int)this.m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.ol[(int)this.m_DEST]);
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
			// The text follows '>' directly with no line break, unlike the container element. A
			// null Value gives an empty element body.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (this.m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(this.m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static unsafe ValreRex.ASLL.TRANSMISSION_MODE_CONDITIONI_SIGNAL_IN_I_PDU_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The root name expected here matches the tag the TRANSMISSION-MODE-CONDITION writer
			// uses for this child.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "I-SIGNAL-IN-I-PDU-REF", false))
			{
				bool bScanEndTag;
				return ValreRex.ASLL.TRANSMISSION_MODE_CONDITIONI_SIGNAL_IN_I_PDU_REF.nfk(s, out bScanEndTag);
			}
		}
		internal unsafe static ValreRex.ASLL.TRANSMISSION_MODE_CONDITIONI_SIGNAL_IN_I_PDU_REF nfk(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.TRANSMISSION_MODE_CONDITIONI_SIGNAL_IN_I_PDU_REF result = new ValreRex.ASLL.TRANSMISSION_MODE_CONDITIONI_SIGNAL_IN_I_PDU_REF();
			// Each flag guards one attribute against repeats, which throw error 29. The DEST flag
			// is checked again after the loop.
			bool DEST = false;
			bool S = false;
			bool T = false;
			bool BASE = false;
			bool BLUEPRINT_VALUE = false;
			bool INDEX = false;
			for (;;)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Unit 1 is tested first to reject early. A long over units 0 to 3 plus a short at
				// unit 4 make up the match, and 5 units are consumed, one more than the
				// four-letter name.
				if (*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 1UL) * 2UL)) == 69 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) - 23644254530502724L | (long)((ulong)((uint)((int)(*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 4UL) * 2UL)) - 61))))) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (DEST)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// The same ValreRex.ASLL.c.e.ol that ToXml indexes is passed here, and the
					// integer returned is cast to the enum.
					result.m_DEST = (ValreRex.ASLL.I_SIGNAL_TO_I_PDU_MAPPING__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.ol);
					DEST = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					if(*(int*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL))== 3997779)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (S)
						{
							throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "S", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_S = s.__n895a7a184db74916e849a5ff();
						S = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if(*(int*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL))== 3997780)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (T)
							{
								throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "T", s.__nc56c8504fd170a4b9af90909);
							}
							result.m_T = s.__n895a7a184db74916e849a5ff();
							T = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							// This uses the same 5-unit shape as DEST, with its own early test on
							// unit 1.
							if (*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 1UL) * 2UL)) == 65 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) - 19422129879580738L | (long)((ulong)((uint)((int)(*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 4UL) * 2UL)) - 61))))) == 0L)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (BASE)
								{
									throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								result.m_BASE = s.__n895a7a184db74916e849a5ff();
								BASE = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Four longs compare 16 units, one more than the 15-character
								// name, and all 16 are consumed on a match.
								if (*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 1UL) * 2UL)) == 76 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) - 19422138470236226L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 4UL) * 2UL)) - 21955361721417808L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 8UL) * 2UL)) - 18296242856329300L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 12UL) * 2UL)) - 17170269937664076L) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (BLUEPRINT_VALUE)
									{
										throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									BLUEPRINT_VALUE = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									// A long plus an int compare 6 units, which are consumed on a
									// match.
									if (*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 1UL) * 2UL)) == 78 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) - 19422065455923273L | (long)((ulong)((uint)((int)(*(int*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 4UL) * 2UL)) - 3997784))))) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (INDEX)
										{
											throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										result.m_INDEX = s.__n895a7a184db74916e849a5ff();
										INDEX = true;
									}
									else
									{
										// This uses the same end rule as the container: unit 62,
										// or 47 followed by 62, ends the loop.
										if (*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62 || (*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 47 && *(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 1UL) * 2UL)) == 62))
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
			// A missing DEST throws error 8 with this type's name before any end-tag handling, so
			// even an element without content fails.
			if (!DEST)
			{
				throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)8, "TRANSMISSION-MODE-CONDITIONI-SIGNAL-IN-I-PDU-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			if (*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				// C# string concatenation treats null as empty, so this branch always leaves Value
				// non-null. If both parts are null, Value becomes "".
				string sText = s.__n07a82d4871b7af9b64a27f37();
				result.m_Value = sText + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// When this branch runs, Value stays null, which keeps it apart from the empty
				// string the other branch can produce.
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}

/*
 * Writes this element as XML text and reads it back from a string, covering the optional S and T
 * attributes and two optional children, DATA-FILTER and I-SIGNAL-IN-I-PDU-REF. ToXml calls
 * __n2db1beb22c24b1d2b270bcc3, which writes the opening tag and attributes and then hands each
 * child to its own ToXml before writing the closing tag. FromXml wraps the string in an
 * XmlStreamScanner and passes it to nfl. nfl first loops over attributes and then tries the
 * children in a fixed order. nfl and the child readers share the scanner's cursor
 * __nfbf985a0b409cfd823ca7453, which indexes 16-bit units of __nc02178d24f5ed778c06f45b1, along
 * with the counter __n422bc3492ff34cb974613531.
 */
using ValreRex.Xml.Dialects.File_TRANSMISSION_MODE_CONDITION;
using System.Xml;
using ValreRex.Toolbox;
namespace ValreRex.ASLL
{
	public partial class TRANSMISSION_MODE_CONDITION : ValreRex.ASLL.ARObjectBase
	{
		/// <summary>
		/// Stays null unless nfl finds a DATA-FILTER child or a caller sets it. When it is null, no
		/// DATA-FILTER element is written.
		/// </summary>
		protected ValreRex.ASLL.DATA_FILTER m_DATA_FILTER;
		protected ValreRex.ASLL.TRANSMISSION_MODE_CONDITIONI_SIGNAL_IN_I_PDU_REF m_I_SIGNAL_IN_I_PDU_REF;
		public ValreRex.ASLL.DATA_FILTER DATA_FILTER
		{
			get
			{
				return this.m_DATA_FILTER;
			}
			set
			{
				this.m_DATA_FILTER = value;
			}
		}
		public ValreRex.ASLL.TRANSMISSION_MODE_CONDITIONI_SIGNAL_IN_I_PDU_REF I_SIGNAL_IN_I_PDU_REF
		{
			get
			{
				return this.m_I_SIGNAL_IN_I_PDU_REF;
			}
			set
			{
				this.m_I_SIGNAL_IN_I_PDU_REF = value;
			}
		}
		/// <summary>
		/// VToolbox.INSTANCE.require() runs before any output. The '\r','\n' pair is appended after
		/// the closing tag, so each element written through ToXml ends its own line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal unsafe void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each attribute adds a fixed part plus eight per character of its value. Example:
			// sTag "TRANSMISSION-MODE-CONDITION" (27 chars) with S and T null gives 5+27+5+5+27+12
			// = 81, and a three-character S raises it to 105.
			int nCapacity = 5 + sTag.Length + 5 + ((this.m_S != null) ? this.m_S.Length * 8 : 0) + 5 + ((this.m_T != null) ? this.m_T.Length * 8 : 0) + 27 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute appears only when the caller's sType differs from this type's
			// name. Passing null therefore also emits it.
			if (sType != "TRANSMISSION-MODE-CONDITION")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TRANSMISSION-MODE-CONDITION\"");
			}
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
			// The line break after the opening tag puts each child on its own line. Children are
			// written in a fixed order, DATA-FILTER before I-SIGNAL-IN-I-PDU-REF.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (this.m_DATA_FILTER != null)
			{
				this.m_DATA_FILTER.ToXml(sbXml, "DATA-FILTER", "DATA-FILTER");
			}
			if (this.m_I_SIGNAL_IN_I_PDU_REF != null)
			{
				// The sType passed here equals the name checked by the reference type's writer, so
				// that child gets no xsi:type attribute.
				this.m_I_SIGNAL_IN_I_PDU_REF.ToXml(sbXml, "I-SIGNAL-IN-I-PDU-REF", "TRANSMISSION-MODE-CONDITIONI-SIGNAL-IN-I-PDU-REF");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The scanner is created expecting the root name "TRANSMISSION-MODE-CONDITION". The
		/// bScanEndTag result from nfl is discarded here.
		/// </summary>
		public static unsafe ValreRex.ASLL.TRANSMISSION_MODE_CONDITION FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRANSMISSION-MODE-CONDITION", false))
			{
				bool bScanEndTag;
				return ValreRex.ASLL.TRANSMISSION_MODE_CONDITION.nfl(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Builds a new instance from the scanner's current position. bScanEndTag tells the caller
		/// whether a closing tag still has to be matched, as the DATA-FILTER branch below does with
		/// bChildEndTag.
		/// </summary>
		internal unsafe static ValreRex.ASLL.TRANSMISSION_MODE_CONDITION nfl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.TRANSMISSION_MODE_CONDITION result = new ValreRex.ASLL.TRANSMISSION_MODE_CONDITION();
			// These flags record attributes already read, so a second S or T in the same tag
			// throws error 29 instead of overwriting the first value.
			bool S = false;
			bool T = false;
			for (;;)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(2);
				// The name of the attribute being tried is stored on the scanner before each
				// comparison. It is cleared only after the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// The cursor counts 16-bit units, so the address is base plus index times 2. An
				// int read compares two units at once; on a match both units are consumed before
				// the value is read.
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
						// The loop stops only when the current unit is 62, or is 47 followed by
						// 62. Any other text goes to __n81a45d805e05f83160c284ff and the loop
						// continues, so attributes may come in any order.
						if (*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62 || (*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 47 && *(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 1UL) * 2UL)) == 62))
						{
							break;
						}
						s.__n81a45d805e05f83160c284ff();
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// On unit 62 the cursor steps one unit and the flag stays true. Otherwise the flag
			// comes from __nfe493f531edc16447b242354; when it is false, the else branch skips both
			// children.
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
				s.__n5e747b5623309ecb8547ce49();
				// The counter is raised and the expected child name is stored in that slot. It is
				// lowered again at the end of each child attempt, whether or not the child
				// matched.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DATA-FILTER";
				s.__n25847212264bcb4a2fbc2383(13);
				// Unit 0 must be 60 and unit 1 must be 68 before the wider reads run. The ORed
				// differences are zero only when every chunk equals its constant, and
				// __nc8d19c0233e2ff22d8e08c18(12u) must also hold. If any chunk differs, the child
				// is skipped: the cursor does not move and the field stays null.
				if (*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 60 && *(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 1UL) * 2UL)) == 68 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 1UL) * 2UL)) - 18296234267705412L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 5UL) * 2UL)) - 21392411767210029L | (long)((ulong)((uint)((int)(*(int*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 9UL) * 2UL)) - 4522068)))) | (long)((ulong)((uint)((int)(*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 11UL) * 2UL)) - 82))))) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12u;
					bool bChildEndTag;
					result.m_DATA_FILTER = ValreRex.ASLL.DATA_FILTER.dee(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						// This check reuses the opening test's two long constants at offsets
						// shifted by one unit. Renaming the child means changing both sets
						// together. A mismatch goes to __ne0e72642323c3b9944a1ee93, and the 13
						// units are consumed either way.
						if (((long)((ulong)((uint)((int)(*(int*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) - 3080252)))) | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 2UL) * 2UL)) - 18296234267705412L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 6UL) * 2UL)) - 21392411767210029L | (long)((ulong)((uint)((int)(*(int*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 10UL) * 2UL)) - 4522068)))) | (long)((ulong)((uint)((int)(*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 12UL) * 2UL)) - 82))))) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("DATA-FILTER");
						}
						s.__nfbf985a0b409cfd823ca7453 += 13u;
						// After the closing name, unit 62 is stepped over directly. Anything else
						// is handled by __nf4a8642634f5dd9ed1159f35.
						if (*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "I-SIGNAL-IN-I-PDU-REF";
				s.__n25847212264bcb4a2fbc2383(23);
				// This repeats the DATA-FILTER pattern for a 22-unit name. Because it runs only
				// after the DATA-FILTER attempt, each child is recognized at most once and only in
				// this order.
				if (*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 60 && *(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 1UL) * 2UL)) == 73 && (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 1UL) * 2UL)) - 20548029785112649L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 5UL) * 2UL)) - 21392377407995975L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 9UL) * 2UL)) - 12666708964212781L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 13UL) * 2UL)) - 19140642016657481L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 17UL) * 2UL)) - 19422125583302741L | (long)((ulong)((uint)((int)(*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 21UL) * 2UL)) - 70))))) == 0L && s.__nc8d19c0233e2ff22d8e08c18(22u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 22u;
					bool bChildEndTag;
					result.m_I_SIGNAL_IN_I_PDU_REF = ValreRex.ASLL.TRANSMISSION_MODE_CONDITIONI_SIGNAL_IN_I_PDU_REF.nfk(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(24);
						// This closing-name check mirrors the opening constants shifted by one
						// unit, like the DATA-FILTER check, and spans 23 units.
						if (((long)((ulong)((uint)((int)(*(int*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) - 3080252)))) | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 2UL) * 2UL)) - 20548029785112649L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 6UL) * 2UL)) - 21392377407995975L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 10UL) * 2UL)) - 12666708964212781L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 14UL) * 2UL)) - 19140642016657481L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 18UL) * 2UL)) - 19422125583302741L | (long)((ulong)((uint)((int)(*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(((ulong)s.__nfbf985a0b409cfd823ca7453 + 22UL) * 2UL)) - 70))))) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("I-SIGNAL-IN-I-PDU-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 23u;
						if (*(short*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// Lowering the counter here returns it to its value before either child attempt.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			// Any attribute or child not found is left null on the returned object.
			return result;
		}
	}
}

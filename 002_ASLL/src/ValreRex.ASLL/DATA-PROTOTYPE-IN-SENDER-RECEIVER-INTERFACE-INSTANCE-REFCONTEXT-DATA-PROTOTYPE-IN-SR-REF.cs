/*
 * Reads and writes one XML reference element whose DEST attribute holds an
 * APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM value and whose text content goes to
 * Value. ToXml calls __n2db1beb22c24b1d2b270bcc3, which reserves an estimated size and then
 * writes, in order: the start tag, an xsi:type attribute if needed, DEST, each non-null string
 * attribute (S, T, BASE, BLUEPRINT-VALUE, INDEX) escaped, the escaped text and the end tag.
 * FromXml wraps a string in a scanner and calls ScanXml. ScanXml matches attribute names by
 * comparing raw 16-bit units at the scanner position, rejects duplicates, requires DEST and then
 * reads the text. Writing and parsing DEST both use the same table,
 * __ne1bf3cb5cc3d292e69c859c8.Generated.c.e.bm.
 */
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF : ARRefBase
	{
		/// <summary>
		/// ScanXml sets this from the bm table and throws if the attribute is absent, so a parsed
		/// object always carries an explicit DEST.
		/// </summary>
		protected APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text: it stays null unless ScanXml reads content, and null is written as an
		/// empty element body.
		/// </summary>
		protected string m_Value;

		public APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}


		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#region Overrides of ARRefBase

		/// <summary>
		/// Adds a CR LF pair after the element, so consecutive elements end up on separate lines;
		/// calling __n2db1beb22c24b1d2b270bcc3 directly writes the element with no line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			D.Enter();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		#endregion

		#region Additional base methods: __n2db1beb22c24b1d2b270bcc3

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate made of fixed markup costs plus 8 per character of each non-null
			// string attribute; for example, a 10-character sTag with all strings null gives
			// 5+10+8+44+5+5+8+19+9+88+12 = 213.
			int ___nLength =
				5 + sTag.Length + 8 + 44 + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 8 + (m_BASE != null ? m_BASE.Length << 3 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length << 3 : 0) + 88 + 12;
			sbXml.Reserve((uint)___nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller passes a different expected
			// type name; passing this exact string leaves it out.
			if (sType != "DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-IN-SR-REF")
			{
				sbXml.Write(" xsi:type=\"DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-IN-SR-REF\"");
			}

			sbXml.Write(" DEST=\"");
			// DEST is always written, but only values 0 to 3 look up the table; any value of 4 or
			// more produces DEST="".
			if ((int)m_DEST < 4)
			{
				sbXml.Write(__ne1bf3cb5cc3d292e69c859c8.Generated.c.e.bm[(int)m_DEST]);
			}

			sbXml.Write('"');
			// A null string attribute is left out entirely, while an empty string still writes the
			// attribute with an empty value.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}

			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}

			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}

			sbXml.Write('>');
			// Null and empty Value both give an open tag followed directly by the close tag; this
			// method never writes a self-closing form.
			if (m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}

			sbXml.Write("</",sTag,'>');
		}
		#endregion

		#region Static deserialization methods: FromXml
		/// <summary>
		/// Deserializes <see cref="DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF"/> from an XML string.
		/// </summary>
		public static DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF FromXml(string sXml)
		{
			D.Enter();
			// The using block disposes the scanner whether ScanXml returns or throws, and the
			// end-tag flag is discarded.
			using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "CONTEXT-DATA-PROTOTYPE-IN-SR-REF", false))
			{
				return ScanXml(xs, out _);
			}
		}

		/// <summary>
		/// Builds a new object from the start tag at the scanner's current position. The loop
		/// matches known attribute names until it reaches its stop test, then reads the text.
		/// bScanEndTag reports whether that text was read.
		/// </summary>
		internal static unsafe DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF obj = new DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF();
			// One flag per known attribute, set on the first match, so a second occurrence of the
			// same name throws DuplicateAttribute.
			bool DEST = false;
			bool S = false;
			bool T = false;
			bool BASE = false;
			bool BLUEPRINT_VALUE = false;
			bool INDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				// The name tests below read straight from the buffer at the current position,
				// reaching up to 16 units ahead for BLUEPRINT-VALUE, so the buffer is topped up
				// first.
				s.AssureBytes(16);
				// Each test first stores its attribute name in __n24ab43d3dfc57203cd8291af; after
				// the loop the field is reset to null.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The buffer holds 2-byte units, so position p sits at byte offset p*2. A cheap
				// check of unit p+1 rejects most mismatches first. Then units p..p+3 (one 64-bit
				// read) and unit p+4 are each compared by subtraction and the results OR-ed, so
				// the total is zero only when all five units match.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 69 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61)) == 0L)
				{
					// Moves past the five matched units before the value is parsed.
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (DEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
					}

					// Parses the value against the same bm table that ToXml indexes and casts the
					// returned index to the enum.
					obj.m_DEST = (APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(__ne1bf3cb5cc3d292e69c859c8.Generated.c.e.bm);
					DEST = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "S";
				// A single 32-bit read compares two units at once; the +2 step below skips exactly
				// those two units.
				if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (S)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
					}

					obj.m_S = s.__n895a7a184db74916e849a5ff();
					S = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (T)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
					}

					obj.m_T = s.__n895a7a184db74916e849a5ff();
					T = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (BASE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
					}

					obj.m_BASE = s.__n895a7a184db74916e849a5ff();
					BASE = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// Four 64-bit reads cover units p..p+15, the full span that the +16 step below
				// skips; all four differences must be zero.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 76 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422138470236226L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 21955361721417808L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) - 18296242856329300L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 17170269937664076L) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					if (BLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					}

					obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					BLUEPRINT_VALUE = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				// A 64-bit read of units p..p+3 plus a 32-bit read of p+4..p+5 cover the six units
				// skipped below.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 78 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422065455923273L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 3997784)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if (INDEX)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
					}

					obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
					INDEX = true;
					continue;
				}

				// When no known name matched, the loop stops if the unit at p, or the pair at p
				// and p+1, equals the tested values; otherwise SkipUnknownAttribute is called and
				// the loop tries again.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 62)
				{
					break;
				}

				s.SkipUnknownAttribute();
			}

			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute, and the exception names the element type rather
			// than the attribute.
			if (!DEST)
			{
				throw new XmlScanException(Error.MissingAttribute, "DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-IN-SR-REF", s.__nc56c8504fd170a4b9af90909);
			}

			// The flag starts true. If the single-unit test at p succeeds, the scanner moves past
			// that unit and the flag stays true; any other ending takes its value from
			// __nfe493f531edc16447b242354.
			bScanEndTag = true;
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}

			if (bScanEndTag)
			{
				// Value is the two scanner reads joined in this order; when bScanEndTag is false,
				// m_Value stays null.
				string text = s.__n07a82d4871b7af9b64a27f37();
				obj.m_Value = text + s.__n2b556f842dd784d15915e97c();
				s.SkipWhitespace();
			}
			else
			{
				// Whitespace is skipped in both branches before the object is returned.
				s.SkipWhitespace();
			}

			return obj;
		}
		#endregion
	}
}

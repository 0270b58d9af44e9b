/*
 * Writes an INITIAL-SD-DELAY-CONFIG element and its children as XML text, and builds one back from
 * XML through a character scanner. ToXml writes the optional S and T attributes, then each
 * non-null child value in a fixed order. FromXml opens a scanner over the string and hands it to
 * hqx. hqx reads the attributes, then tries each child once, in the same order ToXml writes them.
 * A child that appears out of that order is not matched where expected. hqx and the child parsers
 * it calls share the scanner's position field, and each one advances it past what it consumes.
 */
using ValreRex.Xml.Dialects.File_INITIAL_SD_DELAY_CONFIG;
namespace ValreRex.ASLL
{
	/// <summary>
	/// INITIAL_SD_DELAY_CONFIG element
	/// </summary>
	public partial class INITIAL_SD_DELAY_CONFIG : ARObjectBase
	{
		#region Protected fields
		/// <summary>
		/// Each child value stays null until it is set or parsed; ToXml leaves out any child whose
		/// field is null.
		/// </summary>
		protected TIME_VALUE			m_INITIAL_DELAY_MAX_VALUE = null;
		protected TIME_VALUE			m_INITIAL_DELAY_MIN_VALUE = null;
		protected TIME_VALUE			m_INITIAL_REPETITIONS_BASE_DELAY = null;
		protected POSITIVE_INTEGER		m_INITIAL_REPETITIONS_MAX = null;
		#endregion
		#region Properties
		/// <summary>
		/// INITIAL-DELAY-MAX-VALUE
		/// </summary>
		public TIME_VALUE INITIAL_DELAY_MAX_VALUE 
		{
			get
			{ 
				return m_INITIAL_DELAY_MAX_VALUE; 
			}

			set
			{ 
				m_INITIAL_DELAY_MAX_VALUE = value; 
			}
		}

		/// <summary>
		/// INITIAL-DELAY-MIN-VALUE
		/// </summary>
		public TIME_VALUE INITIAL_DELAY_MIN_VALUE 
		{
			get
			{ 
				return m_INITIAL_DELAY_MIN_VALUE; 
			}

			set
			{ 
				m_INITIAL_DELAY_MIN_VALUE = value; 
			}
		}

		/// <summary>
		/// INITIAL-REPETITIONS-BASE-DELAY
		/// </summary>
		public TIME_VALUE INITIAL_REPETITIONS_BASE_DELAY 
		{
			get
			{ 
				return m_INITIAL_REPETITIONS_BASE_DELAY; 
			}

			set
			{ 
				m_INITIAL_REPETITIONS_BASE_DELAY = value; 
			}
		}

		/// <summary>
		/// INITIAL-REPETITIONS-MAX
		/// </summary>
		public POSITIVE_INTEGER INITIAL_REPETITIONS_MAX 
		{
			get
			{ 
				return m_INITIAL_REPETITIONS_MAX; 
			}

			set
			{ 
				m_INITIAL_REPETITIONS_MAX = value; 
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// The call on d.h.oop runs before anything is written. The element is then written by the
		/// internal helper and followed by a CR LF pair.
		/// </summary>
		public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>
		/// Writes the full element: start tag, attributes, children, closing tag. sTag must not be
		/// null, because its Length is read before anything is written.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size passed to the writer before writing. Example: an sTag of 23 characters, S =
			// "ab" and T = null gives 5+23+5+16+5+0+23+12 = 89.
			int nLength = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 23 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is added only when the caller's declared type is not this
			// element's own type name.
			if (sType !=  "INITIAL-SD-DELAY-CONFIG")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"INITIAL-SD-DELAY-CONFIG\"");
			}
			// S and T are written only when they are non-null. Their values go through a separate
			// writer call from the fixed text.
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
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// The child order here must match the order in which hqx tries the children, or a
			// round trip drops values.
			if (m_INITIAL_DELAY_MAX_VALUE != null)
			{
				m_INITIAL_DELAY_MAX_VALUE.ToXml(sbXml, "INITIAL-DELAY-MAX-VALUE", "TIME-VALUE");
			}
			if (m_INITIAL_DELAY_MIN_VALUE != null)
			{
				m_INITIAL_DELAY_MIN_VALUE.ToXml(sbXml, "INITIAL-DELAY-MIN-VALUE", "TIME-VALUE");
			}
			if (m_INITIAL_REPETITIONS_BASE_DELAY != null)
			{
				m_INITIAL_REPETITIONS_BASE_DELAY.ToXml(sbXml, "INITIAL-REPETITIONS-BASE-DELAY", "TIME-VALUE");
			}
			if (m_INITIAL_REPETITIONS_MAX != null)
			{
				m_INITIAL_REPETITIONS_MAX.ToXml(sbXml, "INITIAL-REPETITIONS-MAX", "POSITIVE-INTEGER");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The returned flag is not used here. The using block disposes the scanner even when
		/// parsing throws.
		/// </summary>
		public static INITIAL_SD_DELAY_CONFIG FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner xmlStreamReader = new global::Native.XmlStreamScanner(sXml, "INITIAL-SD-DELAY-CONFIG", false))
			{
				bool bScanEndTag;
				return hqx(xmlStreamReader, out bScanEndTag);
			}
		}

		/// <summary>
		/// Parses from the scanner's current position, just after the start tag's name. bScanEndTag
		/// reports whether the element has content to scan, as opposed to ending at its own start
		/// tag.
		/// </summary>
		internal unsafe static INITIAL_SD_DELAY_CONFIG hqx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// The three readers take the scanner's base pointer plus (position + offset) * 2.
			// Offsets therefore count 16-bit characters, and UIntAt and LongAt compare two and
			// four characters in one read.
			ushort CharAt(uint nOffset) => *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul));
			uint UIntAt(uint nOffset) => *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul));
			long LongAt(uint nOffset) => *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul));

			INITIAL_SD_DELAY_CONFIG result = new INITIAL_SD_DELAY_CONFIG();
			// These flags detect a repeated S or T attribute within one start tag.
			bool bSRead = false;
			bool bTRead = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(2);
				// The attribute name is stored on the scanner before each match test and reset to
				// null after the loop.
				s.__n24ab43d3dfc57203cd8291af =  "S";
				// Both characters of the attribute prefix are matched in one 32-bit read. On a
				// match the position skips those two characters before the value is read.
				if (UIntAt(0u) == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bSRead)
					{
						// A second S, like a second T below, throws XmlScanException with error 29
						// instead of overwriting the first value.
						throw new Xml.Helper.XmlScanException((Xml.Helper.Error)29, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					bSRead = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af =  "T";
				if (UIntAt(0u) == 3997780u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bTRead)
					{
						throw new Xml.Helper.XmlScanException((Xml.Helper.Error)29, "T", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					bTRead = true;
				}
				else
				{
					// The loop stops when the character is 62, or is 47 followed by 62. Any other
					// text goes to __n81a45d805e05f83160c284ff, and the loop then tries again.
					if (CharAt(0u) == 62 || (CharAt(0u) == 47 && CharAt(1u) == 62))
					{
						break;
					}
					s.__n81a45d805e05f83160c284ff();
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// With 62 the start tag is closed and content follows. Otherwise
			// __nfe493f531edc16447b242354 decides whether any content is scanned.
			if (CharAt(0u) == 62)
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
				// The depth counter goes up and the child's name is stored at that depth before
				// each match attempt. It goes back down after each attempt, whether or not the
				// child matched.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] =  "INITIAL-DELAY-MAX-VALUE";
				// The count passed here covers every character offset the following test reads.
				s.__n25847212264bcb4a2fbc2383(25);
				// The differences are ORed together, so the result is zero only when every
				// compared chunk matches. A mismatch leaves this child null and moves on to the
				// next one.
				if (CharAt(0u) == 60 && CharAt(17u) == 88
					&& ((LongAt(1u) - 23644211581419593L)
						| (LongAt(5u) - 12666700373753929L)
						| (LongAt(9u) - 18296199908229188L)
						| (LongAt(13u) - 18296204201623641L)
						| (LongAt(17u) - 18296242856329304L)
						| (UIntAt(21u) - 5570636u)
						| (uint)(CharAt(23u) - 69)) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(24u))
				{
					// The skip of 24 equals the offsets 0..23 just compared. The position then
					// rests at the point checked by __nc8d19c0233e2ff22d8e08c18.
					s.__nfbf985a0b409cfd823ca7453 += 24u;
					bool bMaxValueEndTag;
					result.m_INITIAL_DELAY_MAX_VALUE = TIME_VALUE.oha(s, out bMaxValueEndTag);
					// The closing tag is checked only when the child parser reports that it found
					// content and did not self-close.
					if (bMaxValueEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(26);
						// A closing tag that differs from the expected one goes to
						// __ne0e72642323c3b9944a1ee93 with the child's name. The position still
						// moves 25 characters ahead afterwards.
						if (((UIntAt(0u) - 3080252u)
							| (LongAt(2u) - 23644211581419593L)
							| (LongAt(6u) - 12666700373753929L)
							| (LongAt(10u) - 18296199908229188L)
							| (LongAt(14u) - 18296204201623641L)
							| (LongAt(18u) - 18296242856329304L)
							| (UIntAt(22u) - 5570636u)
							| (uint)(CharAt(24u) - 69)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93( "INITIAL-DELAY-MAX-VALUE");
						}
						s.__nfbf985a0b409cfd823ca7453 += 25u;
						// After the closing tag's name, a 62 is consumed directly, and anything
						// else is handled by __nf4a8642634f5dd9ed1159f35.
						if (CharAt(0u) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] =  "INITIAL-DELAY-MIN-VALUE";
				s.__n25847212264bcb4a2fbc2383(25);
				// This differs from the MAX test only in the character at 17 and the chunks at 13
				// and 17. Those differences keep the two sibling names from matching each other.
				if (CharAt(0u) == 60 && CharAt(17u) == 78
					&& ((LongAt(1u) - 23644211581419593L)
						| (LongAt(5u) - 12666700373753929L)
						| (LongAt(9u) - 18296199908229188L)
						| (LongAt(13u) - 20548004015308889L)
						| (LongAt(17u) - 18296242856329294L)
						| (UIntAt(21u) - 5570636u)
						| (uint)(CharAt(23u) - 69)) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(24u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 24u;
					bool bMinValueEndTag;
					result.m_INITIAL_DELAY_MIN_VALUE = TIME_VALUE.oha(s, out bMinValueEndTag);
					if (bMinValueEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(26);
						if (((UIntAt(0u) - 3080252u)
							| (LongAt(2u) - 23644211581419593L)
							| (LongAt(6u) - 12666700373753929L)
							| (LongAt(10u) - 18296199908229188L)
							| (LongAt(14u) - 20548004015308889L)
							| (LongAt(18u) - 18296242856329294L)
							| (UIntAt(22u) - 5570636u)
							| (uint)(CharAt(24u) - 69)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93( "INITIAL-DELAY-MIN-VALUE");
						}
						s.__nfbf985a0b409cfd823ca7453 += 25u;
						if (CharAt(0u) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] =  "INITIAL-REPETITIONS-BASE-DELAY";
				s.__n25847212264bcb4a2fbc2383(32);
				// This name is longer, so the window is 32 and the skip is 31. The closing check
				// reads 33 characters and skips 32.
				if (CharAt(0u) == 60 && CharAt(17u) == 79
					&& ((LongAt(1u) - 23644211581419593L)
						| (LongAt(5u) - 12666700373753929L)
						| (LongAt(9u) - 19422116994941010L)
						| (LongAt(13u) - 20548034081914964L)
						| (LongAt(17u) - 12666730439376975L)
						| (LongAt(21u) - 19422129879580738L)
						| (LongAt(25u) - 21392394587209773L)
						| (UIntAt(29u) - 5832769u)) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(31u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 31u;
					bool bBaseDelayEndTag;
					result.m_INITIAL_REPETITIONS_BASE_DELAY = TIME_VALUE.oha(s, out bBaseDelayEndTag);
					if (bBaseDelayEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(33);
						if (((UIntAt(0u) - 3080252u)
							| (LongAt(2u) - 23644211581419593L)
							| (LongAt(6u) - 12666700373753929L)
							| (LongAt(10u) - 19422116994941010L)
							| (LongAt(14u) - 20548034081914964L)
							| (LongAt(18u) - 12666730439376975L)
							| (LongAt(22u) - 19422129879580738L)
							| (LongAt(26u) - 21392394587209773L)
							| (UIntAt(30u) - 5832769u)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93( "INITIAL-REPETITIONS-BASE-DELAY");
						}
						s.__nfbf985a0b409cfd823ca7453 += 32u;
						if (CharAt(0u) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] =  "INITIAL-REPETITIONS-MAX";
				s.__n25847212264bcb4a2fbc2383(25);
				// This shares its first chunks with the previous test but ends differently at
				// offset 21.
				if (CharAt(0u) == 60 && CharAt(17u) == 79
					&& ((LongAt(1u) - 23644211581419593L)
						| (LongAt(5u) - 12666700373753929L)
						| (LongAt(9u) - 19422116994941010L)
						| (LongAt(13u) - 20548034081914964L)
						| (LongAt(17u) - 12666730439376975L)
						| (UIntAt(21u) - 4259917u)
						| (uint)(CharAt(23u) - 88)) == 0L
					&& s.__nc8d19c0233e2ff22d8e08c18(24u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 24u;
					bool bRepetitionsMaxEndTag;
					// Unlike the three time values, this child is parsed by POSITIVE_INTEGER.odk.
					result.m_INITIAL_REPETITIONS_MAX = POSITIVE_INTEGER.odk(s, out bRepetitionsMaxEndTag);
					if (bRepetitionsMaxEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(26);
						if (((UIntAt(0u) - 3080252u)
							| (LongAt(2u) - 23644211581419593L)
							| (LongAt(6u) - 12666700373753929L)
							| (LongAt(10u) - 19422116994941010L)
							| (LongAt(14u) - 20548034081914964L)
							| (LongAt(18u) - 12666730439376975L)
							| (UIntAt(22u) - 4259917u)
							| (uint)(CharAt(24u) - 88)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93( "INITIAL-REPETITIONS-MAX");
						}
						s.__nfbf985a0b409cfd823ca7453 += 25u;
						if (CharAt(0u) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// After the last child the depth returns to its entry value, and
				// __n5e747b5623309ecb8547ce49 runs once more before the result is returned.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// With no content to scan, every child field stays null.
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
		#endregion
	}

}

/*
 * Holds the data of one IP-SEC-CONFIG-PROPS element and converts it to and from XML text. ToXml
 * hands off to an internal writer that emits the start tag with optional S, T and UUID attributes,
 * then every non-null child in one fixed sequence, and ends with a call given the tag name.
 * FromXml wraps the string in a scanner and calls hue, which reads the attributes in any order and
 * then probes for each child in that same sequence, comparing raw UTF-16 chars at the scanner's
 * current offset. The writer's order and the reader's order must stay in step: a child not found
 * at its slot is left null, and only SHORT-NAME is required once the element has content.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_SEC_CONFIG_PROPS;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;
  using static __ne1bf3cb5cc3d292e69c859c8;

	/// <summary>
	/// AUTOSAR element
  ///   IP_SEC_CONFIG_PROPS
	/// </summary>
	public class IP_SEC_CONFIG_PROPS: ARIdentifiable		{
		// Internal fields holding object data
		protected IP_SEC_CONFIG_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Each field below is optional: ToXml leaves out any that is null, and hue leaves a field
		/// null when its element is not found at its slot. SHORT-NAME, LONG-NAME, DESC and the
		/// other members read and written alongside these are not declared here and are reached
		/// through the ARIdentifiable base.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		protected IP_SEC_CONFIG_PROPSAH_CIPHER_SUITE_NAMES m_AH_CIPHER_SUITE_NAMES;
		protected I_PSEC_DPD_ACTION_ENUM m_DPD_ACTION;
		protected TIME_VALUE m_DPD_DELAY;
		protected IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES m_ESP_CIPHER_SUITE_NAMES;
		protected STRING m_IKE_CIPHER_SUITE_NAME;
		protected TIME_VALUE m_IKE_OVER_TIME;
		protected POSITIVE_INTEGER m_IKE_RAND_TIME;
		protected TIME_VALUE m_IKE_REAUTH_TIME;
		protected TIME_VALUE m_IKE_REKEY_TIME;
		protected POSITIVE_INTEGER m_SA_OVER_TIME;
		protected TIME_VALUE m_SA_RAND_TIME;
		protected TIME_VALUE m_SA_REKEY_TIME;

		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.SHORT-NAME-FRAGMENTS
		/// </summary>
		public IP_SEC_CONFIG_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			// The setter accepts any value, null included; a null here means ToXml emits no
			// SHORT-NAME-FRAGMENTS element.
			set { m_SHORT_NAME_FRAGMENTS = value; }
			}
		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.VARIATION-POINT
		/// </summary>
		public VARIATION_POINT VARIATION_POINT {
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
			}
		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.AH-CIPHER-SUITE-NAMES
		/// </summary>
		public IP_SEC_CONFIG_PROPSAH_CIPHER_SUITE_NAMES AH_CIPHER_SUITE_NAMES {
			get { return m_AH_CIPHER_SUITE_NAMES; }
			set { m_AH_CIPHER_SUITE_NAMES = value; }
			}
		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.DPD-ACTION
		/// </summary>
		public I_PSEC_DPD_ACTION_ENUM DPD_ACTION {
			get { return m_DPD_ACTION; }
			set { m_DPD_ACTION = value; }
			}
		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.DPD-DELAY
		/// </summary>
		public TIME_VALUE DPD_DELAY {
			get { return m_DPD_DELAY; }
			set { m_DPD_DELAY = value; }
			}
		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.ESP-CIPHER-SUITE-NAMES
		/// </summary>
		public IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES ESP_CIPHER_SUITE_NAMES {
			get { return m_ESP_CIPHER_SUITE_NAMES; }
			set { m_ESP_CIPHER_SUITE_NAMES = value; }
			}
		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.IKE-CIPHER-SUITE-NAME
		/// </summary>
		public STRING IKE_CIPHER_SUITE_NAME {
			// This is a single STRING, written with type STRING and parsed by STRING.aee, while
			// the AH and ESP cipher-suite members have their own types, parsed by hub and hud.
			get { return m_IKE_CIPHER_SUITE_NAME; }
			set { m_IKE_CIPHER_SUITE_NAME = value; }
			}
		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.IKE-OVER-TIME
		/// </summary>
		public TIME_VALUE IKE_OVER_TIME {
			get { return m_IKE_OVER_TIME; }
			set { m_IKE_OVER_TIME = value; }
			}
		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.IKE-RAND-TIME
		/// </summary>
		public POSITIVE_INTEGER IKE_RAND_TIME {
			// Unlike the neighbouring timing fields this one is a POSITIVE_INTEGER: ToXml writes
			// it with type POSITIVE-INTEGER and hue parses it with POSITIVE_INTEGER.odk, so
			// changing its type means changing both places.
			get { return m_IKE_RAND_TIME; }
			set { m_IKE_RAND_TIME = value; }
			}
		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.IKE-REAUTH-TIME
		/// </summary>
		public TIME_VALUE IKE_REAUTH_TIME {
			get { return m_IKE_REAUTH_TIME; }
			set { m_IKE_REAUTH_TIME = value; }
			}
		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.IKE-REKEY-TIME
		/// </summary>
		public TIME_VALUE IKE_REKEY_TIME {
			get { return m_IKE_REKEY_TIME; }
			set { m_IKE_REKEY_TIME = value; }
			}
		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.SA-OVER-TIME
		/// </summary>
		public POSITIVE_INTEGER SA_OVER_TIME {
			// Like IKE_RAND_TIME, this is a POSITIVE_INTEGER and not a TIME_VALUE, and the writer
			// and the reader both depend on that.
			get { return m_SA_OVER_TIME; }
			set { m_SA_OVER_TIME = value; }
			}
		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.SA-RAND-TIME
		/// </summary>
		public TIME_VALUE SA_RAND_TIME {
			get { return m_SA_RAND_TIME; }
			set { m_SA_RAND_TIME = value; }
			}
		/// <summary>
		/// Property wrapping field IP_SEC_CONFIG_PROPS.SA-REKEY-TIME
		/// </summary>
		public TIME_VALUE SA_REKEY_TIME {
			get { return m_SA_REKEY_TIME; }
			set { m_SA_REKEY_TIME = value; }
			}

		/// <summary>
		/// Overridden XML serializer
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
      // The internal writer produces the whole element, and the trailing CR LF is appended only
      // here, so output made through the internal method alone ends at its closing call without
      // that line break.
      d.h.oop.__n27e57941036901c1dd22e0d4();
			// See internal implementation
      this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// Advance to next line
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag, the attributes and the child elements; sTag is the element name to
		/// use, and sType the type name the caller expects, which decides whether an xsi:type
		/// attribute is written.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// 5 + 5 + 5 + 8 + 19 + 12 folds to 54 at compile time.
			const int _L1c = 5 + 5 + 5 + 8 + 19 + 12;
			// The count passed on is 54 plus the tag length plus eight per char of each present
			// attribute value; for sTag "IP-SEC-CONFIG-PROPS" (19 chars), an S of length 3 and no
			// T or UUID it is 54 + 19 + 24 = 97. A null attribute adds nothing.
			int _L1 = _L1c
				+ sTag.Length
				+ (m_S != null ? m_S.Length * 8 : 0)
				+ (m_T != null ? m_T.Length * 8 : 0)
				+ (m_UUID != null ? m_UUID.Length * 8 : 0);

			// The count reaches the writer as a uint before any char is appended; sTag must not be
			// null, since its Length is read above.
			sbXml.__n25847212264bcb4a2fbc2383((uint)_L1);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// A caller whose expected type differs from IP-SEC-CONFIG-PROPS gets an xsi:type
			// attribute naming this type, and passing exactly that string suppresses it. The
			// comparison is ordinal and case-sensitive, and a null sType also yields the
			// attribute.
			if (sType != "IP-SEC-CONFIG-PROPS")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"IP-SEC-CONFIG-PROPS\"");
			}
			// Each attribute is emitted only when its value is non-null, and its value goes
			// through __n3a49d911419a67196df561c9 rather than the method used for the literal text
			// around it. The order is always S, T, UUID.
			if (m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
				}
			if (m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
				}
			if (m_UUID != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
				}
			// The start tag is closed with '>' and a CR LF even when no child follows, so this
			// writer never produces the "/>" form.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// Write the output sequence in order
			if (m_SHORT_NAME != null) {
				// Children follow one fixed sequence that mixes the base members (SHORT-NAME,
				// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS) with this
				// class's own members; hue probes in the same order, so an element written out of
				// hue's order is not matched at its slot.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
				}
			if (m_SHORT_NAME_FRAGMENTS != null) {
				// SHORT-NAME-FRAGMENTS, ANNOTATIONS and the AH and ESP cipher-suite children are
				// written with a tag only, while every other child also receives a type name.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
				}
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
				}
			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
				}
			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
				}
			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
				}
			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
				}
			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
				}
			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
				}
			if (m_AH_CIPHER_SUITE_NAMES != null) {
				m_AH_CIPHER_SUITE_NAMES.ToXml(sbXml, "AH-CIPHER-SUITE-NAMES");
				}
			if (m_DPD_ACTION != null) {
				m_DPD_ACTION.ToXml(sbXml, "DPD-ACTION", "I-PSEC-DPD-ACTION-ENUM");
				}
			if (m_DPD_DELAY != null) {
				m_DPD_DELAY.ToXml(sbXml, "DPD-DELAY", "TIME-VALUE");
				}
			if (m_ESP_CIPHER_SUITE_NAMES != null) {
				m_ESP_CIPHER_SUITE_NAMES.ToXml(sbXml, "ESP-CIPHER-SUITE-NAMES");
				}
			if (m_IKE_CIPHER_SUITE_NAME != null) {
				m_IKE_CIPHER_SUITE_NAME.ToXml(sbXml, "IKE-CIPHER-SUITE-NAME", "STRING");
				}
			if (m_IKE_OVER_TIME != null) {
				m_IKE_OVER_TIME.ToXml(sbXml, "IKE-OVER-TIME", "TIME-VALUE");
				}
			if (m_IKE_RAND_TIME != null) {
				// Both integer-typed children, IKE-RAND-TIME here and SA-OVER-TIME below, pass
				// POSITIVE-INTEGER as their type, while the other timing children pass TIME-VALUE.
				m_IKE_RAND_TIME.ToXml(sbXml, "IKE-RAND-TIME", "POSITIVE-INTEGER");
				}
			if (m_IKE_REAUTH_TIME != null) {
				m_IKE_REAUTH_TIME.ToXml(sbXml, "IKE-REAUTH-TIME", "TIME-VALUE");
				}
			if (m_IKE_REKEY_TIME != null) {
				m_IKE_REKEY_TIME.ToXml(sbXml, "IKE-REKEY-TIME", "TIME-VALUE");
				}
			if (m_SA_OVER_TIME != null) {
				m_SA_OVER_TIME.ToXml(sbXml, "SA-OVER-TIME", "POSITIVE-INTEGER");
				}
			if (m_SA_RAND_TIME != null) {
				m_SA_RAND_TIME.ToXml(sbXml, "SA-RAND-TIME", "TIME-VALUE");
				}
			if (m_SA_REKEY_TIME != null) {
				m_SA_REKEY_TIME.ToXml(sbXml, "SA-REKEY-TIME", "TIME-VALUE");
				}

			// The element ends with a call given the same sTag as the start, so the start name and
			// the end name match whatever sTag holds.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// XML deserializer
		/// </summary>
		public static IP_SEC_CONFIG_PROPS FromXml(string sXml)
		{
      d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is built over the whole string with the root name IP-SEC-CONFIG-PROPS
			// and false, and the using block disposes it both on a normal return and when hue
			// throws.
			using (__n6045912dfca806d1449910ff s=new __n6045912dfca806d1449910ff(sXml, "IP-SEC-CONFIG-PROPS", false))
				{
				bool _z;
				// hue's end-tag flag is not needed at the top level and is discarded; any
				// XmlScanException from hue propagates to the caller.
				return IP_SEC_CONFIG_PROPS.hue(s, out _z);
				}
			}
		/// <summary>
		/// Parses one element from the scanner's current position into a new instance. bScanEndTag
		/// is true after a plain '&gt;' and otherwise takes the result of
		/// __nfe493f531edc16447b242354. The caller, not this method, matches the closing tag when
		/// the flag is true, just as this method does for each child it reads.
		/// </summary>
		internal unsafe static IP_SEC_CONFIG_PROPS hue(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			// Fields start at their defaults, so every attribute or child that is not found stays
			// null.
			IP_SEC_CONFIG_PROPS _Result = new IP_SEC_CONFIG_PROPS();
			char* p;

			// One flag per attribute records that it was already read; a second S, T or UUID
			// throws Error.Reps with the scanner's __nc56c8504fd170a4b9af90909 value.
			bool _A = false;
			bool _B = false;
			bool _C = false;
			while (true)
			{
				// This helper runs before each probe, here and at every element boundary below.
				s.__n5e747b5623309ecb8547ce49();
				// Five chars cover the widest read in the loop: UUID plus '=' spans p[0] to p[4].
				s.__n25847212264bcb4a2fbc2383(5);
				// The field is set to the name under test before each comparison and cleared to
				// null once the attribute loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// The scanner offset counts chars, so it is doubled to a byte offset: an offset of
				// 10 points 20 bytes past the buffer start. The same expression is recomputed
				// after every advance so that p follows the offset.
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				// Two chars are compared as one 32-bit read, with the first char in the low 16
				// bits of the constant.
				if (*(uint*)p == 0x003D0053U) // "S="
				{
					// After the name and '=' the offset sits at the value, which
					// __n895a7a184db74916e849a5ff reads into m_S.
					s.__nfbf985a0b409cfd823ca7453+=2; // Pass 'S' + '='
					if (_A) 
						throw new XmlScanException(Error.Reps, "S", s.__nc56c8504fd170a4b9af90909); 
					_Result.m_S=s.__n895a7a184db74916e849a5ff();
					_A=true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*)p == 0x003D0054U) // "T="
					{
						s.__nfbf985a0b409cfd823ca7453+=2; // Pass 'T' + '='
						if (_B) 
							throw new XmlScanException(Error.Reps, "T", s.__nc56c8504fd170a4b9af90909); 
						_Result.m_T=s.__n895a7a184db74916e849a5ff();
						_B=true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "UUID";
						// The single-char test on 'U' rejects other text before the 64-bit read of
						// four chars, and p[4] must then be '=', so a longer name that starts with
						// UUID, such as UUIDX=, does not match.
						if (p[0] == 'U'
							&& *(ulong*)p == 0x0044004900550055UL // "UUID"
							&& p[4] == '='
							)
						{
							// Five chars pass the name and '='.
							s.__nfbf985a0b409cfd823ca7453+=5; // Pass 'U' + 'U' + 'I' + 'D' + '='
							if (_C) 
								throw new XmlScanException(Error.Reps, "UUID", s.__nc56c8504fd170a4b9af90909); 
							_Result.m_UUID=s.__n895a7a184db74916e849a5ff();
							_C=true;
						}
						else
						{
							// The loop ends only at '>' or "/>", and the offset is left on that
							// char so that the code after the loop can tell the two apart.
							if (p[0] == '>'
							 || p[0] == '/' && p[1] == '>'
							 ) break;
							// Any other text here, such as an attribute with another name, goes to
							// __n81a45d805e05f83160c284ff, and the loop then probes again; that
							// call has to move the offset, or the same text would be met on every
							// pass.
							s.__n81a45d805e05f83160c284ff();
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;

			// The flag is true for a plain '>', which is consumed here; for "/>" it takes whatever
			// __nfe493f531edc16447b242354 returns.
			bScanEndTag = true;
			p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
			if (p[0] == '>')
			{
				++s.__nfbf985a0b409cfd823ca7453; // Take '>'
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}

			// When the flag is false none of the child probes run, so the element is returned with
			// attributes only and the required SHORT-NAME check does not apply.
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();

				// ____________[SHORT-NAME]____________
				s.__n422bc3492ff34cb974613531++;
				// Each child pushes its name into the name array at the next index of the depth
				// counter and pops it by decrementing afterwards, so the counter returns to its
				// entry value when the block completes.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// 12 = '<' (1) + SHORT-NAME (10) + 1; as in every opening probe below, the count
				// requested is one more than the 11 chars compared.
				s.__n25847212264bcb4a2fbc2383(12);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				// p[3] is tested alone first, a one-char test that rejects most other tags before
				// the wider reads. The char compares alone would also accept the start of
				// <SHORT-NAME-FRAGMENTS, because <SHORT-NAME is its prefix; the only further test
				// is the final call given 11, made only once every char has matched. No match
				// throws Error.Req, because SHORT-NAME is the one required child.
				if (p[0] == '<' && p[3] == 'O'
				 && *(ulong*)(p + 1) == 0x0052004F00480053UL // "SHOR"
				 && *(ulong*)(p + 5) == 0x0041004E002D0054UL // "T-NA"
				 && *(uint*)(p + 9) == 0x0045004DU // "ME"
				 && s.__nc8d19c0233e2ff22d8e08c18(11)
				 )
				{
					// The offset moves past '<' and the name, and the child parser starts at
					// whatever follows.
					s.__nfbf985a0b409cfd823ca7453 += 11; // Pass '<' + 'S' + 'H' + 'O' + 'R' + 'T' + '-' + 'N' + 'A' + 'M' + 'E'
					bool _E;
					// IDENTIFIER.aed returns the value and, through _E, whether this method must
					// still match </SHORT-NAME>.
					_Result.m_SHORT_NAME=IDENTIFIER.aed(s, out _E);
					if (_E)
					{
						// 13 = "</" (2) + name (10) + the '>' checked after the advance.
						s.__n25847212264bcb4a2fbc2383(13);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						// The closing compare reuses the opening constants one char further on,
						// because "</" is one char longer than '<'; a mismatch is passed to
						// __ne0e72642323c3b9944a1ee93 with the element name.
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x0052004F00480053UL
						 || *(ulong*)(p + 6) != 0x0041004E002D0054UL
						 || *(uint*)(p + 10) != 0x0045004DU
						) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						// 12 moves past "</" and the 10-char name, leaving p on the expected '>'.
						s.__nfbf985a0b409cfd823ca7453 += 12;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						// A '>' right after the name is taken at once; any other char goes to
						// __nf4a8642634f5dd9ed1159f35.
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				else
					throw new XmlScanException(Error.Req, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				// Popping here keeps the depth counter balanced for the next child.
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[SHORT-NAME-FRAGMENTS]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				// 22 = '<' + the 20-char name + 1. Unlike SHORT-NAME, a missing
				// SHORT-NAME-FRAGMENTS leaves the field null without an error, as does every child
				// after it.
				s.__n25847212264bcb4a2fbc2383(22);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == 'O'
				 && *(ulong*)(p + 1) == 0x0052004F00480053UL // "SHOR"
				 && *(ulong*)(p + 5) == 0x0041004E002D0054UL // "T-NA"
				 && *(ulong*)(p + 9) == 0x0046002D0045004DUL // "ME-F"
				 && *(ulong*)(p + 13) == 0x004D004700410052UL // "RAGM"
				 && *(ulong*)(p + 17) == 0x00530054004E0045UL // "ENTS"
				 && s.__nc8d19c0233e2ff22d8e08c18(21)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 21; // Pass '<' + 'S' + 'H' + 'O' + 'R' + 'T' + '-' + 'N' + 'A' + 'M' + 'E' + '-' + 'F' + 'R' + 'A' + 'G' + 'M' + 'E' + 'N' + 'T' + 'S'
					bool _F;
					// htz returns the fragments object and sets _F in the same way the other child
					// parsers set their flags.
					_Result.m_SHORT_NAME_FRAGMENTS=IP_SEC_CONFIG_PROPSSHORT_NAME_FRAGMENTS.htz(s, out _F);
					if (_F)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x0052004F00480053UL
						 || *(ulong*)(p + 6) != 0x0041004E002D0054UL
						 || *(ulong*)(p + 10) != 0x0046002D0045004DUL
						 || *(ulong*)(p + 14) != 0x004D004700410052UL
						 || *(ulong*)(p + 18) != 0x00530054004E0045UL
						) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						// 22 passes "</" and the 20-char name.
						s.__nfbf985a0b409cfd823ca7453 += 22;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// The depth is popped whether or not the element was present.
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[LONG-NAME]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				// 11 = '<' + LONG-NAME (9) + 1.
				s.__n25847212264bcb4a2fbc2383(11);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				// LONG-NAME is 9 chars, so after two 64-bit reads covering p[1] to p[8] the last
				// letter is compared alone at p[9].
				if (p[0] == '<' && p[3] == 'N'
				 && *(ulong*)(p + 1) == 0x0047004E004F004CUL // "LONG"
				 && *(ulong*)(p + 5) == 0x004D0041004E002DUL // "-NAM"
				 && p[9] == 'E'
				 && s.__nc8d19c0233e2ff22d8e08c18(10)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 10; // Pass '<' + 'L' + 'O' + 'N' + 'G' + '-' + 'N' + 'A' + 'M' + 'E'
					bool _G;
					// MULTILANGUAGE_LONG_NAME.aeo parses the content, matching the type name
					// MULTILANGUAGE-LONG-NAME that ToXml writes for this child.
					_Result.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.aeo(s, out _G);
					if (_G)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x0047004E004F004CUL
						 || *(ulong*)(p + 6) != 0x004D0041004E002DUL
						 || p[10] != 'E'
						) s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						// 11 passes "</" and the 9-char name.
						s.__nfbf985a0b409cfd823ca7453 += 11;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[DESC]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				// 6 = '<' + DESC (4) + 1.
				s.__n25847212264bcb4a2fbc2383(6);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				// One 64-bit read covers all four letters; p[3] lies inside that read too but is
				// tested first on its own.
				if (p[0] == '<' && p[3] == 'S'
				 && *(ulong*)(p + 1) == 0x0043005300450044UL // "DESC"
				 && s.__nc8d19c0233e2ff22d8e08c18(5)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 5; // Pass '<' + 'D' + 'E' + 'S' + 'C'
					bool _H;
					_Result.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out _H);
					if (_H)
					{
						s.__n25847212264bcb4a2fbc2383(7);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x0043005300450044UL
						) s.__ne0e72642323c3b9944a1ee93("DESC");
						// 6 passes "</DESC" and leaves p on the '>'.
						s.__nfbf985a0b409cfd823ca7453 += 6;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[CATEGORY]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				// 10 = '<' + CATEGORY (8) + 1.
				s.__n25847212264bcb4a2fbc2383(10);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == 'T'
				 && *(ulong*)(p + 1) == 0x0045005400410043UL // "CATE"
				 && *(ulong*)(p + 5) == 0x00590052004F0047UL // "GORY"
				 && s.__nc8d19c0233e2ff22d8e08c18(9)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 9; // Pass '<' + 'C' + 'A' + 'T' + 'E' + 'G' + 'O' + 'R' + 'Y'
					bool _I;
					// CATEGORY_STRING.afb parses the content, matching the type CATEGORY-STRING
					// that ToXml writes.
					_Result.m_CATEGORY=CATEGORY_STRING.afb(s, out _I);
					if (_I)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x0045005400410043UL
						 || *(ulong*)(p + 6) != 0x00590052004F0047UL
						) s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						s.__nfbf985a0b409cfd823ca7453 += 10;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[ADMIN-DATA]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				// 12 = '<' + ADMIN-DATA (10) + 1; the last two letters are a 32-bit read at p + 9.
				s.__n25847212264bcb4a2fbc2383(12);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == 'M'
				 && *(ulong*)(p + 1) == 0x0049004D00440041UL // "ADMI"
				 && *(ulong*)(p + 5) == 0x00410044002D004EUL // "N-DA"
				 && *(uint*)(p + 9) == 0x00410054U // "TA"
				 && s.__nc8d19c0233e2ff22d8e08c18(11)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 11; // Pass '<' + 'A' + 'D' + 'M' + 'I' + 'N' + '-' + 'D' + 'A' + 'T' + 'A'
					bool _J;
					// ADMIN_DATA.agd is called with its full namespace, and it returns the parsed
					// block.
					_Result.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.agd(s, out _J);
					if (_J)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x0049004D00440041UL
						 || *(ulong*)(p + 6) != 0x00410044002D004EUL
						 || *(uint*)(p + 10) != 0x00410054U
						) s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						s.__nfbf985a0b409cfd823ca7453 += 12;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[INTRODUCTION]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				// 14 = '<' + INTRODUCTION (12) + 1; three 64-bit reads cover the name exactly.
				s.__n25847212264bcb4a2fbc2383(14);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == 'T'
				 && *(ulong*)(p + 1) == 0x00520054004E0049UL // "INTR"
				 && *(ulong*)(p + 5) == 0x004300550044004FUL // "ODUC"
				 && *(ulong*)(p + 9) == 0x004E004F00490054UL // "TION"
				 && s.__nc8d19c0233e2ff22d8e08c18(13)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 13; // Pass '<' + 'I' + 'N' + 'T' + 'R' + 'O' + 'D' + 'U' + 'C' + 'T' + 'I' + 'O' + 'N'
					bool _K;
					// DOCUMENTATION_BLOCK.afx parses the content, matching the type
					// DOCUMENTATION-BLOCK that ToXml writes.
					_Result.m_INTRODUCTION=DOCUMENTATION_BLOCK.afx(s, out _K);
					if (_K)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x00520054004E0049UL
						 || *(ulong*)(p + 6) != 0x004300550044004FUL
						 || *(ulong*)(p + 10) != 0x004E004F00490054UL
						) s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						s.__nfbf985a0b409cfd823ca7453 += 14;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[ANNOTATIONS]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				// 13 = '<' + ANNOTATIONS (11) + 1; the name is split 4 + 4 + 2 + 1 across the
				// reads.
				s.__n25847212264bcb4a2fbc2383(13);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == 'N'
				 && *(ulong*)(p + 1) == 0x004F004E004E0041UL // "ANNO"
				 && *(ulong*)(p + 5) == 0x0049005400410054UL // "TATI"
				 && *(uint*)(p + 9) == 0x004E004FU // "ON"
				 && p[11] == 'S'
				 && s.__nc8d19c0233e2ff22d8e08c18(12)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 12; // Pass '<' + 'A' + 'N' + 'N' + 'O' + 'T' + 'A' + 'T' + 'I' + 'O' + 'N' + 'S'
					bool _L;
					// ANNOTATIONS.ohw parses the content; ToXml writes this child with a tag only.
					_Result.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.ohw(s, out _L);
					if (_L)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x004F004E004E0041UL
						 || *(ulong*)(p + 6) != 0x0049005400410054UL
						 || *(uint*)(p + 10) != 0x004E004FU
						 || p[12] != 'S'
						) s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						s.__nfbf985a0b409cfd823ca7453 += 13;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[VARIATION-POINT]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				// 17 = '<' + VARIATION-POINT (15) + 1.
				s.__n25847212264bcb4a2fbc2383(17);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == 'R'
				 && *(ulong*)(p + 1) == 0x0049005200410056UL // "VARI"
				 && *(ulong*)(p + 5) == 0x004F004900540041UL // "ATIO"
				 && *(ulong*)(p + 9) == 0x004F0050002D004EUL // "N-PO"
				 && *(uint*)(p + 13) == 0x004E0049U // "IN"
				 && p[15] == 'T'
				 && s.__nc8d19c0233e2ff22d8e08c18(16)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 16; // Pass '<' + 'V' + 'A' + 'R' + 'I' + 'A' + 'T' + 'I' + 'O' + 'N' + '-' + 'P' + 'O' + 'I' + 'N' + 'T'
					bool _M;
					// This fills the class's own VARIATION_POINT field, which ToXml writes right
					// after ANNOTATIONS.
					_Result.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.afy(s, out _M);
					if (_M)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x0049005200410056UL
						 || *(ulong*)(p + 6) != 0x004F004900540041UL
						 || *(ulong*)(p + 10) != 0x004F0050002D004EUL
						 || *(uint*)(p + 14) != 0x004E0049U
						 || p[16] != 'T'
						) s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						s.__nfbf985a0b409cfd823ca7453 += 17;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[AH-CIPHER-SUITE-NAMES]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "AH-CIPHER-SUITE-NAMES";
				// 23 = '<' + AH-CIPHER-SUITE-NAMES (21) + 1; here p[3] is the '-' after AH.
				s.__n25847212264bcb4a2fbc2383(23);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == '-'
				 && *(ulong*)(p + 1) == 0x0043002D00480041UL // "AH-C"
				 && *(ulong*)(p + 5) == 0x0045004800500049UL // "IPHE"
				 && *(ulong*)(p + 9) == 0x00550053002D0052UL // "R-SU"
				 && *(ulong*)(p + 13) == 0x002D004500540049UL // "ITE-"
				 && *(ulong*)(p + 17) == 0x0045004D0041004EUL // "NAME"
				 && p[21] == 'S'
				 && s.__nc8d19c0233e2ff22d8e08c18(22)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 22; // Pass '<' + 'A' + 'H' + '-' + 'C' + 'I' + 'P' + 'H' + 'E' + 'R' + '-' + 'S' + 'U' + 'I' + 'T' + 'E' + '-' + 'N' + 'A' + 'M' + 'E' + 'S'
					bool _N;
					// hub parses the AH list into its own type.
					_Result.m_AH_CIPHER_SUITE_NAMES=IP_SEC_CONFIG_PROPSAH_CIPHER_SUITE_NAMES.hub(s, out _N);
					if (_N)
					{
						s.__n25847212264bcb4a2fbc2383(24);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x0043002D00480041UL
						 || *(ulong*)(p + 6) != 0x0045004800500049UL
						 || *(ulong*)(p + 10) != 0x00550053002D0052UL
						 || *(ulong*)(p + 14) != 0x002D004500540049UL
						 || *(ulong*)(p + 18) != 0x0045004D0041004EUL
						 || p[22] != 'S'
						) s.__ne0e72642323c3b9944a1ee93("AH-CIPHER-SUITE-NAMES");
						s.__nfbf985a0b409cfd823ca7453 += 23;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[DPD-ACTION]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DPD-ACTION";
				// 12 = '<' + DPD-ACTION (10) + 1.
				s.__n25847212264bcb4a2fbc2383(12);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				// DPD-ACTION and DPD-DELAY share p[3] and the first 64-bit read; they differ only
				// at the read at p + 5.
				if (p[0] == '<' && p[3] == 'D'
				 && *(ulong*)(p + 1) == 0x002D004400500044UL // "DPD-"
				 && *(ulong*)(p + 5) == 0x0049005400430041UL // "ACTI"
				 && *(uint*)(p + 9) == 0x004E004FU // "ON"
				 && s.__nc8d19c0233e2ff22d8e08c18(11)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 11; // Pass '<' + 'D' + 'P' + 'D' + '-' + 'A' + 'C' + 'T' + 'I' + 'O' + 'N'
					bool _O;
					// I_PSEC_DPD_ACTION_ENUM.obe parses the enumeration value.
					_Result.m_DPD_ACTION=I_PSEC_DPD_ACTION_ENUM.obe(s, out _O);
					if (_O)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x002D004400500044UL
						 || *(ulong*)(p + 6) != 0x0049005400430041UL
						 || *(uint*)(p + 10) != 0x004E004FU
						) s.__ne0e72642323c3b9944a1ee93("DPD-ACTION");
						s.__nfbf985a0b409cfd823ca7453 += 12;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[DPD-DELAY]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DPD-DELAY";
				// 11 = '<' + DPD-DELAY (9) + 1.
				s.__n25847212264bcb4a2fbc2383(11);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == 'D'
				 && *(ulong*)(p + 1) == 0x002D004400500044UL // "DPD-"
				 && *(ulong*)(p + 5) == 0x0041004C00450044UL // "DELA"
				 && p[9] == 'Y'
				 && s.__nc8d19c0233e2ff22d8e08c18(10)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 10; // Pass '<' + 'D' + 'P' + 'D' + '-' + 'D' + 'E' + 'L' + 'A' + 'Y'
					bool _P;
					// TIME_VALUE.oha also parses IKE-OVER-TIME, IKE-REAUTH-TIME, IKE-REKEY-TIME,
					// SA-RAND-TIME and SA-REKEY-TIME below.
					_Result.m_DPD_DELAY=TIME_VALUE.oha(s, out _P);
					if (_P)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x002D004400500044UL
						 || *(ulong*)(p + 6) != 0x0041004C00450044UL
						 || p[10] != 'Y'
						) s.__ne0e72642323c3b9944a1ee93("DPD-DELAY");
						s.__nfbf985a0b409cfd823ca7453 += 11;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[ESP-CIPHER-SUITE-NAMES]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ESP-CIPHER-SUITE-NAMES";
				// 24 = '<' + ESP-CIPHER-SUITE-NAMES (22) + 1.
				s.__n25847212264bcb4a2fbc2383(24);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == 'P'
				 && *(ulong*)(p + 1) == 0x002D005000530045UL // "ESP-"
				 && *(ulong*)(p + 5) == 0x0048005000490043UL // "CIPH"
				 && *(ulong*)(p + 9) == 0x0053002D00520045UL // "ER-S"
				 && *(ulong*)(p + 13) == 0x0045005400490055UL // "UITE"
				 && *(ulong*)(p + 17) == 0x004D0041004E002DUL // "-NAM"
				 && *(uint*)(p + 21) == 0x00530045U // "ES"
				 && s.__nc8d19c0233e2ff22d8e08c18(23)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 23; // Pass '<' + 'E' + 'S' + 'P' + '-' + 'C' + 'I' + 'P' + 'H' + 'E' + 'R' + '-' + 'S' + 'U' + 'I' + 'T' + 'E' + '-' + 'N' + 'A' + 'M' + 'E' + 'S'
					bool _Q;
					// hud parses the ESP list; it is read after DPD-DELAY, matching the order in
					// ToXml.
					_Result.m_ESP_CIPHER_SUITE_NAMES=IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES.hud(s, out _Q);
					if (_Q)
					{
						s.__n25847212264bcb4a2fbc2383(25);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x002D005000530045UL
						 || *(ulong*)(p + 6) != 0x0048005000490043UL
						 || *(ulong*)(p + 10) != 0x0053002D00520045UL
						 || *(ulong*)(p + 14) != 0x0045005400490055UL
						 || *(ulong*)(p + 18) != 0x004D0041004E002DUL
						 || *(uint*)(p + 22) != 0x00530045U
						) s.__ne0e72642323c3b9944a1ee93("ESP-CIPHER-SUITE-NAMES");
						s.__nfbf985a0b409cfd823ca7453 += 24;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[IKE-CIPHER-SUITE-NAME]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IKE-CIPHER-SUITE-NAME";
				// 23 = '<' + IKE-CIPHER-SUITE-NAME (21) + 1; the reads from p + 5 onward reuse the
				// ESP constants, since both names go on with the same letters at the same
				// positions.
				s.__n25847212264bcb4a2fbc2383(23);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == 'E'
				 && *(ulong*)(p + 1) == 0x002D0045004B0049UL // "IKE-"
				 && *(ulong*)(p + 5) == 0x0048005000490043UL // "CIPH"
				 && *(ulong*)(p + 9) == 0x0053002D00520045UL // "ER-S"
				 && *(ulong*)(p + 13) == 0x0045005400490055UL // "UITE"
				 && *(ulong*)(p + 17) == 0x004D0041004E002DUL // "-NAM"
				 && p[21] == 'E'
				 && s.__nc8d19c0233e2ff22d8e08c18(22)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 22; // Pass '<' + 'I' + 'K' + 'E' + '-' + 'C' + 'I' + 'P' + 'H' + 'E' + 'R' + '-' + 'S' + 'U' + 'I' + 'T' + 'E' + '-' + 'N' + 'A' + 'M' + 'E'
					bool _R;
					// STRING.aee parses the single suite name.
					_Result.m_IKE_CIPHER_SUITE_NAME=STRING.aee(s, out _R);
					if (_R)
					{
						s.__n25847212264bcb4a2fbc2383(24);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x002D0045004B0049UL
						 || *(ulong*)(p + 6) != 0x0048005000490043UL
						 || *(ulong*)(p + 10) != 0x0053002D00520045UL
						 || *(ulong*)(p + 14) != 0x0045005400490055UL
						 || *(ulong*)(p + 18) != 0x004D0041004E002DUL
						 || p[22] != 'E'
						) s.__ne0e72642323c3b9944a1ee93("IKE-CIPHER-SUITE-NAME");
						s.__nfbf985a0b409cfd823ca7453 += 23;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[IKE-OVER-TIME]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IKE-OVER-TIME";
				// 15 = '<' + IKE-OVER-TIME (13) + 1.
				s.__n25847212264bcb4a2fbc2383(15);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				// The four IKE timing probes share p[3] and the read at p + 1 and differ at p + 5;
				// IKE-OVER-TIME and IKE-RAND-TIME also share the read at p + 9.
				if (p[0] == '<' && p[3] == 'E'
				 && *(ulong*)(p + 1) == 0x002D0045004B0049UL // "IKE-"
				 && *(ulong*)(p + 5) == 0x005200450056004FUL // "OVER"
				 && *(ulong*)(p + 9) == 0x004D00490054002DUL // "-TIM"
				 && p[13] == 'E'
				 && s.__nc8d19c0233e2ff22d8e08c18(14)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 14; // Pass '<' + 'I' + 'K' + 'E' + '-' + 'O' + 'V' + 'E' + 'R' + '-' + 'T' + 'I' + 'M' + 'E'
					bool _S;
					_Result.m_IKE_OVER_TIME=TIME_VALUE.oha(s, out _S);
					if (_S)
					{
						s.__n25847212264bcb4a2fbc2383(16);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x002D0045004B0049UL
						 || *(ulong*)(p + 6) != 0x005200450056004FUL
						 || *(ulong*)(p + 10) != 0x004D00490054002DUL
						 || p[14] != 'E'
						) s.__ne0e72642323c3b9944a1ee93("IKE-OVER-TIME");
						s.__nfbf985a0b409cfd823ca7453 += 15;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[IKE-RAND-TIME]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IKE-RAND-TIME";
				// 15 = '<' + IKE-RAND-TIME (13) + 1.
				s.__n25847212264bcb4a2fbc2383(15);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == 'E'
				 && *(ulong*)(p + 1) == 0x002D0045004B0049UL // "IKE-"
				 && *(ulong*)(p + 5) == 0x0044004E00410052UL // "RAND"
				 && *(ulong*)(p + 9) == 0x004D00490054002DUL // "-TIM"
				 && p[13] == 'E'
				 && s.__nc8d19c0233e2ff22d8e08c18(14)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 14; // Pass '<' + 'I' + 'K' + 'E' + '-' + 'R' + 'A' + 'N' + 'D' + '-' + 'T' + 'I' + 'M' + 'E'
					bool _T;
					// POSITIVE_INTEGER.odk is used here and for SA-OVER-TIME.
					_Result.m_IKE_RAND_TIME=POSITIVE_INTEGER.odk(s, out _T);
					if (_T)
					{
						s.__n25847212264bcb4a2fbc2383(16);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x002D0045004B0049UL
						 || *(ulong*)(p + 6) != 0x0044004E00410052UL
						 || *(ulong*)(p + 10) != 0x004D00490054002DUL
						 || p[14] != 'E'
						) s.__ne0e72642323c3b9944a1ee93("IKE-RAND-TIME");
						s.__nfbf985a0b409cfd823ca7453 += 15;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[IKE-REAUTH-TIME]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IKE-REAUTH-TIME";
				// 17 = '<' + IKE-REAUTH-TIME (15) + 1.
				s.__n25847212264bcb4a2fbc2383(17);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == 'E'
				 && *(ulong*)(p + 1) == 0x002D0045004B0049UL // "IKE-"
				 && *(ulong*)(p + 5) == 0x0055004100450052UL // "REAU"
				 && *(ulong*)(p + 9) == 0x0054002D00480054UL // "TH-T"
				 && *(uint*)(p + 13) == 0x004D0049U // "IM"
				 && p[15] == 'E'
				 && s.__nc8d19c0233e2ff22d8e08c18(16)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 16; // Pass '<' + 'I' + 'K' + 'E' + '-' + 'R' + 'E' + 'A' + 'U' + 'T' + 'H' + '-' + 'T' + 'I' + 'M' + 'E'
					bool _U;
					_Result.m_IKE_REAUTH_TIME=TIME_VALUE.oha(s, out _U);
					if (_U)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x002D0045004B0049UL
						 || *(ulong*)(p + 6) != 0x0055004100450052UL
						 || *(ulong*)(p + 10) != 0x0054002D00480054UL
						 || *(uint*)(p + 14) != 0x004D0049U
						 || p[16] != 'E'
						) s.__ne0e72642323c3b9944a1ee93("IKE-REAUTH-TIME");
						s.__nfbf985a0b409cfd823ca7453 += 17;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[IKE-REKEY-TIME]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IKE-REKEY-TIME";
				// 16 = '<' + IKE-REKEY-TIME (14) + 1.
				s.__n25847212264bcb4a2fbc2383(16);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == 'E'
				 && *(ulong*)(p + 1) == 0x002D0045004B0049UL // "IKE-"
				 && *(ulong*)(p + 5) == 0x0045004B00450052UL // "REKE"
				 && *(ulong*)(p + 9) == 0x00490054002D0059UL // "Y-TI"
				 && *(uint*)(p + 13) == 0x0045004DU // "ME"
				 && s.__nc8d19c0233e2ff22d8e08c18(15)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 15; // Pass '<' + 'I' + 'K' + 'E' + '-' + 'R' + 'E' + 'K' + 'E' + 'Y' + '-' + 'T' + 'I' + 'M' + 'E'
					bool _V;
					_Result.m_IKE_REKEY_TIME=TIME_VALUE.oha(s, out _V);
					if (_V)
					{
						s.__n25847212264bcb4a2fbc2383(17);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x002D0045004B0049UL
						 || *(ulong*)(p + 6) != 0x0045004B00450052UL
						 || *(ulong*)(p + 10) != 0x00490054002D0059UL
						 || *(uint*)(p + 14) != 0x0045004DU
						) s.__ne0e72642323c3b9944a1ee93("IKE-REKEY-TIME");
						s.__nfbf985a0b409cfd823ca7453 += 16;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[SA-OVER-TIME]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SA-OVER-TIME";
				// 14 = '<' + SA-OVER-TIME (12) + 1.
				s.__n25847212264bcb4a2fbc2383(14);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				if (p[0] == '<' && p[3] == '-'
				 && *(ulong*)(p + 1) == 0x004F002D00410053UL // "SA-O"
				 && *(ulong*)(p + 5) == 0x002D005200450056UL // "VER-"
				 && *(ulong*)(p + 9) == 0x0045004D00490054UL // "TIME"
				 && s.__nc8d19c0233e2ff22d8e08c18(13)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 13; // Pass '<' + 'S' + 'A' + '-' + 'O' + 'V' + 'E' + 'R' + '-' + 'T' + 'I' + 'M' + 'E'
					bool _W;
					// This is the second child parsed as a POSITIVE_INTEGER.
					_Result.m_SA_OVER_TIME=POSITIVE_INTEGER.odk(s, out _W);
					if (_W)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x004F002D00410053UL
						 || *(ulong*)(p + 6) != 0x002D005200450056UL
						 || *(ulong*)(p + 10) != 0x0045004D00490054UL
						) s.__ne0e72642323c3b9944a1ee93("SA-OVER-TIME");
						s.__nfbf985a0b409cfd823ca7453 += 14;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[SA-RAND-TIME]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SA-RAND-TIME";
				// 14 = '<' + SA-RAND-TIME (12) + 1.
				s.__n25847212264bcb4a2fbc2383(14);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				// SA-RAND-TIME and SA-REKEY-TIME match on '<', on p[3] and on the read at p + 1;
				// only the read at p + 5 tells them apart.
				if (p[0] == '<' && p[3] == '-'
				 && *(ulong*)(p + 1) == 0x0052002D00410053UL // "SA-R"
				 && *(ulong*)(p + 5) == 0x002D0044004E0041UL // "AND-"
				 && *(ulong*)(p + 9) == 0x0045004D00490054UL // "TIME"
				 && s.__nc8d19c0233e2ff22d8e08c18(13)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 13; // Pass '<' + 'S' + 'A' + '-' + 'R' + 'A' + 'N' + 'D' + '-' + 'T' + 'I' + 'M' + 'E'
					bool _X;
					_Result.m_SA_RAND_TIME=TIME_VALUE.oha(s, out _X);
					if (_X)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x0052002D00410053UL
						 || *(ulong*)(p + 6) != 0x002D0044004E0041UL
						 || *(ulong*)(p + 10) != 0x0045004D00490054UL
						) s.__ne0e72642323c3b9944a1ee93("SA-RAND-TIME");
						s.__nfbf985a0b409cfd823ca7453 += 14;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();

				// ____________[SA-REKEY-TIME]____________
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SA-REKEY-TIME";
				// 15 = '<' + SA-REKEY-TIME (13) + 1.
				s.__n25847212264bcb4a2fbc2383(15);
				p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
				// This is the last child probe; whatever text follows it is left for the caller.
				if (p[0] == '<' && p[3] == '-'
				 && *(ulong*)(p + 1) == 0x0052002D00410053UL // "SA-R"
				 && *(ulong*)(p + 5) == 0x00590045004B0045UL // "EKEY"
				 && *(ulong*)(p + 9) == 0x004D00490054002DUL // "-TIM"
				 && p[13] == 'E'
				 && s.__nc8d19c0233e2ff22d8e08c18(14)
				 )
				{
					s.__nfbf985a0b409cfd823ca7453 += 14; // Pass '<' + 'S' + 'A' + '-' + 'R' + 'E' + 'K' + 'E' + 'Y' + '-' + 'T' + 'I' + 'M' + 'E'
					bool _Y;
					_Result.m_SA_REKEY_TIME=TIME_VALUE.oha(s, out _Y);
					if (_Y)
					{
						s.__n25847212264bcb4a2fbc2383(16);
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (*(uint*)p != 0x002F003CU // "</"
						 || *(ulong*)(p + 2) != 0x0052002D00410053UL
						 || *(ulong*)(p + 6) != 0x00590045004B0045UL
						 || *(ulong*)(p + 10) != 0x004D00490054002DUL
						 || p[14] != 'E'
						) s.__ne0e72642323c3b9944a1ee93("SA-REKEY-TIME");
						s.__nfbf985a0b409cfd823ca7453 += 15;
						p = (char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
						if (p[0] == '>')
						{
							++s.__nfbf985a0b409cfd823ca7453; // Take '>'
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				// The probe helper runs once more after the last child, as it does before every
				// probe.
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// With no content to read, only the helper call is made before returning.
				s.__n5e747b5623309ecb8547ce49();
			}

			// The caller receives the instance with whatever attributes and children were found,
			// and uses bScanEndTag to decide whether to match a closing tag.
			return _Result;
		}
	}
}

/*
 * Reads and writes the ETH-GLOBAL-TIME-DOMAIN-PROPS XML element: the S and T attributes (stored in
 * m_S and m_T) plus seven optional child values. ToXml writes the start tag and any non-null
 * attributes, then each non-null child in a fixed order by calling the child's own ToXml, then the
 * end tag. FromXml opens a global::Native.XmlStreamScanner over the text and passes it to gfz. gfz
 * scans the attributes, then tries each child in that same fixed order, passing the shared scanner
 * to each child type's static reader. The writer's child order and the reader's slot order must
 * stay in step.
 */
using ValreRex.Xml.Dialects.File_ETH_GLOBAL_TIME_DOMAIN_PROPS;
#pragma warning disable IDE0034
#pragma warning disable IDE0056
#pragma warning disable IDE0066
#pragma warning disable IDE1006

namespace ValreRex.ASLL
{
	public partial class ETH_GLOBAL_TIME_DOMAIN_PROPS : ARObjectBase
	{
		/// <summary>
		/// Every child field starts as null and stays null until set or parsed. ToXml skips null
		/// fields, and gfz sets a field only when its element is matched.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		protected ETH_T_SYN_CRC_FLAGS m_CRC_FLAGS;

		protected MAC_ADDRESS_STRING m_DESTINATION_PHYSICAL_ADDRESS;

		protected ETH_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS m_FUP_DATA_ID_LISTS;

		protected ETH_GLOBAL_TIME_DOMAIN_PROPSMANAGED_COUPLING_PORTS m_MANAGED_COUPLING_PORTS;

		protected ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM m_MESSAGE_COMPLIANCE;

		protected POSITIVE_INTEGER m_VLAN_PRIORITY;


		/// <summary>
		/// The properties pass straight through to the fields with no checks. Assigning null drops
		/// that child from the next ToXml output.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
		public ETH_T_SYN_CRC_FLAGS CRC_FLAGS { get => m_CRC_FLAGS; set => m_CRC_FLAGS = value; }
		public MAC_ADDRESS_STRING DESTINATION_PHYSICAL_ADDRESS { get => m_DESTINATION_PHYSICAL_ADDRESS; set => m_DESTINATION_PHYSICAL_ADDRESS = value; }
		public ETH_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS FUP_DATA_ID_LISTS { get => m_FUP_DATA_ID_LISTS; set => m_FUP_DATA_ID_LISTS = value; }
		public ETH_GLOBAL_TIME_DOMAIN_PROPSMANAGED_COUPLING_PORTS MANAGED_COUPLING_PORTS { get => m_MANAGED_COUPLING_PORTS; set => m_MANAGED_COUPLING_PORTS = value; }
		public ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM MESSAGE_COMPLIANCE { get => m_MESSAGE_COMPLIANCE; set => m_MESSAGE_COMPLIANCE = value; }
		public POSITIVE_INTEGER VLAN_PRIORITY { get => m_VLAN_PRIORITY; set => m_VLAN_PRIORITY = value; }


		/// <summary>
		/// Calls d.h.oop.__n27e57941036901c1dd22e0d4 first, then writes the whole element through
		/// __n2db1beb22c24b1d2b270bcc3, and finally appends a CR LF pair after the closing tag.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes one element named sTag. sType is the type name the caller expects, and it
		/// controls only whether an xsi:type attribute is added. Child elements are written through
		/// their own ToXml calls on the same writer.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The total adds fixed amounts, the tag length, and 8 per character of each non-null
			// attribute value. For example, with sTag "ETH-GLOBAL-TIME-DOMAIN-PROPS" (28
			// characters), m_S null and a 3-character m_T: 5+28+5+0+5+24+28+12 = 107, which is
			// passed to the writer as a uint.
			int i = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 28 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)i);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// When the caller expects a different type name, the concrete type is stated with
			// xsi:type. When the names are equal, the attribute is left out.
			if (sType != "ETH-GLOBAL-TIME-DOMAIN-PROPS")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ETH-GLOBAL-TIME-DOMAIN-PROPS\"");
			}
			// Attribute values go through __n3a49d911419a67196df561c9, not the literal-writing
			// method used for the surrounding markup. Each attribute is written only when its
			// field is non-null.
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
			// The start tag ends with '>' followed by CR LF, so the first child begins on a new
			// line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// The children are written in this fixed order, which is the order gfz tries them in
			// when reading. Reordering here without changing gfz would leave elements that the
			// reader's one pass cannot match.
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_CRC_FLAGS != null)
			{
				m_CRC_FLAGS.ToXml(sbXml, "CRC-FLAGS", "ETH-T-SYN-CRC-FLAGS");
			}
			if (m_DESTINATION_PHYSICAL_ADDRESS != null)
			{
				m_DESTINATION_PHYSICAL_ADDRESS.ToXml(sbXml, "DESTINATION-PHYSICAL-ADDRESS", "MAC-ADDRESS-STRING");
			}
			if (m_FUP_DATA_ID_LISTS != null)
			{
				// The two list wrappers take only a tag name, unlike the other children, which
				// also receive a type name.
				m_FUP_DATA_ID_LISTS.ToXml(sbXml, "FUP-DATA-ID-LISTS");
			}
			if (m_MANAGED_COUPLING_PORTS != null)
			{
				m_MANAGED_COUPLING_PORTS.ToXml(sbXml, "MANAGED-COUPLING-PORTS");
			}
			if (m_MESSAGE_COMPLIANCE != null)
			{
				m_MESSAGE_COMPLIANCE.ToXml(sbXml, "MESSAGE-COMPLIANCE", "ETH-GLOBAL-TIME-MESSAGE-FORMAT-ENUM");
			}
			if (m_VLAN_PRIORITY != null)
			{
				m_VLAN_PRIORITY.ToXml(sbXml, "VLAN-PRIORITY", "POSITIVE-INTEGER");
			}
			// Closes the element using the same sTag that opened it.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a complete XML string whose root is expected to be ETH-GLOBAL-TIME-DOMAIN-PROPS
		/// and returns the object built by gfz.
		/// </summary>
		public static ETH_GLOBAL_TIME_DOMAIN_PROPS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner even when gfz throws an XmlScanException. The
			// end-tag flag that gfz reports is not used here.
			using ( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ETH-GLOBAL-TIME-DOMAIN-PROPS", false)) {bool bEndTag; return gfz(scanner, out bEndTag);}
		}

		/// <summary>
		/// Reads one element, starting just after its name and positioned on its attributes, and
		/// reports through bScanEndTag whether child content was scanned. The method is unsafe
		/// because it reads the buffer through raw pointers: base address
		/// __nc02178d24f5ed778c06f45b1 plus cursor __nfbf985a0b409cfd823ca7453 times 2. The cursor
		/// therefore counts UTF-16 code units, and one uint read covers two units while one long
		/// read covers four.
		/// </summary>
		internal static unsafe ETH_GLOBAL_TIME_DOMAIN_PROPS gfz(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ETH_GLOBAL_TIME_DOMAIN_PROPS obj = new ETH_GLOBAL_TIME_DOMAIN_PROPS();
			// These flags make a second S or T attribute an error instead of silently replacing
			// the first value.
			bool bHasS = false;
			bool bHasT = false;
			// Handles one attribute per pass, in any order. The loop ends only at the break below
			// or when an exception is thrown.
			while ( true) {
				s.__n5e747b5623309ecb8547ce49();
				// The count of 2 matches the two code units that the following uint comparison
				// reads.
				s.__n25847212264bcb4a2fbc2383(2);
				// The attribute name is stored on the scanner before testing, and
				// __n24ab43d3dfc57203cd8291af is reset to null once all attributes are read.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// A single uint read compares two code units at the cursor against a packed
				// constant. On a match the cursor skips those two units and
				// __n895a7a184db74916e849a5ff reads the value.
				if ( *(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 3997779 ) {
					s.__nfbf985a0b409cfd823ca7453 += 2;
					// A repeated attribute throws with error code 29, the attribute name and
					// __nc56c8504fd170a4b9af90909 from the scanner.
					if (bHasS) {throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "S", s.__nc56c8504fd170a4b9af90909);}
					obj.m_S = s.__n895a7a184db74916e849a5ff();
					bHasS = true;
				}else {
					s.__n24ab43d3dfc57203cd8291af = "T";
					if ( *(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 3997780 ) {
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (bHasT) {throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "T", s.__nc56c8504fd170a4b9af90909);}
						obj.m_T = s.__n895a7a184db74916e849a5ff();
						bHasT = true;
					}else {
						// The loop stops when the cursor sits on code unit 62, or on 47 followed
						// by 62. The cursor is left on those units for the check below.
						if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 62 || *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 47 && *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+1)*2) == 62 ) {
							break;
						}
						// Any other attribute is handed to __n81a45d805e05f83160c284ff, and the
						// loop goes on to the next attribute.
						s.__n81a45d805e05f83160c284ff();
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// If the cursor is on 62, that unit is consumed and children follow, so the flag stays
			// true. Otherwise __nfe493f531edc16447b242354 decides the flag.
			bScanEndTag = true;
			if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 62 ) {
				s.__nfbf985a0b409cfd823ca7453++;
			}else {
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			// Children are scanned only when the flag is true. Otherwise the method makes a single
			// __n5e747b5623309ecb8547ce49 call and returns the object holding only its attributes.
			if (bScanEndTag) {
				s.__n5e747b5623309ecb8547ce49();
				// Before each child slot, the depth counter is raised and the slot name is stored
				// at that depth in __n47583fe7b7ca5a7c666238e6. The matching decrement runs
				// whether or not the element was present, which keeps the counter balanced.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				s.__n25847212264bcb4a2fbc2383(17);
				// The first unit must equal 60 and the unit at offset 6 a fixed value; that cheap
				// single-unit check runs before the wide reads. The wide reads are subtracted from
				// constants and OR-ed, so the result is zero only if every difference is zero,
				// meaning every unit matches. Together they cover 16 code units (1+4+4+4+2+1), and
				// the cursor advances by the same 16. __nc8d19c0233e2ff22d8e08c18(16) must also
				// return true.
				if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 60 && *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) == 84  && ( *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+1)*2) - 20548025491456086 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+5)*2) - 22236836698259521 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+9)*2) - 22236866760474702 | *(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+13)*2) - 5111881 | *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+15)*2) - 84 ) == 0 && s.__nc8d19c0233e2ff22d8e08c18(16)){
					s.__nfbf985a0b409cfd823ca7453 += 16;
					bool bChildEndTag;
					// The child reader works on the same scanner and reports its own end-tag flag.
					// The closing check below runs only when that flag is true.
					obj.m_VARIATION_POINT = VARIATION_POINT.afy(s, out bChildEndTag);
					if (bChildEndTag) {
						s.__n25847212264bcb4a2fbc2383(18);
						// The closing test spans 17 code units: a uint at offset 0, then the same
						// long constants as the opening test shifted by one unit, then a uint and
						// a ushort. A mismatch is reported through __ne0e72642323c3b9944a1ee93
						// with the expected element name.
						if ( (*(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) - 3080252 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+2)*2) - 20548025491456086 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) - 22236836698259521 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+10)*2) - 22236866760474702 | *(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+14)*2) - 5111881 | *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+16)*2) - 84 ) != 0) {
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						// The cursor skips the 17 compared units.
						s.__nfbf985a0b409cfd823ca7453 += 17;
						// A 62 right after the name is consumed directly. Anything else is passed
						// to __nf4a8642634f5dd9ed1159f35.
						if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 62 ) {
							s.__nfbf985a0b409cfd823ca7453++;
						}else {
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// Pops the VARIATION-POINT entry. Each slot is tried exactly once, in this order,
				// so an element that appears before an earlier slot's element is not matched by
				// its own slot here.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CRC-FLAGS";
				// The counts follow the name length. CRC-FLAGS (9 characters) uses 11 here and 12
				// before its closing check, just as the 15-character VARIATION-POINT used 17 and
				// 18.
				s.__n25847212264bcb4a2fbc2383(11);
				// Same matching scheme as above, over 10 code units: 1 + 4 + 4 + 1.
				if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 60 && *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) == 76  && ( *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+1)*2) - 12666661720162371 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+5)*2) - 19985002524311622 | *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+9)*2) - 83 ) == 0 && s.__nc8d19c0233e2ff22d8e08c18(10)){
					s.__nfbf985a0b409cfd823ca7453 += 10;
					bool bChildEndTag;
					obj.m_CRC_FLAGS = ETH_T_SYN_CRC_FLAGS.ggf(s, out bChildEndTag);
					if (bChildEndTag) {
						s.__n25847212264bcb4a2fbc2383(12);
						// The closing test covers 11 units (2 + 4 + 4 + 1), and the cursor then
						// advances 11.
						if ( (*(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) - 3080252 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+2)*2) - 12666661720162371 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) - 19985002524311622 | *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+10)*2) - 83 ) != 0) {
							s.__ne0e72642323c3b9944a1ee93("CRC-FLAGS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 11;
						if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 62 ) {
							s.__nfbf985a0b409cfd823ca7453++;
						}else {
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESTINATION-PHYSICAL-ADDRESS";
				s.__n25847212264bcb4a2fbc2383(30);
				// This is the longest slot. The match covers 29 code units (1 plus seven long
				// reads of 4) before the cursor moves past the name.
				if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 60 && *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) == 78  && ( *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+1)*2) - 23644254530502724 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+5)*2) - 23644177221681225 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+9)*2) - 12666708964606025 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+13)*2) - 23362805323792464 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+17)*2) - 21392377407275081 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+21)*2) - 19140590478360621 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+25)*2) - 23362779553792082 ) == 0 && s.__nc8d19c0233e2ff22d8e08c18(29)){
					s.__nfbf985a0b409cfd823ca7453 += 29;
					bool bChildEndTag;
					obj.m_DESTINATION_PHYSICAL_ADDRESS = MAC_ADDRESS_STRING.occ(s, out bChildEndTag);
					if (bChildEndTag) {
						s.__n25847212264bcb4a2fbc2383(31);
						// The closing test covers 30 units: one uint of 2 plus seven longs of 4.
						if ( (*(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) - 3080252 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+2)*2) - 23644254530502724 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) - 23644177221681225 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+10)*2) - 12666708964606025 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+14)*2) - 23362805323792464 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+18)*2) - 21392377407275081 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+22)*2) - 19140590478360621 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+26)*2) - 23362779553792082 ) != 0) {
							s.__ne0e72642323c3b9944a1ee93("DESTINATION-PHYSICAL-ADDRESS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 30;
						if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 62 ) {
							s.__nfbf985a0b409cfd823ca7453++;
						}else {
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FUP-DATA-ID-LISTS";
				s.__n25847212264bcb4a2fbc2383(19);
				// The match covers 18 code units: 1, four longs of 4, and 1.
				if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 60 && *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) == 65  && ( *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+1)*2) - 12666717554933830 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+5)*2) - 18296234267705412 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+9)*2) - 12666666014539821 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+13)*2) - 23644254530764876 | *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+17)*2) - 83 ) == 0 && s.__nc8d19c0233e2ff22d8e08c18(18)){
					s.__nfbf985a0b409cfd823ca7453 += 18;
					bool bChildEndTag;
					// The result is stored directly in the list wrapper field. Any items inside
					// are read by gfw on the shared scanner.
					obj.m_FUP_DATA_ID_LISTS = ETH_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS.gfw(s, out bChildEndTag);
					if (bChildEndTag) {
						s.__n25847212264bcb4a2fbc2383(20);
						// The closing test covers 19 units, which equals the cursor step that
						// follows.
						if ( (*(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) - 3080252 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+2)*2) - 12666717554933830 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) - 18296234267705412 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+10)*2) - 12666666014539821 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+14)*2) - 23644254530764876 | *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+18)*2) - 83 ) != 0) {
							s.__ne0e72642323c3b9944a1ee93("FUP-DATA-ID-LISTS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 19;
						if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 62 ) {
							s.__nfbf985a0b409cfd823ca7453++;
						}else {
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MANAGED-COUPLING-PORTS";
				s.__n25847212264bcb4a2fbc2383(24);
				// The match covers 23 code units: 1, five longs of 4, and a final uint of 2.
				if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 60 && *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) == 69  && ( *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+1)*2) - 18296208497901645 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+5)*2) - 12666666014277703 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+9)*2) - 22518363214250051 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+13)*2) - 19985058358689868 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+17)*2) - 23081287397933101 | *(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+21)*2) - 5439572 ) == 0 && s.__nc8d19c0233e2ff22d8e08c18(23)){
					s.__nfbf985a0b409cfd823ca7453 += 23;
					bool bChildEndTag;
					obj.m_MANAGED_COUPLING_PORTS = ETH_GLOBAL_TIME_DOMAIN_PROPSMANAGED_COUPLING_PORTS.gfy(s, out bChildEndTag);
					if (bChildEndTag) {
						s.__n25847212264bcb4a2fbc2383(25);
						// The closing test covers 24 units, which equals the cursor step that
						// follows.
						if ( (*(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) - 3080252 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+2)*2) - 18296208497901645 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) - 12666666014277703 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+10)*2) - 22518363214250051 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+14)*2) - 19985058358689868 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+18)*2) - 23081287397933101 | *(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+22)*2) - 5439572 ) != 0) {
							s.__ne0e72642323c3b9944a1ee93("MANAGED-COUPLING-PORTS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 24;
						if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 62 ) {
							s.__nfbf985a0b409cfd823ca7453++;
						}else {
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MESSAGE-COMPLIANCE";
				s.__n25847212264bcb4a2fbc2383(20);
				// The match covers 19 code units: 1, four longs of 4, and a final uint of 2.
				if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 60 && *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) == 71  && ( *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+1)*2) - 23362779553792077 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+5)*2) - 12666670309376065 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+9)*2) - 22518328854511683 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+13)*2) - 21955327361089612 | *(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+17)*2) - 4522051 ) == 0 && s.__nc8d19c0233e2ff22d8e08c18(19)){
					s.__nfbf985a0b409cfd823ca7453 += 19;
					bool bChildEndTag;
					// The value is read by nzv, which returns the enum wrapper type held in
					// m_MESSAGE_COMPLIANCE.
					obj.m_MESSAGE_COMPLIANCE = ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM.nzv(s, out bChildEndTag);
					if (bChildEndTag) {
						s.__n25847212264bcb4a2fbc2383(21);
						// The closing test covers 20 units, which equals the cursor step that
						// follows.
						if ( (*(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) - 3080252 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+2)*2) - 23362779553792077 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) - 12666670309376065 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+10)*2) - 22518328854511683 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+14)*2) - 21955327361089612 | *(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+18)*2) - 4522051 ) != 0) {
							s.__ne0e72642323c3b9944a1ee93("MESSAGE-COMPLIANCE");
						}
						s.__nfbf985a0b409cfd823ca7453 += 20;
						if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 62 ) {
							s.__nfbf985a0b409cfd823ca7453++;
						}else {
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VLAN-PRIORITY";
				s.__n25847212264bcb4a2fbc2383(15);
				// This is the last slot. The match covers 14 code units: 1, three longs of 4, and
				// 1.
				if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 60 && *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) == 80  && ( *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+1)*2) - 21955327361286230 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+5)*2) - 20548025492439085 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+9)*2) - 23644211581681743 | *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+13)*2) - 89 ) == 0 && s.__nc8d19c0233e2ff22d8e08c18(14)){
					s.__nfbf985a0b409cfd823ca7453 += 14;
					bool bChildEndTag;
					obj.m_VLAN_PRIORITY = POSITIVE_INTEGER.odk(s, out bChildEndTag);
					if (bChildEndTag) {
						s.__n25847212264bcb4a2fbc2383(16);
						// The closing test covers 15 units, which equals the cursor step that
						// follows.
						if ( (*(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) - 3080252 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+2)*2) - 21955327361286230 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+6)*2) - 20548025492439085 | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+10)*2) - 23644211581681743 | *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)(s.__nfbf985a0b409cfd823ca7453+14)*2) - 89 ) != 0) {
							s.__ne0e72642323c3b9944a1ee93("VLAN-PRIORITY");
						}
						s.__nfbf985a0b409cfd823ca7453 += 15;
						if ( *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + (nint)s.__nfbf985a0b409cfd823ca7453*2) == 62 ) {
							s.__nfbf985a0b409cfd823ca7453++;
						}else {
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// The final pop, followed by one more __n5e747b5623309ecb8547ce49 call, mirrors
				// the steps that began each slot.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}else {
				// With no child content to scan, the only step taken is the same scanner call that
				// starts each slot.
				s.__n5e747b5623309ecb8547ce49();
			}
			// Any slot that did not match leaves its field null, so callers must handle a missing
			// child.
			return obj;
		}
	}
}

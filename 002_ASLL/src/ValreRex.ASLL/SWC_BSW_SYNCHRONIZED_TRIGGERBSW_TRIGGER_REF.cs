/*
 * Converts two model types to XML text and parses them back: a reference element with a DEST
 * attribute, optional attributes and text content, and a container element with S and T attributes
 * and three optional child objects. Writing goes through each class's internal writer, which emits
 * the opening tag with its attributes, then the content, then a closing call; the public ToXml
 * then appends CR LF. The container writes its children by calling their ToXml. Reading starts in
 * FromXml, which creates a scanner and disposes it after ___metafromxml has used it.
 * ___metafromxml compares raw characters at the scanner's cursor and moves that cursor itself. The
 * container's reader calls the reference's reader and two other types' readers on the same
 * scanner, so the cursor and the depth-indexed name array are state shared across those calls.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_BSW_SYNCHRONIZED_TRIGGERBSW_TRIGGER_REF;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/*****************/
	/* AR REF CLASSE */
	/*****************/
	public class SWC_BSW_SYNCHRONIZED_TRIGGERBSW_TRIGGER_REF : ARRefBase
		{
		/// <summary>
		/// Enum value written as the DEST attribute by indexing c.e.dt, and read back by passing
		/// c.e.dt to the scanner. The reader throws ME0015 when DEST is absent.
		/// </summary>
		protected TRIGGER__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content between the opening and closing tags. A null value writes nothing, and the
		/// reader sets it only when bScanEndTag comes out true.
		/// </summary>
		protected string m_Value;

		public TRIGGER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// Public writer: it runs d.h.oop.__n27e57941036901c1dd22e0d4, then the internal writer,
		/// then appends a CR LF pair, so each element ends its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
			{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\x0D', '\x0A');
			}
		/// <summary>
		/// Writes one element in this order: the opening tag (with xsi:type only when the caller's
		/// expected type differs), the attributes whose fields are set, the text value, then the
		/// closing call with the same sTag.
		/// </summary>
		internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
			{
			// Size estimate built before any output: fixed counts for each piece of markup, plus
			// each present string's length shifted left by 3, that is times 8. Example: tag
			// BSW-TRIGGER-REF (15 chars) with every optional string null gives
			// 5+15+8+7+5+5+8+19+9+43+12 = 136. Setting S to a 2-char value adds 16, for 152.
			int size =
				5 // <*_REF>\x0d\x0a
				+ sTag.Length
				+ 8 // \x09<DEST>
				+ 7 // <DEST>
				+ 5 // </DEST>
				+ (m_S != null ? m_S.Length << 3 : 0)
				+ 5 // </S>
				+ (m_T != null ? m_T.Length << 3 : 0)
				+ 8 // </T>
				+ (m_BASE != null ? m_BASE.Length << 3 : 0)
				+ 19 // </BLUEPRINT-VALUE>
				+ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0)
				+9//</INDEX>
				
				+ (m_INDEX != null ? m_INDEX.Length << 3 : 0)
				+ 43 // </Xxx-REF>...\x0a\x0d
				+ 12; // <!--...-----
			// The estimate is handed to the writer before the first character is written.
			sbXml.__n25847212264bcb4a2fbc2383((uint)size);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is left out when the caller already expects this type, as the container
			// does when it writes this reference.
			if (sType != @"SWC-BSW-SYNCHRONIZED-TRIGGERBSW-TRIGGER-REF")
				{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SWC-BSW-SYNCHRONIZED-TRIGGERBSW-TRIGGER-REF\"");
				}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// DEST text is looked up only when the enum's integer value is below 1. Any other
			// value leaves the attribute as an empty pair of quotes.
			if ((int)m_DEST < 1)
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.dt[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when its field is non-null, in the fixed
			// order S, T, BASE, BLUEPRINT-VALUE, INDEX. Field values go through
			// __n3a49d911419a67196df561c9, while fixed markup uses __n34ba19e9bfdbd1b774bd8080.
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
			
			
			// A null value gives an element with no text between the tags. The closing call runs
			// in either case.
			if (m_Value != null)
				{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
				}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
			
			}
		/* FromXml */
		public static SWC_BSW_SYNCHRONIZED_TRIGGERBSW_TRIGGER_REF FromXml(string sXml)
		{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		// The scanner is created for the named element and disposed by the using block after the
		// single parse. The end-tag flag returned by ___metafromxml is thrown away here.
		using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "BSW-TRIGGER-REF", false))
		return SWC_BSW_SYNCHRONIZED_TRIGGERBSW_TRIGGER_REF.___metafromxml(s, out var bScanEndTag);
		}
/// <summary>
/// Reads attributes in any order, requires DEST, then reads text content only when bScanEndTag
/// comes out true. When the container calls this, it has already moved the cursor past the opening
/// tag name. It then uses bScanEndTag to decide whether to match a closing tag.
/// </summary>
unsafe internal static SWC_BSW_SYNCHRONIZED_TRIGGERBSW_TRIGGER_REF ___metafromxml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
		var swc_bsw_synchronized_triggerbsw_trigger_ref = new SWC_BSW_SYNCHRONIZED_TRIGGERBSW_TRIGGER_REF();
		// One flag per attribute, so a second occurrence throws ME0045 instead of overwriting the
		// first.
		bool __DESTfound = false;
		bool __Sfound = false;
		bool __Tfound = false;
		bool __BASEfound = false;
		bool __BLUEPRINT_VALUEfound = false;
		bool __INDEXfound = false;


		// Each pass matches at most one attribute and then continues. The loop ends only at the
		// terminating check below, so the order of attributes in the input does not matter.
		while (true)
			{
			// These scanner calls run at the top of every pass, before any comparison. The count
			// 16 equals the widest comparison below: BLUEPRINT-VALUE, at 16 units.
			s.__n5e747b5623309ecb8547ce49();
			s.__n25847212264bcb4a2fbc2383(16);
			// The candidate attribute name is stored on the scanner before each test and set back
			// to null after the loop. The name passed to each exception matches it.
			s.__n24ab43d3dfc57203cd8291af = "DEST";
			// Matches by reading raw 2-byte units at the cursor. One unit at offset 1 is tested
			// first. Then a 64-bit read of units 0-3 and a 16-bit read of unit 4 are each compared
			// by subtraction. OR-ing the differences gives zero only when every part equals its
			// constant.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 69
				&& ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 23644254530502724L
				| ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - 61)) == 0)
				{
				// Moves past the 5 units just compared (4 from the long read, 1 from the ushort
				// read), so the value reader starts right after them.
				s.__nfbf985a0b409cfd823ca7453 += 5;
				// The duplicate check comes after the advance, so the exception receives
				// __nc56c8504fd170a4b9af90909 as it stands after the cursor has moved.
				if (__DESTfound)
					throw new XmlScanException(Error.ME0045, "DEST", s.__nc56c8504fd170a4b9af90909);
				// The scanner call's result is cast to the enum. The writer indexes c.e.dt with
				// that same integer value.
				swc_bsw_synchronized_triggerbsw_trigger_ref.m_DEST = (TRIGGER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.dt);
				__DESTfound = true;
				continue;
				}
			s.__n24ab43d3dfc57203cd8291af = "S";
			// A 32-bit read covers two units, so S and T each move the cursor by 2.
			if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
				{
				s.__nfbf985a0b409cfd823ca7453 += 2;
				if (__Sfound)
					throw new XmlScanException(Error.ME0045, "S", s.__nc56c8504fd170a4b9af90909);
				swc_bsw_synchronized_triggerbsw_trigger_ref.m_S = s.__n895a7a184db74916e849a5ff();
				__Sfound = true;
				continue;
				}
			s.__n24ab43d3dfc57203cd8291af = "T";
			if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
				{
				s.__nfbf985a0b409cfd823ca7453 += 2;
				if (__Tfound)
					throw new XmlScanException(Error.ME0045, "T", s.__nc56c8504fd170a4b9af90909);
				swc_bsw_synchronized_triggerbsw_trigger_ref.m_T = s.__n895a7a184db74916e849a5ff();
				__Tfound = true;
				continue;
				}
			s.__n24ab43d3dfc57203cd8291af = "BASE";
			// BASE uses the same 5-unit layout as DEST, with its own constants.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 65
				&& ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 19422129879580738L
				| ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - 61)) == 0)
				{
				s.__nfbf985a0b409cfd823ca7453 += 5;
				if (__BASEfound)
					throw new XmlScanException(Error.ME0045, "BASE", s.__nc56c8504fd170a4b9af90909);
				swc_bsw_synchronized_triggerbsw_trigger_ref.m_BASE = s.__n895a7a184db74916e849a5ff();
				__BASEfound = true;
				continue;
				}
			s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
			// BLUEPRINT-VALUE needs four 64-bit reads covering units 0-15, hence the advance of
			// 16.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 76
				&& ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 19422138470236226L
				| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - 21955361721417808L
				| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 8) * 2))) - 18296242856329300L
				| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12) * 2))) - 17170269937664076L)
				== 0)
				{
				s.__nfbf985a0b409cfd823ca7453 += 16;
				if (__BLUEPRINT_VALUEfound)
					throw new XmlScanException(Error.ME0045, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
				swc_bsw_synchronized_triggerbsw_trigger_ref.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
				__BLUEPRINT_VALUEfound = true;
				continue;
				}
			s.__n24ab43d3dfc57203cd8291af = "INDEX";
			// INDEX uses one 64-bit read and one 32-bit read: 4 + 2 = 6 units.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 78
				&& ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 19422065455923273L
				| ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - 3997784))
				== 0)
				{
				s.__nfbf985a0b409cfd823ca7453 += 6;
				if (__INDEXfound)
					throw new XmlScanException(Error.ME0045, "INDEX", s.__nc56c8504fd170a4b9af90909);
				swc_bsw_synchronized_triggerbsw_trigger_ref.m_INDEX = s.__n895a7a184db74916e849a5ff();
				__INDEXfound = true;
				continue;
				}
			// When no attribute test matched, the loop stops if the cursor is at either of the two
			// end codes. Otherwise the unmatched text reaches __n81a45d805e05f83160c284ff instead
			// of being stored.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62
				|| (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 47
					&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 62))
				break;
			s.__n81a45d805e05f83160c284ff();
			}
		s.__n24ab43d3dfc57203cd8291af = null;
		// DEST is mandatory. Because the check runs after the loop, a missing DEST is reported
		// only after all attributes have been scanned.
		if (!__DESTfound)
			throw new XmlScanException(Error.ME0015, "SWC-BSW-SYNCHRONIZED-TRIGGERBSW-TRIGGER-REF", s.__nc56c8504fd170a4b9af90909);
		// bScanEndTag starts as true. If the cursor is on the single-unit end code, the cursor
		// steps over it and the flag stays true. Otherwise the flag comes from
		// __nfe493f531edc16447b242354.
		bScanEndTag = true;
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
			{
			s.__nfbf985a0b409cfd823ca7453++;
			}
		else
			bScanEndTag = s.__nfe493f531edc16447b242354();
		if (bScanEndTag)
			{
			string s1 = s.__n07a82d4871b7af9b64a27f37();
			// m_Value is assigned only on this branch, from two scanner results joined in order.
			// When bScanEndTag is false, m_Value stays null.
			swc_bsw_synchronized_triggerbsw_trigger_ref.m_Value = s1 + s.__n2b556f842dd784d15915e97c();
			s.__n5e747b5623309ecb8547ce49();
			}
		else
			{
			s.__n5e747b5623309ecb8547ce49();
			}
		// Both branches call __n5e747b5623309ecb8547ce49 before returning, so the caller resumes
		// after the same trailing step either way.
		return swc_bsw_synchronized_triggerbsw_trigger_ref;
		}
		/// <summary>
		/// Parameterless constructor used by ___metafromxml. Fields start at their defaults, so
		/// m_DEST is 0 until it is parsed or set.
		/// </summary>
		public SWC_BSW_SYNCHRONIZED_TRIGGERBSW_TRIGGER_REF()
			{
			}
		}
		/* END CLASSE */

	/**********************/
	/* AR OBJECT CLASSE */
	/**********************/
	public partial class SWC_BSW_SYNCHRONIZED_TRIGGER : ARObjectBase
		{
		/// <summary>
		/// Optional child written under the tag BSW-TRIGGER-REF. Null means the child is left out
		/// on output, and it stays null when parsing does not match it.
		/// </summary>
		protected SWC_BSW_SYNCHRONIZED_TRIGGERBSW_TRIGGER_REF m_BSW_TRIGGER_REF;
		/// <summary>
		/// Optional child written as SWC-TRIGGER-IREF and parsed by
		/// P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF.jcg.
		/// </summary>
		protected P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF m_SWC_TRIGGER_IREF;
		/// <summary>
		/// Optional child written as VARIATION-POINT and parsed by VARIATION_POINT.afy. It is the
		/// last child when writing and when reading.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		public SWC_BSW_SYNCHRONIZED_TRIGGERBSW_TRIGGER_REF BSW_TRIGGER_REF { get { return m_BSW_TRIGGER_REF; } set { m_BSW_TRIGGER_REF = value; } }
		public P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF SWC_TRIGGER_IREF { get { return m_SWC_TRIGGER_IREF; } set { m_SWC_TRIGGER_IREF = value; } }
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

		/// <summary>
		/// Same public shape as the reference: the d.h.oop call, the internal writer, then CR LF
		/// after the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
			{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\x0D', '\x0A');
			}
		internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
			{
			// The estimate covers only the tag and the S and T attributes. The reference child
			// computes its own estimate in its writer. Example: tag SWC-BSW-SYNCHRONIZED-TRIGGER
			// (28 chars) with S and T null gives 5+28+5+5+28+12 = 83; a 3-char T adds 24, for 107.
			int size =
				5 // <*>\x0d\x0a
				+ sTag.Length
				+ 5 // </S>
				+ (m_S != null ? m_S.Length << 3 : 0)
				+ 5 // </T>
				+ (m_T != null ? m_T.Length << 3 : 0)
				+ 28 // </*-REF>...
				+ 12; // <!--...-----
			sbXml.__n25847212264bcb4a2fbc2383((uint)size);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (sType != @"SWC-BSW-SYNCHRONIZED-TRIGGER")
				{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SWC-BSW-SYNCHRONIZED-TRIGGER\"");
				}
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
			// The opening tag ends with CR LF, so the first child starts on its own line. The
			// reference child's ToXml adds its own trailing CR LF.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\x0D', '\x0A');
			
			// Children are written in the same fixed order in which ___metafromxml checks for
			// them. Keep the two orders in step.
			if (m_BSW_TRIGGER_REF != null)
				{
				m_BSW_TRIGGER_REF.ToXml(sbXml, "BSW-TRIGGER-REF", "SWC-BSW-SYNCHRONIZED-TRIGGERBSW-TRIGGER-REF");
				}
			if (m_SWC_TRIGGER_IREF != null)
				{
				m_SWC_TRIGGER_IREF.ToXml(sbXml, "SWC-TRIGGER-IREF", "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF");
				}
			if (m_VARIATION_POINT != null)
				{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
				}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
			
			}
		/* FromXml */
		public static SWC_BSW_SYNCHRONIZED_TRIGGER FromXml(string sXml)
		{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		// Same pattern as the reference's FromXml, with the container's element name passed to the
		// scanner.
		using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SWC-BSW-SYNCHRONIZED-TRIGGER", false))
		return SWC_BSW_SYNCHRONIZED_TRIGGER.___metafromxml(s, out var bScanEndTag);
		}
/// <summary>
/// Reads the S and T attributes with the same loop as the reference. Then, only when bScanEndTag is
/// true, it tries each child once, in the order BSW-TRIGGER-REF, SWC-TRIGGER-IREF, VARIATION-POINT.
/// A child that does not match at its turn is not tried again and stays null. No attribute or child
/// is required.
/// </summary>
unsafe internal static SWC_BSW_SYNCHRONIZED_TRIGGER ___metafromxml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
		var swc_bsw_synchronized_trigger = new SWC_BSW_SYNCHRONIZED_TRIGGER();
		bool __Sfound = false;
		bool __Tfound = false;


		while (true)
			{
			s.__n5e747b5623309ecb8547ce49();
			// The count 2 equals the widest attribute comparison in this loop, a single 32-bit
			// read.
			s.__n25847212264bcb4a2fbc2383(2);
			s.__n24ab43d3dfc57203cd8291af = "S";
			if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
				{
				s.__nfbf985a0b409cfd823ca7453 += 2;
				if (__Sfound)
					throw new XmlScanException(Error.ME0045, "S", s.__nc56c8504fd170a4b9af90909);
				swc_bsw_synchronized_trigger.m_S = s.__n895a7a184db74916e849a5ff();
				__Sfound = true;
				continue;
				}
			s.__n24ab43d3dfc57203cd8291af = "T";
			if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
				{
				s.__nfbf985a0b409cfd823ca7453 += 2;
				if (__Tfound)
					throw new XmlScanException(Error.ME0045, "T", s.__nc56c8504fd170a4b9af90909);
				swc_bsw_synchronized_trigger.m_T = s.__n895a7a184db74916e849a5ff();
				__Tfound = true;
				continue;
				}
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62
				|| (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 47
					&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 62))
				break;
			s.__n81a45d805e05f83160c284ff();
			}
		s.__n24ab43d3dfc57203cd8291af = null;
		bScanEndTag = true;
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
			{
			s.__nfbf985a0b409cfd823ca7453++;
			}
		else
			bScanEndTag = s.__nfe493f531edc16447b242354();
		// Children are read only when bScanEndTag is true. Otherwise all three child fields stay
		// null.
		if (bScanEndTag)
			{
			s.__n5e747b5623309ecb8547ce49();
			// The depth counter is raised and the expected child name is stored at that depth
			// before matching. It is lowered again after the block whether or not the child
			// matched, so the counter is unchanged across each child block.
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-TRIGGER-REF";
			s.__n25847212264bcb4a2fbc2383(17);
			// The opening test checks units 0 and 1 one at a time. It then compares units 1-15
			// using three 64-bit reads, one 32-bit read and one 16-bit read. That makes 16 units,
			// matching both the 16 passed to __nc8d19c0233e2ff22d8e08c18 and the cursor advance.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 66
				&& (((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 12666747619573826L
					| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 19985036884443220L
					| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 12666726143819847L
					| ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 4522066)
					| ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 15) * 2))) - 70)))
				== 0)
				if (s.__nc8d19c0233e2ff22d8e08c18(16))
					{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					// The child reader continues on the shared scanner. Its out flag decides
					// whether a closing tag is matched next.
					swc_bsw_synchronized_trigger.m_BSW_TRIGGER_REF = SWC_BSW_SYNCHRONIZED_TRIGGERBSW_TRIGGER_REF.___metafromxml(s, out var __indiRefresult);
					if (__indiRefresult)
						{
						s.__n25847212264bcb4a2fbc2383(18);
						// The closing test spans 17 units: a 32-bit read of units 0-1, then the
						// same constants as the opening test, shifted by one unit. A mismatch
						// passes the child name to __ne0e72642323c3b9944a1ee93.
						if (((((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252)
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 12666747619573826L
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 19985036884443220L
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 12666726143819847L
							| ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 4522066)
							| ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 16) * 2))) - 70)))
							!= 0)
							s.__ne0e72642323c3b9944a1ee93("BSW-TRIGGER-REF");
						s.__nfbf985a0b409cfd823ca7453 += 17;
						// After the closing name, the single end code is stepped over directly.
						// Anything else goes to __nf4a8642634f5dd9ed1159f35.
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
			s.__n422bc3492ff34cb974613531--;

			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SWC-TRIGGER-IREF";
			s.__n25847212264bcb4a2fbc2383(18);
			// For SWC-TRIGGER-IREF, four 64-bit reads starting at unit 1 cover units 1-16. With
			// unit 0 that makes 17 units, and the closing test below covers 18.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 83
				&& (((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 12666661720490067L
					| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 19985036884443220L
					| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 12666726143819847L
					| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 19703544727863369L))
					== 0)
				if (s.__nc8d19c0233e2ff22d8e08c18(17))
					{
					s.__nfbf985a0b409cfd823ca7453 += 17;
					// Parsing is handed to P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF.jcg on the
					// same scanner. Its out flag is used the same way as the reference's.
					swc_bsw_synchronized_trigger.m_SWC_TRIGGER_IREF = P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF.jcg(s, out var swc_trigger_irefIndiRefresult);
					if (swc_trigger_irefIndiRefresult)
						{
						s.__n25847212264bcb4a2fbc2383(19);
						if (((((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252)
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 12666661720490067L
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 19985036884443220L
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 12666726143819847L
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 19703544727863369L))
							!= 0)
							s.__ne0e72642323c3b9944a1ee93("SWC-TRIGGER-IREF");
						s.__nfbf985a0b409cfd823ca7453 += 18;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
			s.__n422bc3492ff34cb974613531--;

			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
			s.__n25847212264bcb4a2fbc2383(17);
			// VARIATION-POINT uses the same layout as BSW-TRIGGER-REF, with 16 units for the
			// opening and 17 for the closing, but its own constants.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 86
				&& (((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 20548025491456086L
					| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 22236836698259521L
					| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 22236866760474702L
					| ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 5111881)
					| ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 15) * 2))) - 84)))
				== 0)
				if (s.__nc8d19c0233e2ff22d8e08c18(16))
					{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					swc_bsw_synchronized_trigger.m_VARIATION_POINT = VARIATION_POINT.afy(s, out var variation_pointIndiRefresult);
					if (variation_pointIndiRefresult)
						{
						s.__n25847212264bcb4a2fbc2383(18);
						if (((((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252)
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 20548025491456086L
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 22236836698259521L
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 22236866760474702L
							| ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 5111881)
							| ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 16) * 2))) - 84)))
							!= 0)
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						s.__nfbf985a0b409cfd823ca7453 += 17;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
			// Last depth decrement. The counter ends where it was before the children block.
			s.__n422bc3492ff34cb974613531--;

			// Both branches end with __n5e747b5623309ecb8547ce49 before returning, as in the
			// reference reader.
			s.__n5e747b5623309ecb8547ce49();
			}
		else
			{
			s.__n5e747b5623309ecb8547ce49();
			}
		return swc_bsw_synchronized_trigger;
		}
		/// <summary>
		/// Parameterless constructor used by ___metafromxml. All three child fields start as null.
		/// </summary>
		public SWC_BSW_SYNCHRONIZED_TRIGGER()
			{
			}
		}
		/* END CLASSE */
	}

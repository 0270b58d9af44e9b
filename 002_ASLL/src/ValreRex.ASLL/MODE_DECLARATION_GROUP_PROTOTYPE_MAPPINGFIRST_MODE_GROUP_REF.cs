/*
 * Holds one reference element with a required DEST enumeration, the optional string attributes S,
 * T, BASE, BLUEPRINT-VALUE and INDEX, and text content, and converts it to and from XML text.
 * ToXml has __n2db1beb22c24b1d2b270bcc3 write the start tag with the attributes that are set, the
 * content and the closing tag, then passes a line break to the writer. FromXml opens a scanner
 * over the input and hands it to iok. iok accepts attributes in any order by comparing 2-byte
 * characters at the scanner cursor, rejects duplicates and a missing DEST, and then reads the
 * content. Writer and reader cover the same fields, so a field added on one side needs matching
 * code on the other.
 */
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF;
using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ValreRex.Xml.Helper;
using d.h;


namespace ValreRex.ASLL
{
/// <summary>
/// <para>TPS: SoftwareComponentTemplate, AUTOSAR Release 4.1.3</para>
/// <para>Referable: &gt; Identifiable &gt; PackageableElement &gt; atpStructureElement</para><para>Derived: &gt; FIRST-MODE-GROUP-REF</para>
/// </summary>
	public partial class MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF : ARRefBase
{
	/// <summary>
	/// Backing field for DEST, the only attribute iok requires; ToXml always opens a DEST
	/// attribute, unlike the optional string attributes.
	/// </summary>
	protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM	m_DEST;
	/// <summary>
	/// <para>DEST (ISO-14977, Section 9.2.4.2): Destination Attribute</para>
	/// <para>Defines the type of an AR object which is referenced by the actual XML element.</para>
	/// 	<![CDATA[<!-- AUTOSAR Complex Type ARLiteral (c.e.eb) implemented as Enumeration. -->
	/// 	<!-- SimpleTypeStereotype: AttributeValueVariationPoint -->
	/// 	<!-- GroupAttr added to DEST from -->
	/// 	<!-- DEST from AUTOSAR Attribute DestinationRef-->
	///  ]]>
	/// </summary>
	public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
	/// <summary>
	/// Text content between the start and closing tags; ToXml writes no content for null, and iok
	/// leaves it null when the scanner reports no content.
	/// </summary>
	protected string	m_Value;
	/// <summary>
	/// <para>TPS: SoftwareComponentTemplate, AUTOSAR Release 4.1.3, Section 7.2.4.3, ARRef</para>
	/// <para>Reference to an atpPrototype on the owning M1 structure</para>
	/// 	<![CDATA[<!-- Datasource Config for Commas ARRef: {"<nonbreakingprefix>&ness;":1,"_ID":"_D_1478634947203_84263330208056"} -->]]>
	/// </summary>
	public string Value { get { return m_Value; } set { m_Value = value; } }

  /// <summary>
  /// <para>TPS: SoftwareComponentTemplate, AUTOSAR Release 4.1.3, Section 7.2.4.3, ARRef</para>
  /// <para>Writes an XmlBlock in AUTOSAR Format specific to MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF (S)</para>
  /// 	<![CDATA[<!-- Datasource Config for Commas ARRef: {"<nonbreakingprefix>&ness;":1,"_ID":"_D_1478634947203_84263330208056"} -->]]>
  /// </summary>
  /// <param name="sbXml">Append AUTOSAR xml to this StringBuilder instance.</param>
  /// <param name="sTag">String Literal identifying the XML Tag.</param>
  /// <param name="sType"><para>String Literal identifying the XSI Type.</para><para>Override with none-empty string for SERIALIZATION of sub-classes.</para></param>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
		d.h.oop.__n27e57941036901c1dd22e0d4();
		__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
		// The carriage return and line feed are passed to the writer only after the element is
		// complete, so they follow its closing tag.
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
  }

	/// <summary>
	/// Writes one element without the trailing line break. The attribute order is fixed: xsi:type
	/// if needed, DEST, then S, T, BASE, BLUEPRINT-VALUE and INDEX.
	/// </summary>
	internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size estimate is fixed counts for the markup plus 8 per character of each non-null
		// optional string. With sTag "FIRST-MODE-GROUP-REF" (20 characters) and every optional
		// string null: 5+20+8+32+5+5+8+19+9+60+12 = 183; an S of 10 characters adds 80, giving
		// 263.
		var capacity = 5+sTag.Length+8+32+5+(m_S != null ? (m_S.Length*8) : 0)+5+(m_T != null ? (m_T.Length*8) : 0)+8+(m_BASE != null ? (m_BASE.Length*8) : 0)+19+(m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length*8) : 0)+9+(m_INDEX != null ? (m_INDEX.Length*8) : 0)+60+12;
		sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);// 1
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');// 2
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		// xsi:type is written whenever sType differs from this exact name, including a null or
		// empty sType; only passing the name itself suppresses it.
		if (sType != "MODE-DECLARATION-GROUP-PROTOTYPE-MAPPINGFIRST-MODE-GROUP-REF")
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MODE-DECLARATION-GROUP-PROTOTYPE-MAPPINGFIRST-MODE-GROUP-REF\"");
		}
		sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");// 7
		// Only an enum value below 1 has its c.e.eb entry written; any other value leaves nothing
		// between the quotes, for example DEST 0 writes entry 0 while DEST 1 writes DEST="".
		if ((int)m_DEST < 1)
		{
			sbXml.__nb34cdb7d35bdf9c33b336216(c.e.eb[(int)m_DEST]);
		}
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');// 2

		// Each optional attribute appears only when its field is non-null; an empty string still
		// produces the attribute with an empty value.
		if (m_S != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");// 4
			sbXml.__n3a49d911419a67196df561c9(m_S);// 1, 1
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');// 1
		}
		if (m_T != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");// 4
			sbXml.__n3a49d911419a67196df561c9(m_T);// 1, 1
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');// 1
		}
		if (m_BASE != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");// 7
			sbXml.__n3a49d911419a67196df561c9(m_BASE);// 1, 1
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');// 1
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");// 18
			sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);// 1, 1
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');// 1
		}
		if (m_INDEX != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");// 8
			sbXml.__n3a49d911419a67196df561c9(m_INDEX);// 1, 1
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');// 1
		}
		// The start tag is always closed here and a closing tag always follows, so a null Value
		// still yields an element with an empty body.
		sbXml.__n34ba19e9bfdbd1b774bd8080('>');// 2

		if (m_Value != null)
		{
			sbXml.__n3a49d911419a67196df561c9(m_Value);
		}
		sbXml.__n6d83278b37037cb5896dce68(sTag); // TAG CLOSE: 5 + sTag.Length = 13
	}

	/// <summary>
  /// <para>TPS: SoftwareComponentTemplate, AUTOSAR Release 4.1.3, Section 7.2.4.3, ARRef</para>
  /// <para>Reed an XML text in AUTOSAR Format specific to MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF without knowing about the element name</para>
  /// 	<![CDATA[<!-- Datasource Config for Commas ARRef: {"<nonbreakingprefix>&ness;":1,"_ID":"_D_1478634947203_84263330208056"} -->]]>
  /// </summary>
  /// <param name="sXml">AUTOSAR model XML text</param>
	public static MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF FromXml(string sXml)
  {
		d.h.oop.__n27e57941036901c1dd22e0d4();
		// The scanner is created for the element name FIRST-MODE-GROUP-REF and disposed by the
		// using declaration when the method returns, also when iok throws.
		using var s = new global::Native.XmlStreamScanner(sXml, "FIRST-MODE-GROUP-REF", false);
		// Only the parsed object is returned; the bScanEndTag value is dropped.
		return iok(s, out bool bScanEndTag);
	}

	/// <summary>
	/// Builds a new instance from the scanner's current position. The buffer is read through raw
	/// pointers as 2-byte characters: the cursor __nfbf985a0b409cfd823ca7453 counts characters and
	/// is doubled for a byte offset, so a uint read covers 2 characters and a long read covers 4.
	/// </summary>
	internal static unsafe MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF iok(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF result = new MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF();
		// One flag per attribute, so a second occurrence throws HasTwoMatchingAttributes instead
		// of overwriting the first value; hasDest also drives the missing-attribute check after
		// the loop.
		bool hasDest = false, hasS = false, hasT = false, hasBase = false, hasBlueprintValue = false, hasIndex = false;// attribute guard variable
		while (true)
		{
			s.__n5e747b5623309ecb8547ce49();
			s.__n25847212264bcb4a2fbc2383(16);
			// The name under test is stored in __n24ab43d3dfc57203cd8291af before each comparison,
			// so during a value read it holds the attribute being read.
			s.__n24ab43d3dfc57203cd8291af = "DEST";
			// The one-character test short-circuits the &&, so the wide reads run only when it
			// passes; the wide part subtracts the expected constants and ORs the differences, so
			// the whole match is one comparison with zero.
			if ( // DEST
					*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 + 1) == 69
				&& ( // DEST
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))
						- (
							356486807620
						+	((long)'T' << 48)
						)
					| (uint)(
							*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 + 4)
						- 61
						)
					) == 0
			) {
				// The cursor moves past the name by its length plus one: 5 for DEST, 2 for S and
				// T, 5 for BASE, 16 for BLUEPRINT-VALUE, 6 for INDEX.
				s.__nfbf985a0b409cfd823ca7453 += 5;// DEST
				// The duplicate check sits after the cursor advance and before the value read, so
				// it throws before the second value is consumed.
				if (hasDest) throw new XmlScanException(Error.HasTwoMatchingAttributes, "DEST", s.__nc56c8504fd170a4b9af90909);
				result.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.eb);
				hasDest = true;
			}
			else
			{
				s.__n24ab43d3dfc57203cd8291af = "S";
				// S and T are one-character names, so one uint read covers the name and the next
				// character, and a single equality decides.
				if ( // S
						*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))
						== 3997779
				) {
					s.__nfbf985a0b409cfd823ca7453 += 2;// S
					if (hasS) throw new XmlScanException(Error.HasTwoMatchingAttributes, "S", s.__nc56c8504fd170a4b9af90909);
					result.m_S = s.__n895a7a184db74916e849a5ff();
					hasS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if ( // T
							*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))
							== 3997780
					) {
						s.__nfbf985a0b409cfd823ca7453 += 2;// T
						if (hasT) throw new XmlScanException(Error.HasTwoMatchingAttributes, "T", s.__nc56c8504fd170a4b9af90909);
						result.m_T = s.__n895a7a184db74916e849a5ff();
						hasT = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "BASE";
						// BASE and BLUEPRINT-VALUE are told apart first by the character at
						// cursor+1, where the two constants compared differ.
						if ( // BASE
								*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 + 1) == 65
							&& ( // BASE
									*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))
									- (
										356486545474
									+	((long)'E' << 48)
									)
								| (uint)(
										*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 + 4)
									- 61
									)
								) == 0
						) {
							s.__nfbf985a0b409cfd823ca7453 += 5;// BASE
							if (hasBase) throw new XmlScanException(Error.HasTwoMatchingAttributes, "BASE", s.__nc56c8504fd170a4b9af90909);
							result.m_BASE = s.__n895a7a184db74916e849a5ff();
							hasBase = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
							// Four long reads at offsets 0, 4, 8 and 12 cover 16 characters,
							// matching the advance of 16 below.
							if ( // BLUEPRINT-VALUE
									*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 + 1) == 76
								&& ( // BLUEPRINT-VALUE
										*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))
										- 19422138470236226
									|	*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))
										- 21955361721417808
									|	*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 8) * 2))
										- (
											18296242856329300
										)
									|	*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12) * 2))
										- (
											17170269937664076
										)
									) == 0
							) {
								s.__nfbf985a0b409cfd823ca7453 += 16;// BLUEPRINT-VALUE
								if (hasBlueprintValue) throw new XmlScanException(Error.HasTwoMatchingAttributes, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
								result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
								hasBlueprintValue = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "INDEX";
								// If INDEX also fails, the code checks for the end of the start
								// tag and leaves the loop; otherwise the skip call consumes the
								// unknown attribute and the next pass starts, so unknown
								// attributes raise no error.
								if ( // INDEX
										*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 + 1) == 78
									&& ( // INDEX
											*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))
											- 19422065455923273
										|	(uint)(
												*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))
												- 3997784
											)
										) == 0
								) {
									s.__nfbf985a0b409cfd823ca7453 += 6;// INDEX
									if (hasIndex) throw new XmlScanException(Error.HasTwoMatchingAttributes, "INDEX", s.__nc56c8504fd170a4b9af90909);
									result.m_INDEX = s.__n895a7a184db74916e849a5ff();
									hasIndex = true;
								}
								else
								{
									// process end tag
									if (			*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62
										|| (
												*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 47
											&&	*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((1 + s.__nfbf985a0b409cfd823ca7453) * 2)) == 62
										)
									) break;// end tag
									// skip
									s.__n81a45d805e05f83160c284ff();
								}
							}
						}
					}
				}
			}
		}
		s.__n24ab43d3dfc57203cd8291af = null;
		// A missing DEST makes parsing fail with MissingAttr naming this type.
		if (!hasDest) throw new XmlScanException(Error.MissingAttr, "MODE-DECLARATION-GROUP-PROTOTYPE-MAPPINGFIRST-MODE-GROUP-REF", s.__nc56c8504fd170a4b9af90909);
		// using MatchingEndTag
		bScanEndTag = true;
		// A match with this constant steps the cursor over it and leaves bScanEndTag true;
		// otherwise __nfe493f531edc16447b242354 decides, and its result is also returned through
		// the out parameter.
		if (	*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62
		) {
			s.__nfbf985a0b409cfd823ca7453++;
		} else
		if (true
			&& !(bScanEndTag = s.__nfe493f531edc16447b242354())
		) {
		}
		{
			// When bScanEndTag is true, Value is the two scanner results concatenated in that
			// order; when false, Value stays null. Both paths end with the call that starts each
			// attribute pass.
			if (bScanEndTag)
			{
				string s1 = s.__n07a82d4871b7af9b64a27f37();
				result.m_Value = s1 + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
		}
		return result;
	}

	/// <summary>
	/// <para>Default public Constructor</para>
	/// </summary>
	public MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF() { }

}
}

/*
 * Converts two AUTOSAR-style XML elements to and from objects: an outer
 * POST-BUILD-VARIANT-CRITERION-VALUE and the VARIANT-CRITERION-REF element it can contain. Writing
 * goes top-down: the outer ToXml opens its tag, writes its S and T attributes, and then calls each
 * present child's ToXml in the order reference, VALUE, ANNOTATIONS. Reading goes through the
 * static jsn and jsm routines, which share one scanner and move its character cursor forward. They
 * compare characters at that cursor through raw pointer reads and call the child parsers in the
 * same fixed order that writing uses. The public FromXml methods build the scanner; the internal
 * routines take an existing one, so a parent can hand its scanner to a child parser.
 */
using ValreRex.Xml.Dialects.File_POST_BUILD_VARIANT_CRITERION_VALUE;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Holds the VARIANT-CRITERION-REF child: a required DEST attribute, text content, and the
	/// optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes. Those five are not declared in
	/// this class, so they come from ARRefBase.
	/// </summary>
	public class POST_BUILD_VARIANT_CRITERION_VALUEVARIANT_CRITERION_REF : ARRefBase
	{
		/// <summary>
		/// Must be present when parsing; jsm throws Error._8245 when the DEST attribute is missing.
		/// </summary>
		protected ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM m_DEST;
		public ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		/// <summary>
		/// Text between the start and end tags. It stays null only when the element was parsed from
		/// a tag that did not need an end-tag scan, or when it was never set.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }
		#region ENUM
		#endregion
		/// <summary>
		/// Public entry point: calls the helper and then passes a CR LF pair to the writer, so each
		/// element written this way ends its own line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>
		/// Writes one element: the open tag, the attributes, the text and finally the call that
		/// takes sTag to finish the element. It adds no trailing line break, unlike ToXml.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// A length figure computed before any output and passed to the writer as a uint. Each
			// non-null attribute adds its length times 8. Example: sTag "VARIANT-CRITERION-REF"
			// (21 characters) with all attributes null gives 5+21+8+28+5+5+8+19+9+55+12 = 175; an
			// S of length 3 adds 24, for 199.
			int iXmlLength =
				5 + sTag.Length
				+ 8 + 28
				+ 5 + (m_S != null ? m_S.Length : 0) * 8
				+ 5 + (m_T != null ? m_T.Length : 0) * 8
				+ 8 + (m_BASE != null ? m_BASE.Length : 0) * 8
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length : 0) * 8
				+ 9 + (m_INDEX != null ? m_INDEX.Length : 0) * 8
				+ 55
				+ 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint) iXmlLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The parent passes exactly this type name, so nested output omits xsi:type. Any other
			// sType, such as a caller's own base-type name, makes the element carry an explicit
			// xsi:type attribute.
			if (sType != "POST-BUILD-VARIANT-CRITERION-VALUEVARIANT-CRITERION-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""POST-BUILD-VARIANT-CRITERION-VALUEVARIANT-CRITERION-REF""");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(@" DEST=""");
			// DEST is always written as an attribute. Text goes between its quotes only when the
			// integer value of m_DEST is below 1, and it comes from c.e.rc at that index;
			// otherwise the attribute is written with empty quotes.
			if ((int) m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.rc[(int) m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when non-null, in the fixed order S, T,
			// BASE, BLUEPRINT-VALUE, INDEX. Its value goes through a writer call separate from the
			// one used for literal markup.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" S=""");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" T=""");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" BASE=""");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" BLUEPRINT-VALUE=""");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" INDEX=""");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// A null Value produces nothing between the start tag and the closing call. A parsed
			// element with no text holds "" rather than null, and it is written the same way.
			if(m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Builds a scanner over the whole string with the root name "VARIANT-CRITERION-REF" and
		/// delegates to jsm. The end-tag flag is discarded here, and the using block disposes the
		/// scanner when parsing returns or throws.
		/// </summary>
		public static ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUEVARIANT_CRITERION_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "VARIANT-CRITERION-REF", false))
			{
				bool bScanEndTag;
				return ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUEVARIANT_CRITERION_REF.jsm(xs, out bScanEndTag);
			}
		}
		/// <summary>
		/// Parses the attributes, then the optional text. On entry the cursor must sit just after
		/// the tag name, because the parent advances past "&lt;VARIANT-CRITERION-REF" before
		/// calling. It reports through bScanEndTag whether an end tag remains for the caller to
		/// match.
		/// </summary>
		unsafe internal static ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUEVARIANT_CRITERION_REF jsm(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUEVARIANT_CRITERION_REF o = new ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUEVARIANT_CRITERION_REF();
			#region ATTRIBUTES
			// One flag per known attribute; each flag turns a repeated attribute into an
			// Error._8301 exception and lets DEST be checked as required after the loop.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			#endregion
			while (true)
			{
				// Each pass first calls the scanner, then passes 16, which equals the longest
				// cursor advance below (BLUEPRINT-VALUE). After that it tests the attribute names
				// in turn.
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				// Before each test this scanner field is set to the name being tested; it is reset
				// to null once the attribute loop ends.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The cursor field is a character index, and shifting it left by 1 turns it into a
				// byte offset from the base address, since each UTF-16 char takes two bytes. The
				// single-char check at offset 1 is tested first; the packed constants are then
				// subtracted and the differences OR-ed, so the result is zero only when every
				// compared piece matches. This test covers five characters, and the cursor moves
				// past all five.
				if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'E' && (*(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) - 23644254530502724L | (long) (((ulong) (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 4) << 1)))) - 61)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					// The cursor has already moved past the name when a duplicate is detected, and
					// the exception is thrown before the value is read.
					if (hasDest)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._8301, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					o.m_DEST = (ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.rc);
					hasDest = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// A single 32-bit read compares two characters at once, and a match advances
					// the cursor by 2. The T test below uses the same layout with a constant one
					// higher.
					if (*(uint*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == 3997779u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (hasS)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._8301, "S", s.__nc56c8504fd170a4b9af90909);
						}
						o.m_S = s.__n895a7a184db74916e849a5ff();
						hasS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == 3997780u)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (hasT)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._8301, "T", s.__nc56c8504fd170a4b9af90909);
							}
							o.m_T = s.__n895a7a184db74916e849a5ff();
							hasT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'A' && (*(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) - 19422129879580738L | (long) (((ulong) (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 4) << 1)))) - 61)) == 0L)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (hasBase)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._8301, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								o.m_BASE = s.__n895a7a184db74916e849a5ff();
								hasBase = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Four 64-bit reads compare sixteen characters at offsets 0, 4, 8
								// and 12. This is the widest test in the loop, and a match
								// advances the cursor by 16.
								if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'L' && (*(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) - 19422138470236226L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 21955361721417808L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 8) << 1)) - 18296242856329300L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 12) << 1)) - 17170269937664076L) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (hasBlueprintValue)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._8301, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									hasBlueprintValue = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'N' && (*(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) - 19422065455923273L | (long) (((ulong) (*(uint*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 4) << 1)))) - 3997784u)) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (hasIndex)
										{
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._8301, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										o.m_INDEX = s.__n895a7a184db74916e849a5ff();
										hasIndex = true;
									}
									else
									{
										// The loop leaves only through this break, when the cursor
										// is on '>' or on '/' followed by '>'. The cursor is not
										// moved here, so the code after the loop reads the same
										// character again.
										if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == '>' || *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == '/' && *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == '>')
										{
											break;
										}
										// Any text that matches none of the known names, and is
										// not a tag end, goes to this scanner call, and the loop
										// then starts again.
										s.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// Checked only after all attributes are read, so DEST may appear anywhere among them
			// but must be present.
			if (!hasDest)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._8245, "POST-BUILD-VARIANT-CRITERION-VALUEVARIANT-CRITERION-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// On '>' the cursor steps past it and the end-tag flag stays true. Otherwise the
			// cursor is on the '/' of "/>", and the flag comes from the scanner call.
			if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				// Both scanner results are concatenated. In C# a null operand in string + counts
				// as empty, so after this branch m_Value is never null; at minimum it is "".
				string sLeading = s.__n07a82d4871b7af9b64a27f37();
				o.m_Value = sLeading + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return o;
		}
		public POST_BUILD_VARIANT_CRITERION_VALUEVARIANT_CRITERION_REF()
		{
		}
		#region STANDARD_NESTED
		#endregion
		#region CUSTOM_NESTED
		#endregion
	}
	public partial class POST_BUILD_VARIANT_CRITERION_VALUE : ARObjectBase
	{
		/// <summary>
		/// Each of the three children is optional and null until parsed or set; ToXml skips null
		/// ones and jsn leaves them null when their start tag is not found.
		/// </summary>
		protected ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUEVARIANT_CRITERION_REF m_VARIANT_CRITERION_REF;
		public ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUEVARIANT_CRITERION_REF VARIANT_CRITERION_REF { get { return m_VARIANT_CRITERION_REF; } set { m_VARIANT_CRITERION_REF = value; } }
		protected ValreRex.ASLL.INTEGER_VALUE_VARIATION_POINT m_VALUE;
		public ValreRex.ASLL.INTEGER_VALUE_VARIATION_POINT VALUE { get { return m_VALUE; } set { m_VALUE = value; } }
		protected ValreRex.ASLL.ANNOTATIONS m_ANNOTATIONS;
		public ValreRex.ASLL.ANNOTATIONS ANNOTATIONS { get { return m_ANNOTATIONS; } set { m_ANNOTATIONS = value; } }
		#region ENUM
		#endregion
		/// <summary>
		/// Same shape as the reference's ToXml: helper first, then a CR LF pair. Children are
		/// written through this method, so each child also ends its own line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same idea as the reference's figure, but with only S and T counted. Example: the tag
			// "POST-BUILD-VARIANT-CRITERION-VALUE" (34 characters) with S and T null gives
			// 5+34+5+5+5+34+12 = 100.
			int iXmlLength =
				5 + sTag.Length
				+ 5
				+ 5 + (m_S != null ? m_S.Length : 0) * 8
				+ 5 + (m_T != null ? m_T.Length : 0) * 8
				+ 34
				+ 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint) iXmlLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (sType != "POST-BUILD-VARIANT-CRITERION-VALUE")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""POST-BUILD-VARIANT-CRITERION-VALUE""");
			}
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" S=""");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" T=""");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// The start tag is closed and followed by a line break before any child, so every
			// child begins on a new line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Children are written in the order jsn expects them: reference, VALUE, ANNOTATIONS.
			// The reference is passed its exact type name, so no xsi:type is added to it.
			if(m_VARIANT_CRITERION_REF != null)
			{
				m_VARIANT_CRITERION_REF.ToXml(sbXml, "VARIANT-CRITERION-REF", "POST-BUILD-VARIANT-CRITERION-VALUEVARIANT-CRITERION-REF");
			}
			if(m_VALUE != null)
			{
				m_VALUE.ToXml(sbXml, "VALUE", "INTEGER-VALUE-VARIATION-POINT");
			}
			if(m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Same pattern as the reference's FromXml, with the root name
		/// "POST-BUILD-VARIANT-CRITERION-VALUE"; it delegates to jsn.
		/// </summary>
		public static ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUE FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "POST-BUILD-VARIANT-CRITERION-VALUE", false))
			{
				bool bScanEndTag;
				return ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUE.jsn(xs, out bScanEndTag);
			}
		}
		/// <summary>
		/// Parses S and T with the same attribute loop as jsm, but has no required attribute. It
		/// then tries each child start tag once, in a fixed order, handing the shared scanner to
		/// that child's parser.
		/// </summary>
		unsafe internal static ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUE jsn(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUE o = new ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUE();
			#region ATTRIBUTES
			bool hasS = false;
			bool hasT = false;
			#endregion
			while (true)
			{
				// Passes 2 here, matching the two-character advance that S and T each use.
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(2);
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._8301, "S", s.__nc56c8504fd170a4b9af90909);
					}
					o.m_S = s.__n895a7a184db74916e849a5ff();
					hasS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == 3997780u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (hasT)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error._8301, "T", s.__nc56c8504fd170a4b9af90909);
						}
						o.m_T = s.__n895a7a184db74916e849a5ff();
						hasT = true;
					}
					else
					{
						if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == '>' || *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == '/' && *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == '>')
						{
							break;
						}
						s.__n81a45d805e05f83160c284ff();
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// A self-closing "/>" goes through the scanner call, and the children are read only
			// when that call returns true.
			bScanEndTag = true;
			if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == '>')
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
				// Before each child the counter is raised and the child's name is stored in the
				// array at the new position. It is lowered after the child, so one slot is reused
				// for VARIANT-CRITERION-REF, then VALUE, then ANNOTATIONS.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIANT-CRITERION-REF";
				//"<VARIANT-CRITERION-REF"
				s.__n25847212264bcb4a2fbc2383(23);
				// Passes 23, one more than the 22 characters this match consumes. The test checks
				// '<' and the character at offset 3 first, then compares the rest with packed
				// reads, and the extra scanner call with 22 must also succeed. Only then is the
				// cursor advanced.
				if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == '<' && *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 3) << 1)) == 'R' && (*(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 20548025491456086L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 12666734734344257L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 23644211581681731L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 22236836698128453L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 17) << 1)) - 19422125583302734L | (long) (((ulong) (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 21) << 1)))) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(22u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 22u;
					bool bScanEndTag2;
					// The child parser receives the scanner with its cursor just past the tag
					// name, parses in place, and reports whether an end tag must be matched here.
					o.m_VARIANT_CRITERION_REF = ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUEVARIANT_CRITERION_REF.jsm(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						//"</VARIANT-CRITERION-REF"
						s.__n25847212264bcb4a2fbc2383(24);
						// The end tag is compared with the same packed reads as the start tag,
						// shifted by one for the slash. A mismatch goes to the scanner call with
						// the expected name, and the cursor then moves forward 23 characters
						// either way.
						if (((long) (((ulong) (*(uint*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)))) - 3080252u) | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 20548025491456086L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 12666734734344257L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 23644211581681731L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 22236836698128453L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 18) << 1)) - 19422125583302734L | (long) (((ulong) (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 22) << 1)))) - 70)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("VARIANT-CRITERION-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 23u;
						// After the end-tag name, '>' is stepped over directly; any other
						// character goes to the scanner call.
						if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// Lowers the counter raised for the reference child, whether or not that child was
				// found, and then raises it again for VALUE.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VALUE";
				//"<VALUE"
				s.__n25847212264bcb4a2fbc2383(7);
				// Passes 7, one more than the 6 characters consumed; the structure matches the
				// reference child test, with VALUE handed to INTEGER_VALUE_VARIATION_POINT.hrm.
				if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == '<' && *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 3) << 1)) == 'L' && (*(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 23925699442180182L | (long) (((ulong) (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 5) << 1)))) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(6u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 6u;
					bool bScanEndTag3;
					o.m_VALUE = ValreRex.ASLL.INTEGER_VALUE_VARIATION_POINT.hrm(s, out bScanEndTag3);
					if (bScanEndTag3)
					{
						//"</VALUE"
						s.__n25847212264bcb4a2fbc2383(8);
						if (((long) (((ulong) (*(uint*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)))) - 3080252u) | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 23925699442180182L | (long) (((ulong) (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 6) << 1)))) - 69)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("VALUE");
						}
						s.__nfbf985a0b409cfd823ca7453 += 7u;
						if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == '>')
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				//"<ANNOTATIONS"
				s.__n25847212264bcb4a2fbc2383(13);
				// Passes 13, one more than the 12 characters consumed. The test mixes 64-bit,
				// 32-bit and 16-bit reads to cover the name exactly, and a match goes to
				// ANNOTATIONS.ohw.
				if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == '<' && *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 3) << 1)) == 'N' && (*(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 22236858172702785L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 20548034081390676L | (long) (((ulong) (*(uint*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 9) << 1)))) - 5111887u) | (long) (((ulong) (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 11) << 1)))) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12u;
					bool bScanEndTag4;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bScanEndTag4);
					if (bScanEndTag4)
					{
						//"</ANNOTATIONS"
						s.__n25847212264bcb4a2fbc2383(14);
						if (((long) (((ulong) (*(uint*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)))) - 3080252u) | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 22236858172702785L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 20548034081390676L | (long) (((ulong) (*(uint*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 10) << 1)))) - 5111887u) | (long) (((ulong) (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453 + 12) << 1)))) - 83)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 13u;
						if (*(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (((long) s.__nfbf985a0b409cfd823ca7453) << 1)) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// Final lowering balances the last increment, so the counter ends where it was
				// before the children were scanned.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// The scanner call runs on both branches, so the cursor is treated the same way
				// whether or not children were read.
				s.__n5e747b5623309ecb8547ce49();
			}
			// Returns the object even when no children matched; any missing child stays null.
			return o;
		}
		public POST_BUILD_VARIANT_CRITERION_VALUE()
		{
		}
		#region STANDARD_NESTED
		#endregion
		#region CUSTOM_NESTED
		#endregion
	}
}

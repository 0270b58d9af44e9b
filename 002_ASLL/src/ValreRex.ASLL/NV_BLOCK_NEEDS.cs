/*
 * Converts an NV_BLOCK_NEEDS object to and from XML text. ToXml makes a check call and then hands
 * the work to an internal writer. That writer puts out the start tag with the optional S, T and
 * UUID attributes, then each non-null child in a fixed order, then the end tag. FromXml opens a
 * scanner over the input string and passes it to ivt, which reads the attributes in a loop and
 * then tries each child element in that same order, storing each match in the protected fields.
 * The property accessors read and write those same fields with no checks, so what a caller sets is
 * exactly what ToXml writes.
 */
using ValreRex.Xml.Dialects.File_NV_BLOCK_NEEDS;
using System;
using System.Runtime;
using ValreRex.Xml.Helper;
namespace ValreRex
{
	namespace ASLL
	{
		public partial class NV_BLOCK_NEEDS : ARIdentifiable
		{
			/// <summary>
			/// Child object written as SHORT-NAME-FRAGMENTS and read back by
			/// NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS.ivs. Unlike the other children, its ToXml takes
			/// only the writer and the tag, with no type name. A null value means the element is
			/// left out of the output.
			/// </summary>
			protected NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
			/// <summary>
			/// This and the other BOOLEAN fields, fourteen in all, are read by the same BOOLEAN.nvw
			/// call in ivt and written with the type name BOOLEAN. The writer skips a null field. A
			/// field whose element is absent from the input stays null after parsing, because ivt
			/// only assigns on a match.
			/// </summary>
			protected BOOLEAN m_CALC_RAM_BLOCK_CRC;
			protected BOOLEAN m_CHECK_STATIC_BLOCK_ID;
			/// <summary>
			/// Written as CYCLIC-WRITING-PERIOD with type name TIME-VALUE and read by
			/// TIME_VALUE.oha. It is null when the element is missing from the input.
			/// </summary>
			protected TIME_VALUE m_CYCLIC_WRITING_PERIOD;
			/// <summary>
			/// N_DATA_SETS, N_ROM_BLOCKS and WRITING_FREQUENCY share POSITIVE_INTEGER.odk as their
			/// reader and POSITIVE-INTEGER as their written type name. They differ only in element
			/// name.
			/// </summary>
			protected POSITIVE_INTEGER m_N_DATA_SETS;
			protected POSITIVE_INTEGER m_N_ROM_BLOCKS;
			/// <summary>
			/// Read by RAM_BLOCK_STATUS_CONTROL_ENUM.odq. Like every other field it is tested
			/// against null before writing, and null means the element is absent.
			/// </summary>
			protected RAM_BLOCK_STATUS_CONTROL_ENUM m_RAM_BLOCK_STATUS_CONTROL;
			protected BOOLEAN m_READONLY;
			/// <summary>
			/// Read by NV_BLOCK_NEEDS_RELIABILITY_ENUM.ocx and written as RELIABILITY with type
			/// name NV-BLOCK-NEEDS-RELIABILITY-ENUM.
			/// </summary>
			protected NV_BLOCK_NEEDS_RELIABILITY_ENUM m_RELIABILITY;
			protected BOOLEAN m_RESISTANT_TO_CHANGED_SW;
			protected BOOLEAN m_RESTORE_AT_START;
			protected BOOLEAN m_SELECT_BLOCK_FOR_FIRST_INIT_ALL;
			protected BOOLEAN m_STORE_AT_SHUTDOWN;
			protected BOOLEAN m_STORE_CYCLIC;
			protected BOOLEAN m_STORE_EMERGENCY;
			protected BOOLEAN m_STORE_IMMEDIATE;
			protected BOOLEAN m_USE_AUTO_VALIDATION_AT_SHUT_DOWN;
			protected BOOLEAN m_USE_CRC_COMP_MECHANISM;
			protected BOOLEAN m_WRITE_ONLY_ONCE;
			protected BOOLEAN m_WRITE_VERIFICATION;
			/// <summary>
			/// In the parser, WRITING-FREQUENCY and WRITING-PRIORITY use identical constants for
			/// their first two long compares. Only the third long onwards tells the two names
			/// apart.
			/// </summary>
			protected POSITIVE_INTEGER m_WRITING_FREQUENCY;
			/// <summary>
			/// Last child both written by ToXml and parsed by ivt. It is read by
			/// NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM.ocy.
			/// </summary>
			protected NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM m_WRITING_PRIORITY;
			/// <summary>
			/// Each property below only forwards to its field, with no validation, copying or
			/// change notification. Assigning null therefore drops that element from the next ToXml
			/// output, and the value a caller assigns is the instance the writer later serializes.
			/// </summary>
			public NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
			{
				get { return m_SHORT_NAME_FRAGMENTS; }
				set { m_SHORT_NAME_FRAGMENTS = value; }
			}
			public BOOLEAN CALC_RAM_BLOCK_CRC
			{
				get { return m_CALC_RAM_BLOCK_CRC; }
				set { m_CALC_RAM_BLOCK_CRC = value; }
			}
			public BOOLEAN CHECK_STATIC_BLOCK_ID
			{
				get { return m_CHECK_STATIC_BLOCK_ID; }
				set { m_CHECK_STATIC_BLOCK_ID = value; }
			}
			/// <summary>
			/// No unit conversion or range check happens here; the object is stored and later
			/// written exactly as given.
			/// </summary>
			public TIME_VALUE CYCLIC_WRITING_PERIOD
			{
				get { return m_CYCLIC_WRITING_PERIOD; }
				set { m_CYCLIC_WRITING_PERIOD = value; }
			}
			/// <summary>
			/// A POSITIVE_INTEGER object is stored as is; any range rule on its value is not
			/// enforced by this setter.
			/// </summary>
			public POSITIVE_INTEGER N_DATA_SETS
			{
				get { return m_N_DATA_SETS; }
				set { m_N_DATA_SETS = value; }
			}
			public POSITIVE_INTEGER N_ROM_BLOCKS
			{
				get { return m_N_ROM_BLOCKS; }
				set { m_N_ROM_BLOCKS = value; }
			}
			/// <summary>
			/// Setting this to null removes RAM-BLOCK-STATUS-CONTROL from the output; no default
			/// value is put in its place.
			/// </summary>
			public RAM_BLOCK_STATUS_CONTROL_ENUM RAM_BLOCK_STATUS_CONTROL
			{
				get { return m_RAM_BLOCK_STATUS_CONTROL; }
				set { m_RAM_BLOCK_STATUS_CONTROL = value; }
			}
			public BOOLEAN READONLY
			{
				get { return m_READONLY; }
				set { m_READONLY = value; }
			}
			public NV_BLOCK_NEEDS_RELIABILITY_ENUM RELIABILITY
			{
				get { return m_RELIABILITY; }
				set { m_RELIABILITY = value; }
			}
			public BOOLEAN RESISTANT_TO_CHANGED_SW
			{
				get { return m_RESISTANT_TO_CHANGED_SW; }
				set { m_RESISTANT_TO_CHANGED_SW = value; }
			}
			public BOOLEAN RESTORE_AT_START
			{
				get { return m_RESTORE_AT_START; }
				set { m_RESTORE_AT_START = value; }
			}
			public BOOLEAN SELECT_BLOCK_FOR_FIRST_INIT_ALL
			{
				get { return m_SELECT_BLOCK_FOR_FIRST_INIT_ALL; }
				set { m_SELECT_BLOCK_FOR_FIRST_INIT_ALL = value; }
			}
			public BOOLEAN STORE_AT_SHUTDOWN
			{
				get { return m_STORE_AT_SHUTDOWN; }
				set { m_STORE_AT_SHUTDOWN = value; }
			}
			public BOOLEAN STORE_CYCLIC
			{
				get { return m_STORE_CYCLIC; }
				set { m_STORE_CYCLIC = value; }
			}
			public BOOLEAN STORE_EMERGENCY
			{
				get { return m_STORE_EMERGENCY; }
				set { m_STORE_EMERGENCY = value; }
			}
			public BOOLEAN STORE_IMMEDIATE
			{
				get { return m_STORE_IMMEDIATE; }
				set { m_STORE_IMMEDIATE = value; }
			}
			public BOOLEAN USE_AUTO_VALIDATION_AT_SHUT_DOWN
			{
				get { return m_USE_AUTO_VALIDATION_AT_SHUT_DOWN; }
				set { m_USE_AUTO_VALIDATION_AT_SHUT_DOWN = value; }
			}
			public BOOLEAN USE_CRC_COMP_MECHANISM
			{
				get { return m_USE_CRC_COMP_MECHANISM; }
				set { m_USE_CRC_COMP_MECHANISM = value; }
			}
			public BOOLEAN WRITE_ONLY_ONCE
			{
				get { return m_WRITE_ONLY_ONCE; }
				set { m_WRITE_ONLY_ONCE = value; }
			}
			public BOOLEAN WRITE_VERIFICATION
			{
				get { return m_WRITE_VERIFICATION; }
				set { m_WRITE_VERIFICATION = value; }
			}
			public POSITIVE_INTEGER WRITING_FREQUENCY
			{
				get { return m_WRITING_FREQUENCY; }
				set { m_WRITING_FREQUENCY = value; }
			}
			/// <summary>
			/// Like all the setters above, this replaces the field reference outright. A value read
			/// from the getter is the same object the class holds, so changes made through it show
			/// up in the next ToXml.
			/// </summary>
			public NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM WRITING_PRIORITY
			{
				get { return m_WRITING_PRIORITY; }
				set { m_WRITING_PRIORITY = value; }
			}
			/// <summary>
			/// Public entry point for writing. The check call runs first, the internal routine
			/// produces the whole element, and two characters are passed to the writer after it.
			/// sTag becomes the element name. sType is compared with this class's own type name to
			/// decide whether an xsi:type attribute is needed.
			/// </summary>
			public override void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
			{
				// Runs before anything is passed to the writer, so if it throws, this call adds
				// nothing to sbXml.
				XmlHelperCheck.__n27e57941036901c1dd22e0d4 ();
				// The routine it calls is internal, so it can be called within the assembly
				// without this check and without the trailing characters that ToXml adds.
				__n2db1beb22c24b1d2b270bcc3 (sbXml, sTag, sType);
				// Carriage return and line feed are passed after the end tag only at this top
				// level. The internal routine itself finishes with the end-tag call.
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r', '\n');
			}
			/// <summary>
			/// Writes the start tag, attributes, children and end tag, in that order. The writer is
			/// shared and is only ever added to, so whatever it already holds stays in front of
			/// this element's text.
			/// </summary>
			internal void __n2db1beb22c24b1d2b270bcc3 (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
			{
				// Size figure: 5 plus the tag length, 5 plus eight per character of S, 5 plus
				// eight per character of T, 8 plus eight per character of UUID, then 14 and 12.
				// Example: tag NV-BLOCK-NEEDS (14 characters), S and T null, and a 3-character
				// UUID give 5+14+5+5+8+24+14+12 = 87. A null attribute still adds its fixed base.
				int nLengthOfAttrs = 5+sTag.Length + 5+(m_S != null?m_S.Length*8:0) + 5+(m_T != null?m_T.Length*8:0) + 8+(m_UUID != null?m_UUID.Length*8:0)+14+12;
				// The figure is cast to uint and handed to the writer before the first character
				// of the tag.
				sbXml.__n25847212264bcb4a2fbc2383((uint)nLengthOfAttrs);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
				// sTag comes from the caller, so the same object can be written under whatever
				// element name the calling code passes.
				sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);
				// The type attribute is added only when the sType passed in differs from this
				// class's own name. When sType already equals NV-BLOCK-NEEDS, nothing extra is
				// written.
				if (sType != "NV-BLOCK-NEEDS")
				{
					sbXml.__n34ba19e9bfdbd1b774bd8080 (" xsi:type=\"NV-BLOCK-NEEDS\"");
				}
				// Specified attributes
				{
				// S is written only when non-null. An empty string still produces the attribute,
				// with nothing between the quotes.
				if (m_S != null) {
					sbXml.__n34ba19e9bfdbd1b774bd8080 (" S=\"");
					// Attribute values go through sbXml.__n3a49d911419a67196df561c9, while the
					// fixed name and quote text around them goes through
					// __n34ba19e9bfdbd1b774bd8080. These values are also the only parts weighted
					// at eight per character in the size figure.
					sbXml.__n3a49d911419a67196df561c9 (m_S);
					sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');

				}
				}
				// Optional, implied attributes
				{
				// T and UUID are written after S, so the output attribute order is always S, T,
				// UUID, whatever order they had in the parsed input.
				if (m_T != null)
				{
					sbXml.__n34ba19e9bfdbd1b774bd8080 (" T=\"");
					sbXml.__n3a49d911419a67196df561c9 (m_T);
					sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
				}
				if (m_UUID != null)
				{
					sbXml.__n34ba19e9bfdbd1b774bd8080 (" UUID=\"");
					sbXml.__n3a49d911419a67196df561c9 (m_UUID);
					sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
				}
				}
				// The start tag is closed here on every path. No branch produces a self-closing
				// form, even when every child field is null.
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('>', '\r', '\n');
				// Complex elements.
// Subnodes
				if (m_SHORT_NAME != null)
				{
					// SHORT-NAME is the first child written, and the parser also expects it first.
					m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME", "IDENTIFIER");
				}
				if (m_SHORT_NAME_FRAGMENTS != null) {
					// Unlike the other children, no type name is passed here.
					m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS");
				}
				// LONG-NAME through ANNOTATIONS are written before the NV-specific children, in
				// the same sequence in which ivt tests for them.
				if (m_LONG_NAME != null)
				{
					m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
				}
				if (m_DESC != null)
				{
					// The type name passed here is MULTI-LANGUAGE-OVERVIEW-PARAGRAPH, matching the
					// reader MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa used in ivt.
					m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
				}
				if (m_CATEGORY != null)
				{
					m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING");
				}
				if (m_ADMIN_DATA != null)
				{
					m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA");
				}
				if (m_INTRODUCTION != null)
				{
					m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
				}
				if (m_ANNOTATIONS != null) {
					m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS");
				}
				// From here on, each NV-specific field is written in declaration order, which is
				// also alphabetical by element name and the order in which ivt tests them. ivt
				// looks at each child slot only once. If this sequence is changed without changing
				// ivt, a moved element will not be at the position where its block looks for it.
				if (m_CALC_RAM_BLOCK_CRC != null)
				{
					m_CALC_RAM_BLOCK_CRC.ToXml (sbXml, "CALC-RAM-BLOCK-CRC", "BOOLEAN");
				}
				if (m_CHECK_STATIC_BLOCK_ID != null)
				{
					m_CHECK_STATIC_BLOCK_ID.ToXml (sbXml, "CHECK-STATIC-BLOCK-ID", "BOOLEAN");
				}
				if (m_CYCLIC_WRITING_PERIOD != null)
				{
					m_CYCLIC_WRITING_PERIOD.ToXml (sbXml, "CYCLIC-WRITING-PERIOD", "TIME-VALUE");
				}
				// POSITIVE-INTEGER is the type name passed here, and also for N-ROM-BLOCKS and
				// WRITING-FREQUENCY.
				if (m_N_DATA_SETS != null)
				{
					m_N_DATA_SETS.ToXml (sbXml, "N-DATA-SETS", "POSITIVE-INTEGER");
				}
				if (m_N_ROM_BLOCKS != null)
				{
					m_N_ROM_BLOCKS.ToXml (sbXml, "N-ROM-BLOCKS", "POSITIVE-INTEGER");
				}
				if (m_RAM_BLOCK_STATUS_CONTROL != null)
				{
					m_RAM_BLOCK_STATUS_CONTROL.ToXml (sbXml, "RAM-BLOCK-STATUS-CONTROL", "RAM-BLOCK-STATUS-CONTROL-ENUM");
				}
				if (m_READONLY != null)
				{
					m_READONLY.ToXml (sbXml, "READONLY", "BOOLEAN");
				}
				// The type name here is NV-BLOCK-NEEDS-RELIABILITY-ENUM rather than the field's C#
				// type name.
				if (m_RELIABILITY != null)
				{
					m_RELIABILITY.ToXml (sbXml, "RELIABILITY", "NV-BLOCK-NEEDS-RELIABILITY-ENUM");
				}
				if (m_RESISTANT_TO_CHANGED_SW != null)
				{
					m_RESISTANT_TO_CHANGED_SW.ToXml (sbXml, "RESISTANT-TO-CHANGED-SW", "BOOLEAN");
				}
				if (m_RESTORE_AT_START != null)
				{
					m_RESTORE_AT_START.ToXml (sbXml, "RESTORE-AT-START", "BOOLEAN");
				}
				if (m_SELECT_BLOCK_FOR_FIRST_INIT_ALL != null)
				{
					m_SELECT_BLOCK_FOR_FIRST_INIT_ALL.ToXml (sbXml, "SELECT-BLOCK-FOR-FIRST-INIT-ALL", "BOOLEAN");
				}
				if (m_STORE_AT_SHUTDOWN != null)
				{
					m_STORE_AT_SHUTDOWN.ToXml (sbXml, "STORE-AT-SHUTDOWN", "BOOLEAN");
				}
				if (m_STORE_CYCLIC != null)
				{
					m_STORE_CYCLIC.ToXml (sbXml, "STORE-CYCLIC", "BOOLEAN");
				}
				if (m_STORE_EMERGENCY != null)
				{
					m_STORE_EMERGENCY.ToXml (sbXml, "STORE-EMERGENCY", "BOOLEAN");
				}
				if (m_STORE_IMMEDIATE != null)
				{
					m_STORE_IMMEDIATE.ToXml (sbXml, "STORE-IMMEDIATE", "BOOLEAN");
				}
				if (m_USE_AUTO_VALIDATION_AT_SHUT_DOWN != null)
				{
					m_USE_AUTO_VALIDATION_AT_SHUT_DOWN.ToXml (sbXml, "USE-AUTO-VALIDATION-AT-SHUT-DOWN", "BOOLEAN");
				}
				if (m_USE_CRC_COMP_MECHANISM != null)
				{
					m_USE_CRC_COMP_MECHANISM.ToXml (sbXml, "USE-CRC-COMP-MECHANISM", "BOOLEAN");
				}
				if (m_WRITE_ONLY_ONCE != null)
				{
					m_WRITE_ONLY_ONCE.ToXml (sbXml, "WRITE-ONLY-ONCE", "BOOLEAN");
				}
				if (m_WRITE_VERIFICATION != null)
				{
					m_WRITE_VERIFICATION.ToXml (sbXml, "WRITE-VERIFICATION", "BOOLEAN");
				}
				if (m_WRITING_FREQUENCY != null)
				{
					m_WRITING_FREQUENCY.ToXml (sbXml, "WRITING-FREQUENCY", "POSITIVE-INTEGER");
				}
				// Last child written, matching the last block in ivt.
				if (m_WRITING_PRIORITY != null)
				{
					m_WRITING_PRIORITY.ToXml (sbXml, "WRITING-PRIORITY", "NV-BLOCK-NEEDS-WRITING-PRIORITY-ENUM");
				}
				// The end tag uses the same sTag as the start tag, so the pair always has matching
				// names.
				sbXml.__n6d83278b37037cb5896dce68 (sTag);
			}
			/// <summary>
			/// Parses a complete string. The scanner is built with the expected root name
			/// NV-BLOCK-NEEDS and false. The using block disposes it whether ivt returns or throws.
			/// </summary>
			public static NV_BLOCK_NEEDS FromXml (string sXml)
			{
				// Same check call as in ToXml, made before any scanning begins.
				XmlHelperCheck.__n27e57941036901c1dd22e0d4 ();
				bool bScanEndtag;
				using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner (sXml, "NV-BLOCK-NEEDS", false))
				{
					// The flag from ivt tells whether child content was scanned. This entry point
					// discards it and returns only the object.
					return ivt (sr, out bScanEndtag);
				}
			}
			/// <summary>
			/// Reads one NV-BLOCK-NEEDS element through raw pointers into the scanner's character
			/// buffer. s.__nc02178d24f5ed778c06f45b1 is the base address and
			/// s.__nfbf985a0b409cfd823ca7453 is the current index in 16-bit units, so each address
			/// is base + index*2 (index 10 gives byte offset 20). Reads of ushort, uint and long
			/// cover one, two and four units. Attributes are read first, then the children in a
			/// fixed order.
			/// </summary>
			internal unsafe static NV_BLOCK_NEEDS ivt (global::Native.XmlStreamScanner s, out bool bScanEndTag)
			{
				// Every field starts null. Only what is matched in the input gets assigned, so any
				// absent optional child stays null in the returned object.
				var obj = new NV_BLOCK_NEEDS ();
				// One flag per attribute lets a repeated S, T or UUID be rejected instead of
				// silently overwriting the first value.
				bool bS = false;
				bool bT = false;
				bool bUUID = false;
				// Each pass handles one attribute or stops at the end of the start tag. The loop
				// exits only through the break below or an exception.
				while (true)
				{
					// This call starts each pass and is made again before each child block. Every
					// comparison below therefore starts at the position the scanner holds after
					// this call.
					s.__n5e747b5623309ecb8547ce49 ();
						// checking for attributes S, T, UUID
						s.__n25847212264bcb4a2fbc2383 (5);
						// The name is stored on the scanner before its test so that the
						// DuplicateAttribute exception can pass it on. As the tests fall through,
						// it is overwritten with T and then UUID.
						s.__n24ab43d3dfc57203cd8291af = "S";
						// A single uint read compares two units at once against a fixed value. On
						// a match, those two units are consumed before the value is read.
						if ((*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2;
							if (bS)
							{
								// A second S throws. The exception receives the error kind, the
								// stored attribute name and s.__nc56c8504fd170a4b9af90909.
								throw new XmlScanException (ValreRex.Xml.Helper.Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
							}
							// The value call comes after the index has moved past the two compared
							// units, so it starts reading right after them.
							obj.m_S = s.__n895a7a184db74916e849a5ff ();
							bS = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "T";
							// Same two-unit test and flag handling as for S, with a different
							// constant.
							if ((*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
							{
								s.__nfbf985a0b409cfd823ca7453 += 2;
								if (bT)
								{
									throw new XmlScanException (ValreRex.Xml.Helper.Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
								}
								obj.m_T = s.__n895a7a184db74916e849a5ff ();
								bT = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "UUID";
								// UUID takes five units. A single-unit test filters first, then a
								// long covers units 0 to 3 and a zero-extended ushort covers unit
								// 4. The two differences are ORed, so the result is zero only when
								// both match. Because x - c is zero only when x equals c,
								// wraparound in the long subtraction cannot produce a false match.
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 85
									&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19140611954507861)|
										((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4)*2))-61)) == 0)
								{
									// Consumes the five units just compared. The 5 passed to the
									// scanner before these tests equals this longest look-ahead.
									s.__nfbf985a0b409cfd823ca7453 += 5;
									if (bUUID)
									{
										throw new XmlScanException (ValreRex.Xml.Helper.Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
									}
									// Same order as S and T: the duplicate check comes first, then
									// the value read, then the flag.
									obj.m_UUID = s.__n895a7a184db74916e849a5ff ();
									bUUID = true;
								}
								else if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62
									|| ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 47
									&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1) * 2)) == 62)
									)
								{
									// The loop ends when the current unit is 62, or when the pair
									// is 47 followed by 62. Neither is consumed here, so the test
									// after the loop sees the same position. Any other text is
									// passed to s.__n81a45d805e05f83160c284ff and the loop runs
									// again.
									break;
								}
								else s.__n81a45d805e05f83160c284ff ();
							}
						}
				} // while
			// final
				s.__n24ab43d3dfc57203cd8291af = null;

				// Empty element
				bScanEndTag = true;
				// Tells apart the two ways the attribute loop ended. A single 62 is consumed here
				// and children are then scanned. The two-unit form goes to
				// s.__nfe493f531edc16447b242354, whose result decides whether children are
				// scanned.
				if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
				{
					++s.__nfbf985a0b409cfd823ca7453;
				}
				else
				{
					// The returned flag is both the out value for the caller and the switch
					// between the child blocks and the single call in the else branch.
					bScanEndTag = s.__nfe493f531edc16447b242354 ();
				}

				// Subnodes
				if (bScanEndTag)
				{
					// Same position call as in the attribute loop, made before the first child
					// test.
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						// Each child block pushes its element name: the depth counter goes up and
						// the name is stored at that index. The counter goes down after the block,
						// so every child uses the same slot, one level below the outer depth.
						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
						// 12 is the number of units the tests below may look at: the 11 compared
						// for the opening name plus one more.
						s.__n25847212264bcb4a2fbc2383 (12);
						// The tests run in short-circuit order: the first unit, then the unit at
						// offset 3 as a cheap filter, then longs over units 1 to 8 and a uint over
						// units 9 and 10. Unit 3 also lies inside the first long, so its single
						// test only rejects early. Every child block below uses this layout with
						// its own constants.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==79
										&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-23081287397408851)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-18296208496590932)|
												((long)(ulong)(uint)(*(uint *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2))-4522061))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (11))
						{
							// Consumes the 11 compared units, so the child type's reader starts
							// right after them.
							s.__nfbf985a0b409cfd823ca7453 += 11;
							bool bComplexType;
							// IDENTIFIER.aed returns the value and sets bComplexType. This block
							// looks for a closing name only when that flag is true.
							obj.m_SHORT_NAME = IDENTIFIER.aed (s, out bComplexType);
							if (bComplexType)
							{
								// 13 covers the 12 units compared for the closing name plus the
								// unit read after them.
								s.__n25847212264bcb4a2fbc2383 (13);
								// The closing test reuses the opening constants shifted one unit
								// right, because the leading uint, compared with 3080252, covers
								// two units where the opening test had one. Subtraction binds
								// tighter than |, so each term is a difference before the OR, and
								// any mismatch leaves a nonzero result.
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-23081287397408851
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-18296208496590932
									| ((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-4522061)
									) != 0)
								{
									// A mismatching closing name is passed, as its expected text,
									// to s.__ne0e72642323c3b9944a1ee93. If that call returns, the
									// index is still advanced by 12 on the next line.
									s.__ne0e72642323c3b9944a1ee93 (@"SHORT-NAME");
								}

								s.__nfbf985a0b409cfd823ca7453 += 12;
								// After the closing name, a single 62 is consumed directly.
								// Anything else goes to s.__nf4a8642634f5dd9ed1159f35.
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
						else
						{
							// SHORT-NAME is the only child with this else branch. Its absence
							// throws UnexpectedState with the element name, while every later
							// child is optional and just leaves its field null.
							throw new XmlScanException (ValreRex.Xml.Helper.Error.UnexpectedState, @"SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
						}
					 }
					// Lowered outside the inner block so the next child reuses the same depth
					// slot. If an exception leaves the block early, this line does not run.
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
						// 22 = the 21 units compared for the opening name plus one. Five longs
						// cover units 1 to 20.
						s.__n25847212264bcb4a2fbc2383 (22);
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==79
										&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-23081287397408851)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-18296208496590932)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-19703441647796301)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-21673878153658450)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)-23362783849349189))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (21))
						{
							s.__nfbf985a0b409cfd823ca7453 += 21;
							bool bComplexType;
							// Optional child: there is no else branch, so on a mismatch the field
							// stays null and this block leaves the index where it was for the
							// LONG-NAME test.
							obj.m_SHORT_NAME_FRAGMENTS = NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS.ivs (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (23);
								// Closing test for the 22-unit name: a uint over units 0 and 1,
								// then longs at offsets 2, 6, 10, 14 and 18, which reach unit 21.
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-23081287397408851
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-18296208496590932
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-19703441647796301
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-21673878153658450
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2))-23362783849349189
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"SHORT-NAME-FRAGMENTS");
								}

								s.__nfbf985a0b409cfd823ca7453 += 22;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "LONG-NAME";
						// 11 = 10 units compared plus one. This name ends with a single
						// zero-extended ushort at offset 9 instead of a uint.
						s.__n25847212264bcb4a2fbc2383 (11);
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==78
										&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-19985058359083084)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-21673852384706605)|
												((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2))-69))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (10))
						{
							s.__nfbf985a0b409cfd823ca7453 += 10;
							bool bComplexType;
							// MULTILANGUAGE_LONG_NAME.aeo fills the field that ToXml writes under
							// LONG-NAME with type name MULTILANGUAGE-LONG-NAME.
							obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (12);
								// The last term widens one unit to 64 bits without sign extension
								// before subtracting, so the OR is zero only when every term
								// matched exactly.
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-19985058359083084
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-21673852384706605
									| ((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-69)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"LONG-NAME");
								}

								s.__nfbf985a0b409cfd823ca7453 += 11;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "DESC";
						// Shortest child name in the file: 6 = 5 compared units plus one. A single
						// long over units 1 to 4 is the only multi-unit term.
						s.__n25847212264bcb4a2fbc2383 (6);
						// The unit-3 filter lies inside the long, so the long alone decides the
						// match once the first unit passes.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==83
										&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-18859179926421572)
										)==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (5))
						{
							s.__nfbf985a0b409cfd823ca7453 += 5;
							bool bComplexType;
							obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (7);
								// Closing form: 6 units, a uint over units 0 and 1 plus the same
								// long moved to offset 2. The index then advances by 6 and unit 6
								// is examined.
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-18859179926421572
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"DESC");
								}

								s.__nfbf985a0b409cfd823ca7453 += 6;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "CATEGORY";
						// 10 = 9 + 1. Two longs cover units 1 to 8 with no shorter trailing term.
						s.__n25847212264bcb4a2fbc2383 (10);
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==84
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-19422134174548035)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-25051625119744071))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (9))
						{
							s.__nfbf985a0b409cfd823ca7453 += 9;
							bool bComplexType;
							// CATEGORY_STRING.afb fills the field that ToXml writes with type name
							// CATEGORY-STRING.
							obj.m_CATEGORY = CATEGORY_STRING.afb (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (11);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-19422134174548035
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-25051625119744071
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"CATEGORY");
								}

								s.__nfbf985a0b409cfd823ca7453 += 10;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
						s.__n25847212264bcb4a2fbc2383 (12);
						// 11 units are compared: two longs plus a uint over units 9 and 10, with a
						// look-ahead of 12.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==77
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-20548004016816193)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-18296165546917966)|
												((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2))-4259924))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (11))
						{
							s.__nfbf985a0b409cfd823ca7453 += 11;
							bool bComplexType;
							obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (13);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-20548004016816193
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-18296165546917966
									| ((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-4259924)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"ADMIN-DATA");
								}

								s.__nfbf985a0b409cfd823ca7453 += 12;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
						s.__n25847212264bcb4a2fbc2383 (14);
						// 13 units are compared by three longs over units 1 to 12, so 14 is passed
						// beforehand.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==84
										&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-23081308872638537)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-18859188516290639)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-21955387490631764))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (13))
						{
							s.__nfbf985a0b409cfd823ca7453 += 13;
							bool bComplexType;
							// DOCUMENTATION_BLOCK.afx reads the INTRODUCTION content. ToXml writes
							// it back with type name DOCUMENTATION-BLOCK.
							obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (15);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-23081308872638537
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-18859188516290639
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-21955387490631764
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"INTRODUCTION");
								}

								s.__nfbf985a0b409cfd823ca7453 += 14;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
						s.__n25847212264bcb4a2fbc2383 (13);
						// 12 units are compared: two longs, a uint over units 9 and 10, and a
						// ushort at 11. All four terms are ORed, so one nonzero term rejects the
						// match.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==78
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-22236858172702785)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-20548034081390676)|
												((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2))-5111887)|
												((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+11)*2))-83))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (12))
						{
							s.__nfbf985a0b409cfd823ca7453 += 12;
							bool bComplexType;
							// ValreRex.ASLL.ANNOTATIONS.ohw returns the value. As with
							// SHORT-NAME-FRAGMENTS, ToXml writes this field with no type name
							// argument.
							obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (14);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-22236858172702785
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-20548034081390676
									| ((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-5111887)
									| ((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+12)*2))-83)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"ANNOTATIONS");
								}

								s.__nfbf985a0b409cfd823ca7453 += 13;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "CALC-RAM-BLOCK-CRC";
						s.__n25847212264bcb4a2fbc2383 (20);
						// First NV-specific child. From here to WRITING-PRIORITY, the blocks
						// follow field declaration order, the same order ToXml writes. 20 = 19
						// compared units + 1.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==76
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-18859149861388355)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-21673852384968749)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-22236849581981741)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-18859016718057539)|
												((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2))-4390994))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (19))
						{
							s.__nfbf985a0b409cfd823ca7453 += 19;
							bool bComplexType;
							// BOOLEAN.nvw serves all fourteen BOOLEAN children. Only the element
							// name test and the target field differ between those blocks.
							obj.m_CALC_RAM_BLOCK_CRC = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (21);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-18859149861388355
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-21673852384968749
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-22236849581981741
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-18859016718057539
									| ((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2))-4390994)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"CALC-RAM-BLOCK-CRC");
								}

								s.__nfbf985a0b409cfd823ca7453 += 20;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "CHECK-STATIC-BLOCK-ID";
						s.__n25847212264bcb4a2fbc2383 (23);
						// 22 units are compared, ending in a ushort at offset 21, and 23 is passed
						// beforehand.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==69
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-18859119797076035)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-23644254528929867)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-18859136977731649)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-22236849581981741)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)-20547866578321475)|
												((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2))-68))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (22))
						{
							s.__nfbf985a0b409cfd823ca7453 += 22;
							bool bComplexType;
							obj.m_CHECK_STATIC_BLOCK_ID = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (24);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-18859119797076035
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-23644254528929867
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-18859136977731649
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-22236849581981741
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2))-20547866578321475
									| ((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2))-68)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"CHECK-STATIC-BLOCK-ID");
								}

								s.__nfbf985a0b409cfd823ca7453 += 23;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "CYCLIC-WRITING-PERIOD";
						s.__n25847212264bcb4a2fbc2383 (23);
						// Same lengths as CHECK-STATIC-BLOCK-ID (22 units, look-ahead 23), but
						// every constant differs, including the unit tested at offset 3.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==67
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-21392385998651459)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-24488516251746377)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-20548034081914962)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-22518191415033934)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)-22236836698128453)|
												((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2))-68))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (22))
						{
							s.__nfbf985a0b409cfd823ca7453 += 22;
							bool bComplexType;
							// TIME_VALUE.oha is the only TIME_VALUE reader used in this method.
							obj.m_CYCLIC_WRITING_PERIOD = TIME_VALUE.oha (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (24);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-21392385998651459
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-24488516251746377
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-20548034081914962
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-22518191415033934
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2))-22236836698128453
									| ((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2))-68)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"CYCLIC-WRITING-PERIOD");
								}

								s.__nfbf985a0b409cfd823ca7453 += 23;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "N-DATA-SETS";
						s.__n25847212264bcb4a2fbc2383 (13);
						// 12 units are compared: two longs, a uint at 9 and a ushort at 11. Its
						// first long constant equals the second long of the ADMIN-DATA test, but a
						// match needs every ORed term to be zero together.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==68
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-18296165546917966)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-23362616344772692)|
												((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2))-5505093)|
												((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+11)*2))-83))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (12))
						{
							s.__nfbf985a0b409cfd823ca7453 += 12;
							bool bComplexType;
							// First of the three POSITIVE_INTEGER.odk calls, the same reader that
							// N-ROM-BLOCKS and WRITING-FREQUENCY use.
							obj.m_N_DATA_SETS = POSITIVE_INTEGER.odk (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (14);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-18296165546917966
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-23362616344772692
									| ((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-5505093)
									| ((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+12)*2))-83)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"N-DATA-SETS");
								}

								s.__nfbf985a0b409cfd823ca7453 += 13;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "N-ROM-BLOCKS";
						s.__n25847212264bcb4a2fbc2383 (14);
						// 13 units are compared by three longs, with a look-ahead of 14.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==82
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-22236875350409294)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-21392381700800589)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-23362745193922639))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (13))
						{
							s.__nfbf985a0b409cfd823ca7453 += 13;
							bool bComplexType;
							obj.m_N_ROM_BLOCKS = POSITIVE_INTEGER.odk (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (15);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-22236875350409294
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-21392381700800589
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-23362745193922639
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"N-ROM-BLOCKS");
								}

								s.__nfbf985a0b409cfd823ca7453 += 14;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "RAM-BLOCK-STATUS-CONTROL";
						s.__n25847212264bcb4a2fbc2383 (26);
						// Longest of the middle children: 25 units compared by six longs, with a
						// look-ahead of 26.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==77
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-12666704668721234)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-18859162747011138)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-23644254528929867)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-23362788144709697)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)-21955387490238509)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2)-21392437537800276))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (25))
						{
							s.__nfbf985a0b409cfd823ca7453 += 25;
							bool bComplexType;
							// RAM_BLOCK_STATUS_CONTROL_ENUM.odq returns the value that ToXml later
							// writes with type name RAM-BLOCK-STATUS-CONTROL-ENUM.
							obj.m_RAM_BLOCK_STATUS_CONTROL = RAM_BLOCK_STATUS_CONTROL_ENUM.odq (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (27);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-12666704668721234
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-18859162747011138
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-23644254528929867
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-23362788144709697
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2))-21955387490238509
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2))-21392437537800276
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"RAM-BLOCK-STATUS-CONTROL");
								}

								s.__nfbf985a0b409cfd823ca7453 += 26;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "READONLY";
						s.__n25847212264bcb4a2fbc2383 (10);
						// 9 units are compared by two longs, with a look-ahead of 10, the same
						// layout as CATEGORY.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==65
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-19140577593720914)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-25051599349874767))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (9))
						{
							s.__nfbf985a0b409cfd823ca7453 += 9;
							bool bComplexType;
							obj.m_READONLY = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (11);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-19140577593720914
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-25051599349874767
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"READONLY");
								}

								s.__nfbf985a0b409cfd823ca7453 += 10;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "RELIABILITY";
						s.__n25847212264bcb4a2fbc2383 (13);
						// 12 units are compared: two longs, a uint at 9 and a ushort at 11.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==76
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-20547999721914450)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-21392411766947905)|
												((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2))-5505097)|
												((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+11)*2))-89))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (12))
						{
							s.__nfbf985a0b409cfd823ca7453 += 12;
							bool bComplexType;
							obj.m_RELIABILITY = NV_BLOCK_NEEDS_RELIABILITY_ENUM.ocx (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (14);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-20547999721914450
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-21392411766947905
									| ((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-5505097)
									| ((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+12)*2))-89)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"RELIABILITY");
								}

								s.__nfbf985a0b409cfd823ca7453 += 13;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "RESISTANT-TO-CHANGED-SW";
						s.__n25847212264bcb4a2fbc2383 (25);
						// 24 units are compared, ending with a uint at 21 and a ushort at 23, with
						// a look-ahead of 25.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==83
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-20548029786685522)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-21955327361810515)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-22236883940343892)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-18296182728228909)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)-19140594773721166)|
												((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2))-5439533)|
												((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+23)*2))-87))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (24))
						{
							s.__nfbf985a0b409cfd823ca7453 += 24;
							bool bComplexType;
							obj.m_RESISTANT_TO_CHANGED_SW = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (26);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-20548029786685522
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-21955327361810515
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-22236883940343892
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-18296182728228909
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2))-19140594773721166
									| ((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2))-5439533)
									| ((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+24)*2))-87)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"RESISTANT-TO-CHANGED-SW");
								}

								s.__nfbf985a0b409cfd823ca7453 += 25;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "RESTORE-AT-START";
						s.__n25847212264bcb4a2fbc2383 (18);
						// 17 units are compared by four longs over units 1 to 16, with a
						// look-ahead of 18.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==83
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-23644254530502738)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-12666670310096975)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-23362616346017857)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-23644250235273300))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (17))
						{
							s.__nfbf985a0b409cfd823ca7453 += 17;
							bool bComplexType;
							obj.m_RESTORE_AT_START = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (19);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-23644254530502738
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-12666670310096975
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-23362616346017857
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-23644250235273300
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"RESTORE-AT-START");
								}

								s.__nfbf985a0b409cfd823ca7453 += 18;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "SELECT-BLOCK-FOR-FIRST-INIT-ALL";
						s.__n25847212264bcb4a2fbc2383 (33);
						// 32 units are compared through seven longs, a uint at 29 and a ushort at
						// 31, and 33 is passed beforehand. Because of && short-circuiting, these
						// longs are read only after the first unit and unit 3 have matched.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==76
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-19422099815071827)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-18577541741936707)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-21110911021285452)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-23081287397277741)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)-23081261627473965)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2)-20547866578911315)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+25)*2)-12666734734016590)|
												((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+29)*2))-4980801)|
												((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+31)*2))-76))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (32))
						{
							s.__nfbf985a0b409cfd823ca7453 += 32;
							bool bComplexType;
							obj.m_SELECT_BLOCK_FOR_FIRST_INIT_ALL = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (34);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-19422099815071827
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-18577541741936707
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-21110911021285452
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-23081287397277741
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2))-23081261627473965
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2))-20547866578911315
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+26)*2))-12666734734016590
									| ((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+30)*2))-4980801)
									| ((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+32)*2))-76)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"SELECT-BLOCK-FOR-FIRST-INIT-ALL");
								}

								s.__nfbf985a0b409cfd823ca7453 += 33;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "STORE-AT-SHUTDOWN";
						s.__n25847212264bcb4a2fbc2383 (19);
						// STORE-AT-SHUTDOWN, STORE-CYCLIC, STORE-EMERGENCY and STORE-IMMEDIATE
						// share the first long constant, so only the later terms separate them.
						// Each is tried once, in this order.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==79
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-23081287398195283)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-23644177219518533)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-23925682263490605)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-24488662280699988)|
												((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2))-78))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (18))
						{
							s.__nfbf985a0b409cfd823ca7453 += 18;
							bool bComplexType;
							obj.m_STORE_AT_SHUTDOWN = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (20);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-23081287398195283
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-23644177219518533
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-23925682263490605
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-24488662280699988
									| ((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2))-78)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"STORE-AT-SHUTDOWN");
								}

								s.__nfbf985a0b409cfd823ca7453 += 19;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "STORE-CYCLIC";
						s.__n25847212264bcb4a2fbc2383 (14);
						// 13 units are compared by three longs, with a look-ahead of 14.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==79
										&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-23081287398195283)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-25051560693006405)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-18859136977207363))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (13))
						{
							s.__nfbf985a0b409cfd823ca7453 += 13;
							bool bComplexType;
							obj.m_STORE_CYCLIC = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (15);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-23081287398195283
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-25051560693006405
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-18859136977207363
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"STORE-CYCLIC");
								}

								s.__nfbf985a0b409cfd823ca7453 += 14;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "STORE-EMERGENCY";
						s.__n25847212264bcb4a2fbc2383 (17);
						// 16 units are compared: three longs, a uint at 13 and a ushort at 15.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==79
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-23081287398195283)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-21673869562413125)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-19422078341087301)|
												((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2))-4390990)|
												((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+15)*2))-89))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (16))
						{
							s.__nfbf985a0b409cfd823ca7453 += 16;
							bool bComplexType;
							obj.m_STORE_EMERGENCY = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (18);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-23081287398195283
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-21673869562413125
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-19422078341087301
									| ((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-4390990)
									| ((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+16)*2))-89)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"STORE-EMERGENCY");
								}

								s.__nfbf985a0b409cfd823ca7453 += 17;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "STORE-IMMEDIATE";
						s.__n25847212264bcb4a2fbc2383 (17);
						// Same 16-unit layout as STORE-EMERGENCY. Only the constants after the
						// shared first long differ.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==79
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-23081287398195283)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-21673886742282309)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-20547965362176077)|
												((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2))-5505089)|
												((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+15)*2))-69))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (16))
						{
							s.__nfbf985a0b409cfd823ca7453 += 16;
							bool bComplexType;
							obj.m_STORE_IMMEDIATE = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (18);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-23081287398195283
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-21673886742282309
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-20547965362176077
									| ((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-5505089)
									| ((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+16)*2))-69)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"STORE-IMMEDIATE");
								}

								s.__nfbf985a0b409cfd823ca7453 += 17;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "USE-AUTO-VALIDATION-AT-SHUT-DOWN";
						s.__n25847212264bcb4a2fbc2383 (34);
						// Longest name in the file: 33 units compared by eight longs, with a
						// look-ahead of 34. Its first long is the same as in the
						// USE-CRC-COMP-MECHANISM test.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==69
										&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-12666670310162517)
												|(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-22236883942965313)
												|(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-21392377408520237)
												|(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-23644177221025865)
												|(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)-12666708964606025)
												|(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2)-23362616346017857)
												|(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+25)*2)-12666734734803016)
												|(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+29)*2)-21955421850763332))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (33))
						{
							s.__nfbf985a0b409cfd823ca7453 += 33;
							bool bComplexType;
							obj.m_USE_AUTO_VALIDATION_AT_SHUT_DOWN = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (35);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-12666670310162517
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-22236883942965313
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-21392377408520237
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-23644177221025865
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2))-12666708964606025
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2))-23362616346017857
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+26)*2))-12666734734803016
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+30)*2))-21955421850763332
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"USE-AUTO-VALIDATION-AT-SHUT-DOWN");
								}

								s.__nfbf985a0b409cfd823ca7453 += 34;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "USE-CRC-COMP-MECHANISM";
						s.__n25847212264bcb4a2fbc2383 (24);
						// 23 units are compared: five longs and a uint at 21, with a look-ahead of
						// 24.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==69
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-12666670310162517)
												|(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-12666661720162371)
												|(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-22518328854511683)
												|(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-18859119797403693)
												|(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)-20548008311586888)
												|((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2))-5046355))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (23))
						{
							s.__nfbf985a0b409cfd823ca7453 += 23;
							bool bComplexType;
							obj.m_USE_CRC_COMP_MECHANISM = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (25);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-12666670310162517
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-12666661720162371
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-22518328854511683
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-18859119797403693
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2))-20548008311586888
									| ((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2))-5046355)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"USE-CRC-COMP-MECHANISM");
								}

								s.__nfbf985a0b409cfd823ca7453 += 24;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "WRITE-ONLY-ONCE";
						s.__n25847212264bcb4a2fbc2383 (17);
						// 16 units are compared. The first long is shared with WRITE-VERIFICATION,
						// WRITING-FREQUENCY and WRITING-PRIORITY, so the later terms decide among
						// them.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==73
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-23644211581681751)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-21955387488796741)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-22236716439502924)|
												((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2))-4390990)|
												((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+15)*2))-69))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (16))
						{
							s.__nfbf985a0b409cfd823ca7453 += 16;
							bool bComplexType;
							obj.m_WRITE_ONLY_ONCE = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (18);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-23644211581681751
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-21955387488796741
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-22236716439502924
									| ((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-4390990)
									| ((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+16)*2))-69)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"WRITE-ONLY-ONCE");
								}

								s.__nfbf985a0b409cfd823ca7453 += 17;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "WRITE-VERIFICATION";
						s.__n25847212264bcb4a2fbc2383 (20);
						// 19 units are compared: four longs and a uint at 17, with a look-ahead of
						// 20.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==73
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-23644211581681751)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-19422142763171909)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-20547973952372818)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-20548034081390659)|
												((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2))-5111887))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (19))
						{
							s.__nfbf985a0b409cfd823ca7453 += 19;
							bool bComplexType;
							obj.m_WRITE_VERIFICATION = BOOLEAN.nvw (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (21);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-23644211581681751
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-19422142763171909
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-20547973952372818
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-20548034081390659
									| ((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2))-5111887)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"WRITE-VERIFICATION");
								}

								s.__nfbf985a0b409cfd823ca7453 += 20;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "WRITING-FREQUENCY";
						s.__n25847212264bcb4a2fbc2383 (19);
						// 18 units are compared: four longs and a ushort at 17. The first two
						// longs equal those of WRITING-PRIORITY, so the third long is where the
						// two names first differ.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==73
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-23644211581681751)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-12666678899769417)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-22799769471680582)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-18859158451585109)|
												((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2))-89))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (18))
						{
							s.__nfbf985a0b409cfd823ca7453 += 18;
							bool bComplexType;
							// Last of the three POSITIVE_INTEGER.odk calls.
							obj.m_WRITING_FREQUENCY = POSITIVE_INTEGER.odk (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (20);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-23644211581681751
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-12666678899769417
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-22799769471680582
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-18859158451585109
									| ((long)(ulong)(uint)(*(ushort *)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2))-89)
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"WRITING-FREQUENCY");
								}

								s.__nfbf985a0b409cfd823ca7453 += 19;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49 ();

					 {

						s.__n422bc3492ff34cb974613531 ++;
						s.__n47583fe7b7ca5a7c666238e6 [s.__n422bc3492ff34cb974613531] = "WRITING-PRIORITY";
						s.__n25847212264bcb4a2fbc2383 (18);
						// 17 units are compared by four longs, with a look-ahead of 18.
						if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 60
							&& (*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3)*2))==73
											&& ((*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)-23644211581681751)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)-12666678899769417)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)-22236836698128464)|
												(*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)-25051633709285458))==0
										&& s.__nc8d19c0233e2ff22d8e08c18 (17))
						{
							s.__nfbf985a0b409cfd823ca7453 += 17;
							bool bComplexType;
							// Last child read. NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM.ocy returns
							// it.
							obj.m_WRITING_PRIORITY = NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM.ocy (s, out bComplexType);
							if (bComplexType)
							{
								s.__n25847212264bcb4a2fbc2383 (19);
								if ((((long)(ulong)(uint)(*(uint*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))
									- 3080252)
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2))-23644211581681751
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2))-12666678899769417
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2))-22236836698128464
									| (*(long*)((IntPtr)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2))-25051633709285458
									) != 0)
								{
									s.__ne0e72642323c3b9944a1ee93 (@"WRITING-PRIORITY");
								}

								s.__nfbf985a0b409cfd823ca7453 += 18;
								if ((*(ushort*)((IntPtr)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35 ();
								}
							}
						}
					 }
					// After the last block the depth counter is back to the value it had before
					// the first child block.
					s.__n422bc3492ff34cb974613531--;
					// Final position call after all children. Nothing in this method tests what
					// comes next.
					s.__n5e747b5623309ecb8547ce49 ();
				} // if end tag.
				else
				{
					// Reached when the two-unit ending was found and the call returned false. No
					// child is tested, and this is the only further call made.
					s.__n5e747b5623309ecb8547ce49 ();
				}
				// The returned object holds whatever attributes and children were matched. Fields
				// for unmatched optional children stay null.
				return obj;
			}
		} // class
	} // namespace ASLL
} // namespace ValreRex

/*
 * Converts three AUTOSAR container elements between XML text and objects: a list of port groups, a
 * list of unit-group references, and the reference element those lists hold. Writing goes from a
 * public ToXml to an internal writer that emits the open tag, then the children or attributes,
 * then the close tag. Reading goes from FromXml, which opens a Native.XmlStreamScanner on the
 * text, to an internal reader that moves the scanner's cursor forward. A list reader calls the
 * child reader for each child and then checks the child's closing tag when the child's out flag is
 * true. Lists stay null until a first child is read.
 */
using ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPEPORT_GROUPS;
namespace ValreRex.ASLL // Package: ASLL
{
	/// <summary>AUTOSAR: NV-BLOCK-SW-COMPONENT-TYPEPORT-GROUPS</summary>
	public partial class NV_BLOCK_SW_COMPONENT_TYPEPORT_GROUPS
	{
		/// <summary>Initializes a new instance of the <see cref = "NV_BLOCK_SW_COMPONENT_TYPEPORT_GROUPS" /> class.</summary>
		public NV_BLOCK_SW_COMPONENT_TYPEPORT_GROUPS()
		{
		}

		#region Members

		/// <summary>
		/// Stays null after reading an element with no PORT-GROUP children; it is created only when
		/// the first child is added.
		/// </summary>
		protected System.Collections.Generic.List<PORT_GROUP> m_PORT_GROUP;
		#endregion

		#region Properties

		/// <summary>PORT-GROUP[0..*]</summary>
		public System.Collections.Generic.List<PORT_GROUP> PORT_GROUP
		{
			get { return m_PORT_GROUP; }

			set { m_PORT_GROUP = value; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Writes the element and then a CR LF pair after its closing tag, so consecutive elements
		/// each end on their own line.
		/// </summary>
		public void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4 ();
			iwe (sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r', '\n');
		}

		internal void iwe (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// For sTag "PORT-GROUPS" (11 characters) this gives 5 + 11 = 16, passed to the writer
			// before any text is written.
			var runtime = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383 ((uint) runtime);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('>', '\r', '\n');

			// A null list still produces an empty open and close pair; null entries inside the
			// list are skipped, not written.
			if (m_PORT_GROUP != null)
			{
				foreach (var port_group in m_PORT_GROUP)
				{
					if (port_group != null)
					{
						port_group.ToXml (sbXml, "PORT-GROUP", "PORT-GROUP");
					}
				}
			}

			sbXml.__n6d83278b37037cb5896dce68 (sTag);
		}

		public static NV_BLOCK_SW_COMPONENT_TYPEPORT_GROUPS FromXml (string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4 ();
			// The scanner is disposed when the block exits, whether iwf returns or throws, so the
			// returned object must not depend on it afterward.
			using (var xmlScanner = new global::Native.XmlStreamScanner (sXml, "PORT-GROUPS", false))
			{
				return iwf (xmlScanner, out _);
			}
		}

		/// <summary>
		/// Reads from the scanner's current cursor and returns the object; bScanEndTag reports to
		/// the caller whether the caller still has to match a closing tag.
		/// </summary>
		internal unsafe static NV_BLOCK_SW_COMPONENT_TYPEPORT_GROUPS iwf (global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var o = new NV_BLOCK_SW_COMPONENT_TYPEPORT_GROUPS ();
			bScanEndTag = true;

			// The character under the cursor is read as a 16-bit unit at base pointer plus cursor
			// times two; a direct '>' is stepped over, and anything else is left to the scanner
			// call.
			if (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038 ();
			}

			// When bScanEndTag is false, the child loop is skipped and the object comes back with
			// a null list.
			if (bScanEndTag)
			{
				// The counter is raised and the array slot at its new value set to the child tag
				// name before the loop, and lowered after it; the raise and lower must stay paired
				// around the loop.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PORT-GROUP";

				while (true)
				{
					// Each pass calls the scanner before testing characters, and the 12 passed
					// next is one more than the 11 characters the match below consumes.
					s.__n5e747b5623309ecb8547ce49 ();
					s.__n25847212264bcb4a2fbc2383 (12);

					// The multi-character test reads several characters at once as 64-bit and
					// 32-bit words, subtracts fixed constants and ORs the differences, so the
					// result is zero only when every compared character matches; any mismatch, or
					// a false result from the scanner check with 11, ends the loop.
					if (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) != '<' || *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 'P' || (*(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23644250236190800L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 22236875352113197L | (long) (ulong) (*(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 5242965u)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18 (11u))
					{
						break;
					}
					// Moves the cursor past the 11 matched characters so the child reader starts
					// right after the child's tag name.
					s.__nfbf985a0b409cfd823ca7453 += 11u;

					if (o.m_PORT_GROUP == null)
					{
						o.m_PORT_GROUP = new System.Collections.Generic.List<PORT_GROUP> ();
					}
					// Each child is parsed by PORT_GROUP.jqa, and its out flag b tells this loop
					// whether a closing tag for that child must be consumed here.
					o.m_PORT_GROUP.Add (ValreRex.ASLL.PORT_GROUP.jqa (s, out var b));

					if (b)
					{
						s.__n25847212264bcb4a2fbc2383 (13);

						// The closing-tag text is checked with the same subtract-and-OR test over
						// 12 characters; on mismatch the scanner is handed the expected tag name,
						// and the cursor still advances 12 afterward.
						if (((long) (ulong) (*(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23644250236190800L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 22236875352113197L | (long) (ulong) (*(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 5242965u)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93 ("PORT-GROUP");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12u;

						// After the closing tag name, a direct '>' is stepped over; anything else
						// goes to a scanner call instead.
						if (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35 ();
						}
					}
				}

				// TrimExcess runs only when at least one child was added, so an element with no
				// children keeps a null list rather than an empty one.
				if (o.m_PORT_GROUP != null)
				{
					o.m_PORT_GROUP.TrimExcess ();
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49 ();
			}
			else
			{
				// This branch makes the same scanner call that ends the other branch, so both
				// paths leave the scanner in the same position relative to the element's end.
				s.__n5e747b5623309ecb8547ce49 ();
			}
			return o;
		}
		#endregion
	}
}

namespace ValreRex.ASLL // Package: ASLL
{
	/// <summary>AUTOSAR: NV-BLOCK-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF</summary>
	public class NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF : ARRefBase
	{
		/// <summary>Initializes a new instance of the <see cref = "NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF" /> class.</summary>
		public NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF()
		{
		}

		#region Members

		/// <summary>
		/// Required when reading: iwg throws MANDATORY_ATTRIBUTE_MISSING if DEST is absent, so a
		/// parsed object always carries a value read from the input.
		/// </summary>
		protected UNIT_GROUP__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Holds the element's text content; when it is null, nothing is written between the open
		/// and close tags.
		/// </summary>
		protected string m_Value;
		#endregion

		#region Properties

		public UNIT_GROUP__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }

			set { m_DEST = value; }
		}

		/// <summary>XML element value</summary>
		public string Value
		{
			get { return m_Value; }

			set { m_Value = value; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// sType is compared with this class's own type name to decide whether an xsi:type
		/// attribute is written.
		/// </summary>
		public override void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4 ();
			__n2db1beb22c24b1d2b270bcc3 (sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3 (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// With sTag "UNIT-GROUP-REF" (14 characters) and every optional attribute null, this
			// sums to 150; each non-null optional attribute adds 8 per character.
			var runtime = 5 + sTag.Length + 8 + 10 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 55 + 12;
			sbXml.__n25847212264bcb4a2fbc2383 ((uint) runtime);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);

			// The list writer in this document passes exactly this name, so elements written from
			// there never get xsi:type.
			if (sType != "NV-BLOCK-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" xsi:type=\"NV-BLOCK-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080 (" DEST=\"");

			// Text is written only when the enum's integer value is below 1, looked up by that
			// value in c.e.ao; otherwise the DEST attribute is emitted with empty quotes.
			if ((int) m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216 (c.e.ao[(int) m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');

			// Optional attributes follow DEST in a fixed order (S, T, BASE, BLUEPRINT-VALUE,
			// INDEX), and each is written only when its field is non-null.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" S=\"");
				sbXml.__n3a49d911419a67196df561c9 (m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}

			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" T=\"");
				sbXml.__n3a49d911419a67196df561c9 (m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}

			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9 (m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9 (m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}

			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080 (" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9 (m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('>');

			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9 (m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68 (sTag);
		}

		public static NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF FromXml (string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4 ();
			using (var xmlScanner = new global::Native.XmlStreamScanner (sXml, "UNIT-GROUP-REF", false))
			{
				return iwg (xmlScanner, out _);
			}
		}

		/// <summary>
		/// Reads the attributes and then the text content, but leaves the closing tag to the
		/// caller, which checks it when bScanEndTag comes back true.
		/// </summary>
		internal unsafe static NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF iwg (global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var o = new NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF ();
			// One flag per attribute detects a repeat of that attribute within the same element.
			var bDest = false;
			var bS = false;
			var bT = false;
			var bBase = false;
			var bBlueprintValue = false;
			var bIndex = false;

			// Each pass tries the known attributes in order and consumes at most one; the loop
			// ends only at '>' or '/>'.
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49 ();
				s.__n25847212264bcb4a2fbc2383 (16);
				// The scanner field is set to the attribute name before each test, so it names the
				// attribute being tried at any point in the pass, and it is cleared once the loop
				// ends.
				s.__n24ab43d3dfc57203cd8291af = "DEST";

				// A second character is checked alone before the wider word compare, so most names
				// that do not match are rejected after a single character comparison.
				if (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 'E' && (*(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 23644254530502724L | (long) (ulong) (uint) (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61)) == 0L)
				{
					// Each match advances the cursor by the name's length plus one: 5 for DEST, 2
					// for S and T, 5 for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
					s.__nfbf985a0b409cfd823ca7453 += 5u;

					if (bDest)
					{
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// The attribute text is mapped through c.e.ao to an integer, which is then
					// cast to the enum.
					o.m_DEST = (UNIT_GROUP__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6 (c.e.ao);
					bDest = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";

					// S and T are matched with a single 32-bit read covering two characters.
					if (*(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997779u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;

						if (bS)
						{
							throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
						}
						o.m_S = s.__n895a7a184db74916e849a5ff ();
						bS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";

						if (*(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997780u)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2u;

							if (bT)
							{
								throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
							}
							o.m_T = s.__n895a7a184db74916e849a5ff ();
							bT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";

							if (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 'A' && (*(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422129879580738L | (long) (ulong) (uint) (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61)) == 0L)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;

								if (bBase)
								{
									throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								o.m_BASE = s.__n895a7a184db74916e849a5ff ();
								bBase = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";

								// BLUEPRINT-VALUE needs four 64-bit reads, covering 16 characters
								// in total, all of which must match.
								if (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 'L' && (*(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422138470236226L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 21955361721417808L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 8u) * 2ul)) - 18296242856329300L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul)) - 17170269937664076L) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;

									if (bBlueprintValue)
									{
										throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff ();
									bBlueprintValue = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";

									if (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 'N' && (*(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422065455923273L | (long) (ulong) (*(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 3997784u)) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;

										if (bIndex)
										{
											throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										o.m_INDEX = s.__n895a7a184db74916e849a5ff ();
										bIndex = true;
									}
									else
									{
										// Reaching '>' or '/>' ends attribute reading; any other
										// unrecognized text goes to the scanner call below, and
										// the loop tries again.
										if (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>' || *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) == '/' && *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == '>')
										{
											break;
										}
										s.__n81a45d805e05f83160c284ff ();
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;

			// The check runs after all attributes have been read, so DEST may appear in any
			// position among them.
			if (!bDest)
			{
				throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.MANDATORY_ATTRIBUTE_MISSING, "NV-BLOCK-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;

			// Unlike the list reader, this branch calls a different scanner method (__nfe49...) to
			// decide whether content and a closing tag follow.
			if (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354 ();
			}

			if (bScanEndTag)
			{
				// The text content is built by joining the results of two scanner calls, and the
				// result is stored even when it is empty.
				var value = s.__n07a82d4871b7af9b64a27f37 ();
				o.m_Value = value + s.__n2b556f842dd784d15915e97c ();
				s.__n5e747b5623309ecb8547ce49 ();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49 ();
			}
			return o;
		}
		#endregion
	}
}

namespace ValreRex.ASLL // Package: ASLL
{
	/// <summary>AUTOSAR: NV-BLOCK-SW-COMPONENT-TYPEUNIT-GROUP-REFS</summary>
	public partial class NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFS
	{
		/// <summary>Initializes a new instance of the <see cref = "NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFS" /> class.</summary>
		public NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFS()
		{
		}

		#region Members

		/// <summary>
		/// Stays null unless at least one UNIT-GROUP-REF child was read or assigned.
		/// </summary>
		protected System.Collections.Generic.List<NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> m_UNIT_GROUP_REF;
		#endregion

		#region Properties

		/// <summary>UNIT-GROUP-REF[0..*]</summary>
		public System.Collections.Generic.List<NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> UNIT_GROUP_REF
		{
			get { return m_UNIT_GROUP_REF; }

			set { m_UNIT_GROUP_REF = value; }
		}
		#endregion

		#region Methods

		public void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4 ();
			iwh (sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r', '\n');
		}

		/// <summary>
		/// Follows the same pattern as the port-group writer, but children are written through the
		/// reference writer with its own type name.
		/// </summary>
		internal void iwh (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			var runtime = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383 ((uint) runtime);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('>', '\r', '\n');

			if (m_UNIT_GROUP_REF != null)
			{
				foreach (var unit_group_ref in m_UNIT_GROUP_REF)
				{
					if (unit_group_ref != null)
					{
						// Passing the class's own type name here means the child writer never adds
						// xsi:type for these entries.
						unit_group_ref.ToXml (sbXml, "UNIT-GROUP-REF", "NV-BLOCK-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF");
					}
				}
			}

			sbXml.__n6d83278b37037cb5896dce68 (sTag);
		}

		public static NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml (string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4 ();
			using (var xmlScanner = new global::Native.XmlStreamScanner (sXml, "UNIT-GROUP-REFS", false))
			{
				return iwi (xmlScanner, out _);
			}
		}

		/// <summary>
		/// Follows the port-group reader step for step, with a 15-character tag match, a
		/// 16-character closing-tag match, and iwg as the child reader.
		/// </summary>
		internal unsafe static NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFS iwi (global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var o = new NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFS ();
			bScanEndTag = true;

			if (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038 ();
			}

			if (bScanEndTag)
			{
				// The array slot at the raised counter holds the child tag name while children are
				// read, and the counter is lowered after the loop.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "UNIT-GROUP-REF";

				while (true)
				{
					s.__n5e747b5623309ecb8547ce49 ();
					s.__n25847212264bcb4a2fbc2383 (16);

					// The 16 passed to the scanner just before this test is one more than the 15
					// characters consumed on a match; a mismatch or a false scanner check with 15
					// ends the loop.
					if (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) != '<' || *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 'U' || (*(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23644211581419605L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 22236875352113197L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 23081141369045077L | (long) (ulong) (*(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 4587589u)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18 (15u))
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 15u;

					if (o.m_UNIT_GROUP_REF == null)
					{
						o.m_UNIT_GROUP_REF = new System.Collections.Generic.List<NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> ();
					}
					// iwg stops once the child's content is read, so the closing-tag check below
					// is the only place the child's end tag is consumed.
					o.m_UNIT_GROUP_REF.Add (NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.iwg (s, out var b));

					if (b)
					{
						s.__n25847212264bcb4a2fbc2383 (17);

						// This checks 16 characters; a mismatch makes the scanner call with
						// "UNIT-GROUP-REF", and the cursor then advances 16 regardless.
						if (((long) (ulong) (*(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23644211581419605L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 22236875352113197L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 23081141369045077L | (long) (ulong) (*(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 4587589u)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93 ("UNIT-GROUP-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 16u;

						if (*(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) (s.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35 ();
						}
					}
				}

				// Trimming happens only when at least one child was read, so the null-versus-empty
				// rule of the port-group reader also holds here.
				if (o.m_UNIT_GROUP_REF != null)
				{
					o.m_UNIT_GROUP_REF.TrimExcess ();
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49 ();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49 ();
			}
			return o;
		}
		#endregion
	}
}

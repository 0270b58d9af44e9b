/*
 * Converts an element that wraps exactly one child, drawn from five REST property or reference
 * types, to and from XML text. ToXml sends the opening tag to the writer, the child's own ToXml
 * output under that child's tag name, and then the closing tag. FromXml wraps the string in a
 * scanner and hands it to kgw. kgw reads UTF-16 characters straight from the scanner's buffer at
 * its current index, tries each of the five child tags in a fixed order, and delegates to that
 * child type's static parser. The m_Choice field is the only state, and it is read by kgv and set
 * by kgw.
 */
using ValreRex.Xml.Dialects.File_REST_ARRAY_PROPERTY_DEFELEMENT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class REST_ARRAY_PROPERTY_DEFELEMENT
	{
		/// <summary>
		/// The single child object, null when the element has none. kgv picks the child tag from
		/// this object's runtime type, and kgw stores whatever child it parsed here.
		/// </summary>
		protected ValreRex.ASLL.ARIdentifiable m_Choice;

		/// <summary>
		/// The setter stores any ARIdentifiable without checking its type. kgv writes a child only
		/// for the five types it tests, so a value of any other type produces just the wrapping
		/// tags.
		/// </summary>
		public ValreRex.ASLL.ARIdentifiable Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}

		/// <summary>
		/// Public entry for writing: runs kgv with the given tag name and then passes CR LF to the
		/// writer, so the output ends with a line break after the closing tag.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Called before any output is produced, as FromXml also does before scanning.
			d.h.oop.__n27e57941036901c1dd22e0d4();
			kgv(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes the open tag and a line break, then the child if Choice is one of the five known
		/// types, then passes sTag to the writer's closing call.
		/// </summary>
		internal void kgv(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// The count passed first is the tag length plus 5. For sTag "ELEMENT" that is 5 + 7 =
			// 12.
			sbXml.__n25847212264bcb4a2fbc2383((uint)((5 + sTag.Length)));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Each of the five type tests runs in turn, each using "as". A null Choice makes every
			// cast yield null, so no child is written and only the wrapping tags appear. Each
			// child's ToXml gets its element name twice.
			REST_BOOLEAN_PROPERTY_DEF booleanProperty = m_Choice as REST_BOOLEAN_PROPERTY_DEF;
			if (booleanProperty != null)
			{
				booleanProperty.ToXml(sbXml, "REST-BOOLEAN-PROPERTY-DEF", "REST-BOOLEAN-PROPERTY-DEF");
			}

			REST_INTEGER_PROPERTY_DEF integerProperty = m_Choice as REST_INTEGER_PROPERTY_DEF;
			if (integerProperty != null)
			{
				integerProperty.ToXml(sbXml, "REST-INTEGER-PROPERTY-DEF", "REST-INTEGER-PROPERTY-DEF");
			}

			REST_NUMBER_PROPERTY_DEF numberProperty = m_Choice as REST_NUMBER_PROPERTY_DEF;
			if (numberProperty != null)
			{
				numberProperty.ToXml(sbXml, "REST-NUMBER-PROPERTY-DEF", "REST-NUMBER-PROPERTY-DEF");
			}

			REST_OBJECT_REF objectRef = m_Choice as REST_OBJECT_REF;
			if (objectRef != null)
			{
				objectRef.ToXml(sbXml, "REST-OBJECT-REF", "REST-OBJECT-REF");
			}

			REST_STRING_PROPERTY_DEF stringProperty = m_Choice as REST_STRING_PROPERTY_DEF;
			if (stringProperty != null)
			{
				stringProperty.ToXml(sbXml, "REST-STRING-PROPERTY-DEF", "REST-STRING-PROPERTY-DEF");
			}

			// Receives the same sTag as the opening tag, so the closing call matches the opening
			// one.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a whole string into a new element, using a scanner built with the tag name
		/// "ELEMENT". The scanner is disposed when the using block ends, even if kgw throws.
		/// </summary>
		public static ValreRex.ASLL.REST_ARRAY_PROPERTY_DEFELEMENT FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "ELEMENT", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not used here. FromXml returns the element whether or not
				// children were scanned.
				return kgw(reader, out bScanEndTag);
			}
		}

		/// <summary>
		/// Parses the element's content starting at the reader's current index, which must point at
		/// the character that follows the element name in the start tag. The out flag tells the
		/// caller whether child content was scanned. When it is false, the returned element has a
		/// null Choice.
		/// </summary>
		internal static unsafe ValreRex.ASLL.REST_ARRAY_PROPERTY_DEFELEMENT kgw(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
		{
			ValreRex.ASLL.REST_ARRAY_PROPERTY_DEFELEMENT element = new ValreRex.ASLL.REST_ARRAY_PROPERTY_DEFELEMENT();
			bScanEndTag = true;
			// The buffer pointer plus index times 2 addresses one UTF-16 character. If that
			// character is '>', the start tag ends here and the index steps past it.
			if (*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) == '>')
			{
				reader.__nfbf985a0b409cfd823ca7453 = (uint)(reader.__nfbf985a0b409cfd823ca7453 + 1);
			}
			else
			{
				// Any other character is handed to this reader call, and its result decides
				// whether children follow.
				bScanEndTag = reader.__nb20b79d72fb45f4d02c9b038();
			}

			// When no content is to be scanned, the child-matching code is skipped entirely and
			// Choice stays null.
			if (bScanEndTag)
			{
				reader.__n5e747b5623309ecb8547ce49();
				// Stays null until one of the five branches matches. Each later branch tests it to
				// catch a second child.
				ARIdentifiable choice = null;

				// Places the expected child tag name in the reader's array at the next slot. The
				// decrement after the branch removes it again.
				reader.__n422bc3492ff34cb974613531 = (int)(reader.__n422bc3492ff34cb974613531 + 1);
				reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "REST-BOOLEAN-PROPERTY-DEF";
				reader.__n25847212264bcb4a2fbc2383((uint)27);
				// Tests for "<REST-BOOLEAN-PROPERTY-DEF" at the index. The first test checks for
				// '<', and a second checks the character at offset 6 as a quick reject. Characters
				// 1 to 25 are then compared against fixed constants, four characters per 64-bit
				// read plus one 16-bit read. The differences are ORed together, so one zero test
				// decides the match. A further reader check with the count 26 must also pass.
				if (*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) == '<'
				 && *(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) == 'B'
				 && ((*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 23644254530502738L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 22236862466883629L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 21955327360827468L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul) - 22236875352703021L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul) - 23644250235535440L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul) - 19422065453760601L)
				   | (long)(uint)(*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 25u) * 2ul) - 70)) == 0L
				 && reader.__nc8d19c0233e2ff22d8e08c18(((uint)26)))
				{
					// Moves past '<' and the 25-character name, so the child parser starts right
					// after the name, just as kgw itself expects.
					reader.__nfbf985a0b409cfd823ca7453 = (reader.__nfbf985a0b409cfd823ca7453 + 26);
					// Branches run in a fixed order: boolean, integer, number, object-ref, string.
					// So this throws when an earlier branch already matched. For example, a
					// boolean child followed by an integer child throws in the integer branch.
					if (choice != null)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, "REST-BOOLEAN-PROPERTY-DEF", reader.__nc56c8504fd170a4b9af90909);
					}

					bool bScanBooleanEndTag;
					// Delegates to the boolean type's parser, which returns the child and reports
					// through its flag whether a closing tag is due.
					choice = ValreRex.ASLL.REST_BOOLEAN_PROPERTY_DEF.kha(reader, out bScanBooleanEndTag);
					if (bScanBooleanEndTag)
					{
						reader.__n25847212264bcb4a2fbc2383((uint)28);
						// Compares the characters at the index against the closing tag in the same
						// way: a 32-bit read for the first two characters, then the name chunks
						// starting at offset 2. A mismatch calls the reader's error method with
						// the expected name.
						if (((long)(*(uint*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 23644254530502738L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 22236862466883629L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 21955327360827468L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul) - 22236875352703021L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul) - 23644250235535440L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul) - 19422065453760601L)
						   | (long)(uint)(*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 26u) * 2ul) - 70)) != 0L)
						{
							reader.__ne0e72642323c3b9944a1ee93("REST-BOOLEAN-PROPERTY-DEF");
						}

						// Skips the two leading characters plus the 25-character name: 2 + 25 =
						// 27.
						reader.__nfbf985a0b409cfd823ca7453 = (reader.__nfbf985a0b409cfd823ca7453 + 27);
						// If the next character is '>', it is consumed directly. Otherwise the
						// reader call handles what follows the name.
						if (*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) == '>')
						{
							reader.__nfbf985a0b409cfd823ca7453 = (uint)(reader.__nfbf985a0b409cfd823ca7453 + 1);
						}
						else
						{
							reader.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				// The decrement and the following increment cancel out, so each branch writes its
				// name into the same slot of the reader's array.
				reader.__n422bc3492ff34cb974613531--;
				reader.__n422bc3492ff34cb974613531 = (int)(reader.__n422bc3492ff34cb974613531 + 1);
				reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "REST-INTEGER-PROPERTY-DEF";
				reader.__n25847212264bcb4a2fbc2383((uint)27);
				// Same shape as the boolean branch, for the integer child: 'I' at offset 6, a
				// 25-character name, and the count 26.
				if (*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) == '<'
				 && *(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) == 'I'
				 && ((*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 23644254530502738L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 23644233055928365L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 23081244447670341L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul) - 22236875352703021L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul) - 23644250235535440L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul) - 19422065453760601L)
				   | (long)(uint)(*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 25u) * 2ul) - 70)) == 0L
				 && reader.__nc8d19c0233e2ff22d8e08c18(((uint)26)))
				{
					reader.__nfbf985a0b409cfd823ca7453 = (reader.__nfbf985a0b409cfd823ca7453 + 26);
					if (choice != null)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, "REST-INTEGER-PROPERTY-DEF", reader.__nc56c8504fd170a4b9af90909);
					}

					bool bScanIntegerEndTag;
					// Result is assigned to the same local, so whichever branch matches supplies
					// the element's Choice.
					choice = ValreRex.ASLL.REST_INTEGER_PROPERTY_DEF.kiy(reader, out bScanIntegerEndTag);
					if (bScanIntegerEndTag)
					{
						reader.__n25847212264bcb4a2fbc2383((uint)28);
						if (((long)(*(uint*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 23644254530502738L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 23644233055928365L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 23081244447670341L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul) - 22236875352703021L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul) - 23644250235535440L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul) - 19422065453760601L)
						   | (long)(uint)(*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 26u) * 2ul) - 70)) != 0L)
						{
							reader.__ne0e72642323c3b9944a1ee93("REST-INTEGER-PROPERTY-DEF");
						}

						// 2 + 25 = 27 characters of the closing tag are skipped, as in the boolean
						// branch.
						reader.__nfbf985a0b409cfd823ca7453 = (reader.__nfbf985a0b409cfd823ca7453 + 27);
						if (*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) == '>')
						{
							reader.__nfbf985a0b409cfd823ca7453 = (uint)(reader.__nfbf985a0b409cfd823ca7453 + 1);
						}
						else
						{
							reader.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				reader.__n422bc3492ff34cb974613531--;
				reader.__n422bc3492ff34cb974613531 = (int)(reader.__n422bc3492ff34cb974613531 + 1);
				reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "REST-NUMBER-PROPERTY-DEF";
				reader.__n25847212264bcb4a2fbc2383((uint)26);
				// The number name has 24 characters, so six 64-bit reads at offsets 1 to 21 cover
				// it exactly and no trailing 16-bit read is needed. This also explains the smaller
				// counts of 26 and 25.
				if (*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) == '<'
				 && *(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) == 'N'
				 && ((*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 23644254530502738L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 21673938284052525L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 12666726143819842L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul) - 22518337444642896L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul) - 25051633709875269L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul) - 19703544726945837L)) == 0L
				 && reader.__nc8d19c0233e2ff22d8e08c18(((uint)25)))
				{
					// Advances past '<' and the 24-character name, 25 characters in all.
					reader.__nfbf985a0b409cfd823ca7453 = (reader.__nfbf985a0b409cfd823ca7453 + 25);
					if (choice != null)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, "REST-NUMBER-PROPERTY-DEF", reader.__nc56c8504fd170a4b9af90909);
					}

					bool bScanNumberEndTag;
					choice = ValreRex.ASLL.REST_NUMBER_PROPERTY_DEF.kjb(reader, out bScanNumberEndTag);
					if (bScanNumberEndTag)
					{
						reader.__n25847212264bcb4a2fbc2383((uint)27);
						if (((long)(*(uint*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 23644254530502738L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 21673938284052525L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 12666726143819842L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul) - 22518337444642896L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul) - 25051633709875269L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul) - 19703544726945837L)) != 0L)
						{
							reader.__ne0e72642323c3b9944a1ee93("REST-NUMBER-PROPERTY-DEF");
						}

						// The closing tag spans 2 + 24 = 26 characters.
						reader.__nfbf985a0b409cfd823ca7453 = (reader.__nfbf985a0b409cfd823ca7453 + 26);
						if (*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) == '>')
						{
							reader.__nfbf985a0b409cfd823ca7453 = (uint)(reader.__nfbf985a0b409cfd823ca7453 + 1);
						}
						else
						{
							reader.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				reader.__n422bc3492ff34cb974613531--;
				reader.__n422bc3492ff34cb974613531 = (int)(reader.__n422bc3492ff34cb974613531 + 1);
				reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "REST-OBJECT-REF";
				reader.__n25847212264bcb4a2fbc2383((uint)17);
				// The object-ref name has 15 characters. It is checked with three 64-bit reads
				// (characters 1 to 12), one 32-bit read (13 and 14) and one 16-bit read (15), with
				// 'O' at offset 6 as the quick reject.
				if (*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) == '<'
				 && *(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) == 'O'
				 && ((*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 23644254530502738L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 20829431749607469L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 12666734733623365L)
				   | (long)(*(uint*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul) - 4522066u)
				   | (long)(uint)(*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 15u) * 2ul) - 70)) == 0L
				 && reader.__nc8d19c0233e2ff22d8e08c18(((uint)16)))
				{
					// Advances past '<' and the 15-character name.
					reader.__nfbf985a0b409cfd823ca7453 = (reader.__nfbf985a0b409cfd823ca7453 + 16);
					if (choice != null)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, "REST-OBJECT-REF", reader.__nc56c8504fd170a4b9af90909);
					}

					bool bScanObjectRefEndTag;
					choice = ValreRex.ASLL.REST_OBJECT_REF.kjh(reader, out bScanObjectRefEndTag);
					if (bScanObjectRefEndTag)
					{
						reader.__n25847212264bcb4a2fbc2383((uint)18);
						// The closing-tag check repeats the same mix of read widths, shifted by
						// two characters to start after the leading pair.
						if (((long)(*(uint*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 23644254530502738L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 20829431749607469L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 12666734733623365L)
						   | (long)(*(uint*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul) - 4522066u)
						   | (long)(uint)(*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 16u) * 2ul) - 70)) != 0L)
						{
							reader.__ne0e72642323c3b9944a1ee93("REST-OBJECT-REF");
						}

						// 2 + 15 = 17 characters of the closing tag are skipped.
						reader.__nfbf985a0b409cfd823ca7453 = (reader.__nfbf985a0b409cfd823ca7453 + 17);
						if (*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) == '>')
						{
							reader.__nfbf985a0b409cfd823ca7453 = (uint)(reader.__nfbf985a0b409cfd823ca7453 + 1);
						}
						else
						{
							reader.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				reader.__n422bc3492ff34cb974613531--;
				reader.__n422bc3492ff34cb974613531 = (int)(reader.__n422bc3492ff34cb974613531 + 1);
				reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "REST-STRING-PROPERTY-DEF";
				reader.__n25847212264bcb4a2fbc2383((uint)26);
				// Same shape as the number branch, for the 24-character string name with 'S' at
				// offset 6. As the last branch, it is the last place a duplicate can be detected.
				if (*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) == '<'
				 && *(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) == 'S'
				 && ((*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 23644254530502738L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 23081308872966189L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 12666678899769417L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul) - 22518337444642896L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul) - 25051633709875269L)
				   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul) - 19703544726945837L)) == 0L
				 && reader.__nc8d19c0233e2ff22d8e08c18(((uint)25)))
				{
					reader.__nfbf985a0b409cfd823ca7453 = (reader.__nfbf985a0b409cfd823ca7453 + 25);
					if (choice != null)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, "REST-STRING-PROPERTY-DEF", reader.__nc56c8504fd170a4b9af90909);
					}

					bool bScanStringEndTag;
					// After this parser returns, no branch remains that could replace or reject
					// the choice.
					choice = ValreRex.ASLL.REST_STRING_PROPERTY_DEF.kkg(reader, out bScanStringEndTag);
					if (bScanStringEndTag)
					{
						reader.__n25847212264bcb4a2fbc2383((uint)27);
						if (((long)(*(uint*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 23644254530502738L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 23081308872966189L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 12666678899769417L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul) - 22518337444642896L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul) - 25051633709875269L)
						   | (*(long*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + (reader.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul) - 19703544726945837L)) != 0L)
						{
							reader.__ne0e72642323c3b9944a1ee93("REST-STRING-PROPERTY-DEF");
						}

						reader.__nfbf985a0b409cfd823ca7453 = (reader.__nfbf985a0b409cfd823ca7453 + 26);
						if (*(ushort*)((byte*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453 * 2ul) == '>')
						{
							reader.__nfbf985a0b409cfd823ca7453 = (uint)(reader.__nfbf985a0b409cfd823ca7453 + 1);
						}
						else
						{
							reader.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				reader.__n422bc3492ff34cb974613531--;
				// Set only after all five branches have run. If none matched, Choice is left null
				// with no error raised here.
				element.m_Choice = choice;
				// The same reader call is made on both paths, after the children or with none,
				// before the element is returned.
				reader.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				reader.__n5e747b5623309ecb8547ce49();
			}

			// Always a new element. Its Choice is null unless a child branch matched.
			return element;
		}
	}
}

/*
 * Writes and reads two XML container elements. One holds an ordered mix of three stack-usage
 * kinds; the other holds a repeated run of system-memory usage entries. The public ToXml and
 * FromXml are thin entry points; the internal Unsafe* methods do the work and share one writer or
 * scanner with the child types' own ToXml and UnsafeFromXml, so nested elements stream through the
 * same object. Parsing moves a cursor field on the scanner forward through its buffer. It pushes a
 * candidate element name onto a scanner-held name stack before trying a child and pops it after.
 * The boolean out parameter tells each caller whether a closing-tag check has to follow.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTIONSTACK_USAGES;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class RESOURCE_CONSUMPTIONSTACK_USAGES
	{
		/// <summary>
		/// Holds the children in document order. Each entry is one of the three stack-usage types
		/// handled below. It stays null when parsing finds no child, and setting the property
		/// replaces the list reference without copying it.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;

		public List<ARIdentifiable> Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}

		/// <summary>
		/// Writes the element through UnsafeToXml and then appends a CR LF pair, so the element
		/// ends on its own line.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			UnsafeToXml(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal unsafe void UnsafeToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The value passed on is 5 plus the tag length. For sTag "STACK-USAGES" (12
			// characters) that is 17.
			int num = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list and an empty list give the same output: the opening line followed
			// directly by the final call with sTag.
			if (m_Choice != null)
			{
				foreach (ARIdentifiable item in m_Choice)
				{
					// Each item is dispatched by its runtime type, and the type picks the element
					// name written for it. A null item, or an item of none of the three types,
					// fails every test and is written as nothing.
					if (item is MEASURED_STACK_USAGE)
					{
						(item as MEASURED_STACK_USAGE).ToXml(sbXml, "MEASURED-STACK-USAGE", "MEASURED-STACK-USAGE");
					}
					if (item is ROUGH_ESTIMATE_STACK_USAGE)
					{
						(item as ROUGH_ESTIMATE_STACK_USAGE).ToXml(sbXml, "ROUGH-ESTIMATE-STACK-USAGE", "ROUGH-ESTIMATE-STACK-USAGE");
					}
					if (item is WORST_CASE_STACK_USAGE)
					{
						(item as WORST_CASE_STACK_USAGE).ToXml(sbXml, "WORST-CASE-STACK-USAGE", "WORST-CASE-STACK-USAGE");
					}
				}
			}
			// Finishes the element with the same tag that was used for the opening.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Opens a scanner over the whole string with the root name and false, and hands it to
		/// UnsafeFromXml. The end-tag flag is discarded here, and the using block disposes the
		/// scanner even when parsing throws.
		/// </summary>
		public static RESOURCE_CONSUMPTIONSTACK_USAGES FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "STACK-USAGES", false))
			{
				bool bScanEndTag;
				return UnsafeFromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Builds a result even when no child is found. The cursor is expected to sit just past the
		/// element's name. When this method returns, bScanEndTag tells the caller whether it must
		/// still check a closing tag.
		/// </summary>
		internal unsafe static RESOURCE_CONSUMPTIONSTACK_USAGES UnsafeFromXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			RESOURCE_CONSUMPTIONSTACK_USAGES result = new RESOURCE_CONSUMPTIONSTACK_USAGES();
			// True is the default and is kept when the buffer value at the cursor equals 62. In
			// that case the cursor steps over it and the children are read.
			bScanEndTag = true;
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			// When the flag is false, no children are read and only the call in the else branch
			// runs.
			if (bScanEndTag)
			{
				// Each pass tries the three candidates in a fixed order and keeps the first match.
				// A pass where nothing matches ends the loop, so any other element stops the list
				// there.
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					// The reset to null on every pass is what lets each later candidate run only
					// when the earlier ones did not match.
					ARIdentifiable choice = null;
					// Pushes the candidate name: the stack index is raised and the name stored in
					// that slot. It is popped again right after the attempt, whether or not it
					// matched.
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MEASURED-STACK-USAGE";
					s.__n25847212264bcb4a2fbc2383(22u);
					// Compares the buffer at the cursor with fixed constants using wide pointer
					// reads. The differences are OR-ed so that one zero test decides the match.
					// Because of &&, the call with 21u runs only once the compare has passed.
					if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 60L && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 77L && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 23362702244380749L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 19140594774442069L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 18296234268885037L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 23925566298849347L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) - 19422078339973203L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u))
					{
						s.__nfbf985a0b409cfd823ca7453 += 21u;
						if (choice != null)
						{
							throw new XmlScanException(Error.DuplicateChoice, "MEASURED-STACK-USAGE", s.__nc56c8504fd170a4b9af90909);
						}
						bool bScanChildEndTag;
						// The child parser continues from the advanced cursor and reports through
						// its own flag whether a closing check is still needed here.
						choice = MEASURED_STACK_USAGE.UnsafeFromXml(s, out bScanChildEndTag);
						// If the child reports no end tag, the closing compare and the extra
						// advance are skipped.
						if (bScanChildEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(23u);
							// A mismatch here is passed to the reporting call along with the
							// element name. The cursor then advances by 22 regardless, one more
							// than the opening advance of 21.
							if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 23362702244380749L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 19140594774442069L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 18296234268885037L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 23925566298849347L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) - 19422078339973203L)) != 0L)
							{
								s.__ne0e72642323c3b9944a1ee93("MEASURED-STACK-USAGE");
							}
							// After the advance, a value of 62 is stepped over directly; anything
							// else goes to the other scanner call.
							s.__nfbf985a0b409cfd823ca7453 += 22u;
							if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					// Pops the name pushed before this attempt, so the stack depth matches its
					// value at loop entry.
					s.__n422bc3492ff34cb974613531--;
					// This branch and the next mirror the first one with their own constants and
					// advances: 27 and 28 here, 23 and 24 for the worst-case kind.
					if (choice == null)
					{
						s.__n422bc3492ff34cb974613531++;
						s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ROUGH-ESTIMATE-STACK-USAGE";
						s.__n25847212264bcb4a2fbc2383(28u);
						if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 60L && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 82L && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 19985088423854162L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 23362719422677064L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 18296204203458644L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 23362616345034836L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) - 21110911020367956L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21)) - 18296229974048813L) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25)) - 4522055u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(27u))
						{
							s.__nfbf985a0b409cfd823ca7453 += 27u;
							if (choice != null)
							{
								throw new XmlScanException(Error.DuplicateChoice, "ROUGH-ESTIMATE-STACK-USAGE", s.__nc56c8504fd170a4b9af90909);
							}
							bool bScanChildEndTag;
							choice = ROUGH_ESTIMATE_STACK_USAGE.UnsafeFromXml(s, out bScanChildEndTag);
							if (bScanChildEndTag)
							{
								s.__n25847212264bcb4a2fbc2383(29u);
								if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 19985088423854162L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 23362719422677064L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 18296204203458644L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 23362616345034836L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) - 21110911020367956L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22)) - 18296229974048813L) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26)) - 4522055u)) != 0L)
								{
									s.__ne0e72642323c3b9944a1ee93("ROUGH-ESTIMATE-STACK-USAGE");
								}
								s.__nfbf985a0b409cfd823ca7453 += 28u;
								if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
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
					}
					if (choice == null)
					{
						s.__n422bc3492ff34cb974613531++;
						s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "WORST-CASE-STACK-USAGE";
						s.__n25847212264bcb4a2fbc2383(24u);
						if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 60L && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 87L && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 23362775259480151L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 18296161251950676L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 23362616345034835L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 21110911020367956L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) - 18296229974048813L) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21)) - 4522055u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(23u))
						{
							s.__nfbf985a0b409cfd823ca7453 += 23u;
							if (choice != null)
							{
								throw new XmlScanException(Error.DuplicateChoice, "WORST-CASE-STACK-USAGE", s.__nc56c8504fd170a4b9af90909);
							}
							bool bScanChildEndTag;
							choice = WORST_CASE_STACK_USAGE.UnsafeFromXml(s, out bScanChildEndTag);
							if (bScanChildEndTag)
							{
								s.__n25847212264bcb4a2fbc2383(25u);
								if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 23362775259480151L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 18296161251950676L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 23362616345034835L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 21110911020367956L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) - 18296229974048813L) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22)) - 4522055u)) != 0L)
								{
									s.__ne0e72642323c3b9944a1ee93("WORST-CASE-STACK-USAGE");
								}
								s.__nfbf985a0b409cfd823ca7453 += 24u;
								if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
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
					}
					// No candidate matched the current position, so the loop stops without
					// consuming anything.
					if (choice == null)
					{
						break;
					}
					// The list is created only on the first match, so an element without matching
					// children keeps m_Choice null.
					if (result.m_Choice == null)
					{
						result.m_Choice = new List<ARIdentifiable>();
					}
					result.m_Choice.Add(choice);
				}
				// Shrinks the list's capacity to its count once no more items will be added.
				if (result.m_Choice != null)
				{
					result.m_Choice.TrimExcess();
				}
				// Both outcomes of the end-tag decision finish with this same scanner call before
				// returning.
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			// Returns the result whether or not any children were read.
			return result;
		}
	}
	public partial class RESOURCE_CONSUMPTIONSYSTEM_MEMORY_USAGES
	{
		/// <summary>
		/// Holds the entries in document order. It stays null until the first entry is parsed.
		/// </summary>
		protected List<SYSTEM_MEMORY_USAGE> m_SYSTEM_MEMORY_USAGE;

		public List<SYSTEM_MEMORY_USAGE> SYSTEM_MEMORY_USAGE
		{
			get
			{
				return m_SYSTEM_MEMORY_USAGE;
			}
			set
			{
				m_SYSTEM_MEMORY_USAGE = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			UnsafeToXml(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal unsafe void UnsafeToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The same sizing rule as the stack container: for "SYSTEM-MEMORY-USAGES" (20
			// characters) the value is 25.
			int num = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_SYSTEM_MEMORY_USAGE != null)
			{
				foreach (SYSTEM_MEMORY_USAGE item in m_SYSTEM_MEMORY_USAGE)
				{
					// Unlike the stack container, every item has one type, so a non-null item is
					// always written under one fixed name. Null items are skipped by the
					// null-conditional call.
					item?.ToXml(sbXml, "SYSTEM-MEMORY-USAGE", "SYSTEM-MEMORY-USAGE");
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Same entry pattern as the stack container, with this element's own root name.
		/// </summary>
		public static RESOURCE_CONSUMPTIONSYSTEM_MEMORY_USAGES FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SYSTEM-MEMORY-USAGES", false))
			{
				bool bScanEndTag;
				return UnsafeFromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Follows the same opening and end-tag rules as the stack container's parser. It reads
		/// only one child name, repeated any number of times.
		/// </summary>
		internal unsafe static RESOURCE_CONSUMPTIONSYSTEM_MEMORY_USAGES UnsafeFromXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			RESOURCE_CONSUMPTIONSYSTEM_MEMORY_USAGES result = new RESOURCE_CONSUMPTIONSYSTEM_MEMORY_USAGES();
			bScanEndTag = true;
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// Because only one name is possible, it is pushed once before the loop and popped
				// once after, not once per attempt.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYSTEM-MEMORY-USAGE";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21u);
					// The loop ends at the first position whose compare fails. Because of ||, the
					// call with 20u runs only after the compare has matched, and the loop also
					// ends when that call returns false.
					if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != 60 || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 83 || ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 23644254531813459L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 21673766485295173L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 23081287397736517L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 23362788142153817L) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) - 4653121u) | (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19)) - 69)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(20u))
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 20u;
					// The list is created lazily, so zero entries leaves the field null.
					if (result.m_SYSTEM_MEMORY_USAGE == null)
					{
						result.m_SYSTEM_MEMORY_USAGE = new List<SYSTEM_MEMORY_USAGE>();
					}
					bool bScanChildEndTag;
					// The parsed entry is added as returned, before the closing check runs.
					result.m_SYSTEM_MEMORY_USAGE.Add(ValreRex.ASLL.SYSTEM_MEMORY_USAGE.UnsafeFromXml(s, out bScanChildEndTag));
					// The closing check mirrors the stack container. The advance after it is 21,
					// one more than the opening advance of 20.
					if (bScanChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(22u);
						if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 23644254531813459L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 21673766485295173L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 23081287397736517L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 23362788142153817L) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) - 4653121u) | (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20)) - 69)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SYSTEM-MEMORY-USAGE");
						}
						s.__nfbf985a0b409cfd823ca7453 += 21u;
						if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (result.m_SYSTEM_MEMORY_USAGE != null)
				{
					result.m_SYSTEM_MEMORY_USAGE.TrimExcess();
				}
				// Pops the name pushed before the loop, so the stack depth is back to its value at
				// entry before the final scanner call.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			// As in the stack container, an element with no entries still yields a non-null result
			// whose list is null.
			return result;
		}
	}
}

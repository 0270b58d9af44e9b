/*
 * Converts a list of parameter-definition objects to XML text and back by writing and scanning
 * characters directly. fst writes an opening tag, then each list element that is one of nine known
 * definition types under that type's tag name, then a closing step; ToXml wraps fst and adds a
 * line break. FromXml builds a scanner over the input string and hands it to fsu, which reads the
 * scanner's character buffer through raw pointers at the scanner's current position. fsu tries the
 * nine tag names in a fixed order, passes each match to that type's own static reader, and stops
 * at the first position where no name matches. The Choice list is the only state both directions
 * share, and it stays null until a child is read or a list is assigned.
 */
using ValreRex.Xml.Dialects.File_ECUC_DESTINATION_URI_POLICYPARAMETERS;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_DESTINATION_URI_POLICYPARAMETERS
	{
		/// <summary>
		/// Holds the child definitions in document order. fsu leaves it null when no child element
		/// is found, and fst writes nothing for a null list, so code that reads Choice must allow
		/// for null.
		/// </summary>
		protected System.Collections.Generic.List<ARIdentifiable> m_Choice;
		/// <summary>
		/// The getter returns the field itself, so changes made through it show up in the next
		/// ToXml call. The setter accepts elements of any ARIdentifiable type, but fst writes only
		/// the nine types it tests.
		/// </summary>
		public List<ARIdentifiable> Choice
		{ get{return m_Choice;} set{ m_Choice = value;} }

		/// <summary>
		/// Writes the element through fst and then appends a carriage return and line feed. fst on
		/// its own ends without a line break, and only this wrapper adds one.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			fst(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>
		/// Writes the opening tag, every recognised child and the closing step for sTag. sTag must
		/// not be null, because its Length is read before anything is written.
		/// </summary>
		internal void fst(XmlStreamWriter sbXml, string sTag)
		{
			// The count is 5 plus the tag length, so a 10-character tag gives 15. It is passed to
			// the writer before the opening tag and its line break are appended.
			int nLen = (5) + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLen);
			// The writer receives '<', the tag, then '>' followed by a carriage return and line
			// feed, so the first child starts on a new line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// A null list produces an empty element: only the opening tag with its line break,
			// followed by the closing step.
			if(m_Choice != null)
			{
				// Each element is tested against the nine types in turn with 'as'. A null element,
				// or one whose type is not in the list, fails every test and is skipped without an
				// error.
				foreach(var Choice_AutosarRoot_Element in m_Choice)
				{
					// Every call passes the type's tag name as both string arguments. The nine
					// blocks differ only in the type and that name.
					ECUC_ADD_INFO_PARAM_DEF eECUC_ADD_INFO_PARAM_DEF = Choice_AutosarRoot_Element as ECUC_ADD_INFO_PARAM_DEF;
					if(eECUC_ADD_INFO_PARAM_DEF != null)
						eECUC_ADD_INFO_PARAM_DEF.ToXml(sbXml, "ECUC-ADD-INFO-PARAM-DEF", "ECUC-ADD-INFO-PARAM-DEF");
					// The tests are separate ifs, not an else chain, so an element is written once
					// for every listed type it is an instance of.
					ECUC_BOOLEAN_PARAM_DEF eECUC_BOOLEAN_PARAM_DEF = Choice_AutosarRoot_Element as ECUC_BOOLEAN_PARAM_DEF;
					if(eECUC_BOOLEAN_PARAM_DEF != null)
						eECUC_BOOLEAN_PARAM_DEF.ToXml(sbXml, "ECUC-BOOLEAN-PARAM-DEF", "ECUC-BOOLEAN-PARAM-DEF");
					ECUC_ENUMERATION_PARAM_DEF eECUC_ENUMERATION_PARAM_DEF = Choice_AutosarRoot_Element as ECUC_ENUMERATION_PARAM_DEF;
					if(eECUC_ENUMERATION_PARAM_DEF != null)
						eECUC_ENUMERATION_PARAM_DEF.ToXml(sbXml, "ECUC-ENUMERATION-PARAM-DEF", "ECUC-ENUMERATION-PARAM-DEF");
					ECUC_FLOAT_PARAM_DEF eECUC_FLOAT_PARAM_DEF = Choice_AutosarRoot_Element as ECUC_FLOAT_PARAM_DEF;
					if(eECUC_FLOAT_PARAM_DEF != null)
						eECUC_FLOAT_PARAM_DEF.ToXml(sbXml, "ECUC-FLOAT-PARAM-DEF", "ECUC-FLOAT-PARAM-DEF");
					ECUC_FUNCTION_NAME_DEF eECUC_FUNCTION_NAME_DEF = Choice_AutosarRoot_Element as ECUC_FUNCTION_NAME_DEF;
					if(eECUC_FUNCTION_NAME_DEF != null)
						eECUC_FUNCTION_NAME_DEF.ToXml(sbXml, "ECUC-FUNCTION-NAME-DEF", "ECUC-FUNCTION-NAME-DEF");
					ECUC_INTEGER_PARAM_DEF eECUC_INTEGER_PARAM_DEF = Choice_AutosarRoot_Element as ECUC_INTEGER_PARAM_DEF;
					if(eECUC_INTEGER_PARAM_DEF != null)
						eECUC_INTEGER_PARAM_DEF.ToXml(sbXml, "ECUC-INTEGER-PARAM-DEF", "ECUC-INTEGER-PARAM-DEF");
					ECUC_LINKER_SYMBOL_DEF eECUC_LINKER_SYMBOL_DEF = Choice_AutosarRoot_Element as ECUC_LINKER_SYMBOL_DEF;
					if(eECUC_LINKER_SYMBOL_DEF != null)
						eECUC_LINKER_SYMBOL_DEF.ToXml(sbXml, "ECUC-LINKER-SYMBOL-DEF", "ECUC-LINKER-SYMBOL-DEF");
					ECUC_MULTILINE_STRING_PARAM_DEF eECUC_MULTILINE_STRING_PARAM_DEF = Choice_AutosarRoot_Element as ECUC_MULTILINE_STRING_PARAM_DEF;
					if(eECUC_MULTILINE_STRING_PARAM_DEF != null)
						eECUC_MULTILINE_STRING_PARAM_DEF.ToXml(sbXml, "ECUC-MULTILINE-STRING-PARAM-DEF", "ECUC-MULTILINE-STRING-PARAM-DEF");
					ECUC_STRING_PARAM_DEF eECUC_STRING_PARAM_DEF = Choice_AutosarRoot_Element as ECUC_STRING_PARAM_DEF;
					if(eECUC_STRING_PARAM_DEF != null)
						eECUC_STRING_PARAM_DEF.ToXml(sbXml, "ECUC-STRING-PARAM-DEF", "ECUC-STRING-PARAM-DEF");
				}
			}

			// Called with sTag after all children are written, so the children sit between the
			// opening tag and this closing step.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Parses a whole string. The scanner is opened on sXml with a fixed name and a false flag,
		/// and the using block disposes it whether fsu returns or throws.
		/// </summary>
		public static ECUC_DESTINATION_URI_POLICYPARAMETERS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using(global::Native.XmlStreamScanner cXmlScanner = new global::Native.XmlStreamScanner(sXml, "PARAMETERS", false))
			{
				bool bScanEndTag;
				// The end-tag flag from fsu is not needed at this top level and is discarded. Only
				// the returned object is used.
				return fsu(cXmlScanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads one element's content from the scanner's current position and returns a new
		/// object. bScanEndTag tells the caller whether content was read and its closing part still
		/// has to be checked. This is the same way this method treats the flags returned by the
		/// nine child readers it calls.
		/// </summary>
		internal static unsafe ECUC_DESTINATION_URI_POLICYPARAMETERS fsu(global::Native.XmlStreamScanner cXmlScanner, out bool bScanEndTag)
		{
			// The object is created before any input is checked, so even an element with no
			// recognised children yields a non-null object whose Choice is null.
			var cECUC_DESTINATION_URI_POLICYPARAMETERS = new ECUC_DESTINATION_URI_POLICYPARAMETERS();
			// Defaults to true, so the path that finds '>' straight away goes on to read children.
			bScanEndTag = true;
			// The buffer is read as 16-bit characters: the address is the base pointer plus the
			// position times 2. A '>' here closes the start tag, and the position moves past it by
			// one.
			if((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))) == '>')
			{
				cXmlScanner.__nfbf985a0b409cfd823ca7453 += 1;
			}
			else
			{
				// Any other character is left to the scanner. Its boolean result decides both
				// whether children are read below and what the caller is told through bScanEndTag.
				bScanEndTag = cXmlScanner.__nb20b79d72fb45f4d02c9b038();
			}
			// When this is false, no child is read and the object is returned with Choice still
			// null.
			if(bScanEndTag)
			{
				// Each pass reads at most one child. The loop ends only through the break when
				// none of the nine names matches, or through an exception thrown by the scanner or
				// a child reader.
				for(;;)
				{
					// This scanner call runs at the start of every pass, before any tag
					// comparison, and once more after the loop ends.
					cXmlScanner.__n5e747b5623309ecb8547ce49();
					// Reset on every pass. It also serves as the flag the later alternatives test,
					// so once one name matches, the remaining attempts are skipped.
					ARIdentifiable eChoice = null;
					// The counter rises by one and the name about to be tried is stored at that
					// slot. It falls again after the attempt, so the counter returns to its
					// starting value whether or not the name matched, unless a reader throws
					// first.
					cXmlScanner.__n422bc3492ff34cb974613531 += 1;
					cXmlScanner.__n47583fe7b7ca5a7c666238e6[cXmlScanner.__n422bc3492ff34cb974613531] = "ECUC-ADD-INFO-PARAM-DEF";
					// Given 25, one more than the 24 characters the next test reads. Each
					// alternative passes its tag-name length plus 2; for example, the 21-character
					// ECUC-STRING-PARAM-DEF gives 23.
					cXmlScanner.__n25847212264bcb4a2fbc2383(25);
					// Two single-character checks come first, and because && short-circuits they
					// skip the wide test when they fail. The wide test loads four characters per
					// long, two per uint and one per ushort, subtracts a constant from each chunk
					// and ORs the differences. The result is zero only when every chunk equals its
					// constant. Here the chunks start at offsets 1, 5, 9, 13, 17, 21 and 23,
					// covering offsets 0 to 23: one character plus the 23-character name. A
					// scanner call given 24 must also return true.
					if(
						((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2))))))==60
						&&((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))))))==45
						&&(((*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+1)*2))) -18859188516225093L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+5)*2))) -19140590478360621L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))) -19703583381979181L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+13)*2))) -18296217086525519L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+17)*2))) -12666704668721234L) | (((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+21)*2)))))-4522052) | (((long)(ulong)(*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+23)*2)))))-70))==0
						&&(cXmlScanner.__nc8d19c0233e2ff22d8e08c18(24 /* ECUC-ADD-INFO-PARAM-DEF */))
						)
					)
					{
						// A match moves the position past those 24 characters. Whatever follows
						// the name is left for the child reader.
						cXmlScanner.__nfbf985a0b409cfd823ca7453 += 24;
						if(eChoice != null)
							throw new XmlScanException(Error.UnexpectedEndingTag, "ECUC-ADD-INFO-PARAM-DEF", cXmlScanner.__nc56c8504fd170a4b9af90909);
						bool bScanEndTag_ECUC_ADD_INFO_PARAM_DEF;
						// The child reader continues from the new position and returns the child
						// together with its own end-tag flag.
						eChoice = ECUC_ADD_INFO_PARAM_DEF.fpl
						(
							cXmlScanner, out bScanEndTag_ECUC_ADD_INFO_PARAM_DEF
						);
						// The closing part is checked here only when the child reports true. On
						// false, the position stays where the child reader left it.
						if(bScanEndTag_ECUC_ADD_INFO_PARAM_DEF)
						{
							// Given 26 for a 25-character compare, the same plus-one pattern used
							// before the opening test.
							cXmlScanner.__n25847212264bcb4a2fbc2383(26);
							// Uses the same OR-of-differences test over 25 characters, offsets 0
							// to 24. The uint at offset 0 covers two leading characters, and the
							// name follows, using the same constants as the opening test shifted
							// by one position. A mismatch leads to a scanner call given the
							// expected name.
							if((
								(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))))-3080252)
								|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+2)*2))) -18859188516225093L)
								|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+6)*2))) -19140590478360621L)
								|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+10)*2))) -19703583381979181L)
								|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+14)*2))) -18296217086525519L)
								|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+18)*2))) -12666704668721234L)
								|(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+22)*2)))))-4522052)
								|(((long)(ulong)(*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+24)*2)))))-70)
								)!=0
							)
								cXmlScanner.__ne0e72642323c3b9944a1ee93("ECUC-ADD-INFO-PARAM-DEF");
							// Skips those 25 characters, which is the name length plus 2.
							cXmlScanner.__nfbf985a0b409cfd823ca7453 += 25;
							// A '>' directly after the name ends the closing part by advancing one
							// position. Any other character is passed to the scanner.
							if((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))) == '>')
							{
								cXmlScanner.__nfbf985a0b409cfd823ca7453 += 1;
							}
							else
							{
								cXmlScanner.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					// Undoes the increment made at the start of this attempt, whether or not it
					// matched.
					cXmlScanner.__n422bc3492ff34cb974613531 -= 1;
					// Each later alternative runs only if no earlier one produced a child, so the
					// order of the nine blocks sets priority. The single character checked at
					// offset 9 has a different value in each of the nine blocks (45, 76, 77, 65,
					// 67, 69, 75, 84, 73), so at most one opening test can pass at a given
					// position.
					if(eChoice == null)
					{
						cXmlScanner.__n422bc3492ff34cb974613531 += 1;
						cXmlScanner.__n47583fe7b7ca5a7c666238e6[cXmlScanner.__n422bc3492ff34cb974613531] = "ECUC-BOOLEAN-PARAM-DEF";
						// The 22-character name gives 24 here, 23 for the opening compare and the
						// advance, then 25 and 24 for the closing part.
						cXmlScanner.__n25847212264bcb4a2fbc2383(24);
						// Every block checks the same constant at offset 1, so the nine names can
						// differ only from offset 5 on. This test compares offsets 0 to 22 with a
						// uint at 21 as the last chunk.
						if(
							((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2))))))==60
							&&((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))))))==76
							&&(((*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+1)*2))) -18859188516225093L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+5)*2))) -22236862466883629L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))) -21955327360827468L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+13)*2))) -23081227268390957L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+17)*2))) -19140491694899265L) | (((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+21)*2)))))-4587589))==0
							&&(cXmlScanner.__nc8d19c0233e2ff22d8e08c18(23 /* ECUC-BOOLEAN-PARAM-DEF */))
							)
						)
						{
							// Moves past the 23 characters just compared: one leading character
							// plus the 22-character name.
							cXmlScanner.__nfbf985a0b409cfd823ca7453 += 23;
							if(eChoice != null)
								throw new XmlScanException(Error.UnexpectedEndingTag, "ECUC-BOOLEAN-PARAM-DEF", cXmlScanner.__nc56c8504fd170a4b9af90909);
							bool bScanEndTag_ECUC_BOOLEAN_PARAM_DEF;
							eChoice = ECUC_BOOLEAN_PARAM_DEF.fpz
							(
								cXmlScanner, out bScanEndTag_ECUC_BOOLEAN_PARAM_DEF
							);
							// As in the first block, the closing part is checked only when the
							// child reader reports true.
							if(bScanEndTag_ECUC_BOOLEAN_PARAM_DEF)
							{
								cXmlScanner.__n25847212264bcb4a2fbc2383(25);
								// The closing compare covers offsets 0 to 23 with a uint at 0,
								// five longs at 2 to 18 and a uint at 22.
								if((
									(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))))-3080252)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+2)*2))) -18859188516225093L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+6)*2))) -22236862466883629L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+10)*2))) -21955327360827468L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+14)*2))) -23081227268390957L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+18)*2))) -19140491694899265L)
									|(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+22)*2)))))-4587589)
									)!=0
								)
									cXmlScanner.__ne0e72642323c3b9944a1ee93("ECUC-BOOLEAN-PARAM-DEF");
								// Skips 24 characters, the name length plus 2, before looking for
								// '>'.
								cXmlScanner.__nfbf985a0b409cfd823ca7453 += 24;
								if((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))) == '>')
								{
									cXmlScanner.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									cXmlScanner.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
						cXmlScanner.__n422bc3492ff34cb974613531 -= 1;
					}
					if(eChoice == null)
					{
						cXmlScanner.__n422bc3492ff34cb974613531 += 1;
						cXmlScanner.__n47583fe7b7ca5a7c666238e6[cXmlScanner.__n422bc3492ff34cb974613531] = "ECUC-ENUMERATION-PARAM-DEF";
						// This 26-character name asks for 28, compares and skips 27, then uses 29
						// and 28 for the closing part.
						cXmlScanner.__n25847212264bcb4a2fbc2383(28);
						// Seven chunks: longs at offsets 1, 5, 9, 13, 17 and 21, then a uint at
						// 25, covering offsets 0 to 26.
						if(
							((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2))))))==60
							&&((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))))))==77
							&&(((*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+1)*2))) -18859188516225093L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+5)*2))) -23925708032376877L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))) -18296225678032973L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+13)*2))) -21955387490631764L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+17)*2))) -23081227268390957L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+21)*2))) -19140491694899265L) | (((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+25)*2)))))-4587589))==0
							&&(cXmlScanner.__nc8d19c0233e2ff22d8e08c18(27 /* ECUC-ENUMERATION-PARAM-DEF */))
							)
						)
						{
							// Moves past 27 characters, the name length plus 1.
							cXmlScanner.__nfbf985a0b409cfd823ca7453 += 27;
							if(eChoice != null)
								throw new XmlScanException(Error.UnexpectedEndingTag, "ECUC-ENUMERATION-PARAM-DEF", cXmlScanner.__nc56c8504fd170a4b9af90909);
							bool bScanEndTag_ECUC_ENUMERATION_PARAM_DEF;
							eChoice = ECUC_ENUMERATION_PARAM_DEF.fto
							(
								cXmlScanner, out bScanEndTag_ECUC_ENUMERATION_PARAM_DEF
							);
							if(bScanEndTag_ECUC_ENUMERATION_PARAM_DEF)
							{
								cXmlScanner.__n25847212264bcb4a2fbc2383(29);
								// The closing compare reaches offset 27 using a uint at 0, six
								// longs and a uint at 26.
								if((
									(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))))-3080252)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+2)*2))) -18859188516225093L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+6)*2))) -23925708032376877L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+10)*2))) -18296225678032973L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+14)*2))) -21955387490631764L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+18)*2))) -23081227268390957L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+22)*2))) -19140491694899265L)
									|(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+26)*2)))))-4587589)
									)!=0
								)
									cXmlScanner.__ne0e72642323c3b9944a1ee93("ECUC-ENUMERATION-PARAM-DEF");
								// Skips 28 characters, the name length plus 2.
								cXmlScanner.__nfbf985a0b409cfd823ca7453 += 28;
								if((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))) == '>')
								{
									cXmlScanner.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									cXmlScanner.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
						cXmlScanner.__n422bc3492ff34cb974613531 -= 1;
					}
					if(eChoice == null)
					{
						cXmlScanner.__n422bc3492ff34cb974613531 += 1;
						cXmlScanner.__n47583fe7b7ca5a7c666238e6[cXmlScanner.__n422bc3492ff34cb974613531] = "ECUC-FLOAT-PARAM-DEF";
						// This 20-character name asks for 22, compares and skips 21, then uses 23
						// and 22 for the closing part.
						cXmlScanner.__n25847212264bcb4a2fbc2383(22);
						// Five longs cover offsets 1 to 20, so this 21-character compare needs no
						// uint or ushort chunk.
						if(
							((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2))))))==60
							&&((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))))))==65
							&&(((*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+1)*2))) -18859188516225093L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+5)*2))) -22236849582243885L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))) -22518191415885889L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+13)*2))) -21673852384968769L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+17)*2))) -19703544726945837L))==0
							&&(cXmlScanner.__nc8d19c0233e2ff22d8e08c18(21 /* ECUC-FLOAT-PARAM-DEF */))
							)
						)
						{
							cXmlScanner.__nfbf985a0b409cfd823ca7453 += 21;
							if(eChoice != null)
								throw new XmlScanException(Error.UnexpectedEndingTag, "ECUC-FLOAT-PARAM-DEF", cXmlScanner.__nc56c8504fd170a4b9af90909);
							bool bScanEndTag_ECUC_FLOAT_PARAM_DEF;
							eChoice = ECUC_FLOAT_PARAM_DEF.fua
							(
								cXmlScanner, out bScanEndTag_ECUC_FLOAT_PARAM_DEF
							);
							if(bScanEndTag_ECUC_FLOAT_PARAM_DEF)
							{
								cXmlScanner.__n25847212264bcb4a2fbc2383(23);
								// The closing compare uses a uint at 0 and five longs at 2 to 18,
								// covering offsets 0 to 21.
								if((
									(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))))-3080252)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+2)*2))) -18859188516225093L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+6)*2))) -22236849582243885L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+10)*2))) -22518191415885889L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+14)*2))) -21673852384968769L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+18)*2))) -19703544726945837L)
									)!=0
								)
									cXmlScanner.__ne0e72642323c3b9944a1ee93("ECUC-FLOAT-PARAM-DEF");
								cXmlScanner.__nfbf985a0b409cfd823ca7453 += 22;
								if((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))) == '>')
								{
									cXmlScanner.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									cXmlScanner.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
						cXmlScanner.__n422bc3492ff34cb974613531 -= 1;
					}
					if(eChoice == null)
					{
						cXmlScanner.__n422bc3492ff34cb974613531 += 1;
						cXmlScanner.__n47583fe7b7ca5a7c666238e6[cXmlScanner.__n422bc3492ff34cb974613531] = "ECUC-FUNCTION-NAME-DEF";
						// This 22-character name uses the same counts as the BOOLEAN, INTEGER and
						// LINKER-SYMBOL blocks: 24, 23, 25 and 24.
						cXmlScanner.__n25847212264bcb4a2fbc2383(24);
						// Same chunk layout as the other 22-character names, since only the
						// constants from offset 5 on differ.
						if(
							((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2))))))==60
							&&((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))))))==67
							&&(((*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+1)*2))) -18859188516225093L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+5)*2))) -21955413260238893L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))) -22236836698259523L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+13)*2))) -18296208496590926L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+17)*2))) -19140491694374989L) | (((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+21)*2)))))-4587589))==0
							&&(cXmlScanner.__nc8d19c0233e2ff22d8e08c18(23 /* ECUC-FUNCTION-NAME-DEF */))
							)
						)
						{
							cXmlScanner.__nfbf985a0b409cfd823ca7453 += 23;
							if(eChoice != null)
								throw new XmlScanException(Error.UnexpectedEndingTag, "ECUC-FUNCTION-NAME-DEF", cXmlScanner.__nc56c8504fd170a4b9af90909);
							bool bScanEndTag_ECUC_FUNCTION_NAME_DEF;
							// Each block calls a different static reader on its own type. They
							// share only the scanner and the convention for the out flag.
							eChoice = ECUC_FUNCTION_NAME_DEF.fva
							(
								cXmlScanner, out bScanEndTag_ECUC_FUNCTION_NAME_DEF
							);
							if(bScanEndTag_ECUC_FUNCTION_NAME_DEF)
							{
								cXmlScanner.__n25847212264bcb4a2fbc2383(25);
								if((
									(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))))-3080252)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+2)*2))) -18859188516225093L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+6)*2))) -21955413260238893L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+10)*2))) -22236836698259523L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+14)*2))) -18296208496590926L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+18)*2))) -19140491694374989L)
									|(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+22)*2)))))-4587589)
									)!=0
								)
									cXmlScanner.__ne0e72642323c3b9944a1ee93("ECUC-FUNCTION-NAME-DEF");
								cXmlScanner.__nfbf985a0b409cfd823ca7453 += 24;
								if((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))) == '>')
								{
									cXmlScanner.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									cXmlScanner.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
						cXmlScanner.__n422bc3492ff34cb974613531 -= 1;
					}
					if(eChoice == null)
					{
						cXmlScanner.__n422bc3492ff34cb974613531 += 1;
						cXmlScanner.__n47583fe7b7ca5a7c666238e6[cXmlScanner.__n422bc3492ff34cb974613531] = "ECUC-INTEGER-PARAM-DEF";
						cXmlScanner.__n25847212264bcb4a2fbc2383(24);
						// The layout matches the FUNCTION-NAME and BOOLEAN blocks, and only the
						// constants at offsets 5 to 17 and the offset-9 character differ.
						if(
							((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2))))))==60
							&&((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))))))==69
							&&(((*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+1)*2))) -18859188516225093L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+5)*2))) -23644233055928365L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))) -23081244447670341L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+13)*2))) -23081227268390957L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+17)*2))) -19140491694899265L) | (((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+21)*2)))))-4587589))==0
							&&(cXmlScanner.__nc8d19c0233e2ff22d8e08c18(23 /* ECUC-INTEGER-PARAM-DEF */))
							)
						)
						{
							cXmlScanner.__nfbf985a0b409cfd823ca7453 += 23;
							if(eChoice != null)
								throw new XmlScanException(Error.UnexpectedEndingTag, "ECUC-INTEGER-PARAM-DEF", cXmlScanner.__nc56c8504fd170a4b9af90909);
							bool bScanEndTag_ECUC_INTEGER_PARAM_DEF;
							// Like the other readers, this one must leave the position where the
							// closing check below expects it when it reports true.
							eChoice = ECUC_INTEGER_PARAM_DEF.fwc
							(
								cXmlScanner, out bScanEndTag_ECUC_INTEGER_PARAM_DEF
							);
							if(bScanEndTag_ECUC_INTEGER_PARAM_DEF)
							{
								cXmlScanner.__n25847212264bcb4a2fbc2383(25);
								if((
									(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))))-3080252)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+2)*2))) -18859188516225093L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+6)*2))) -23644233055928365L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+10)*2))) -23081244447670341L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+14)*2))) -23081227268390957L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+18)*2))) -19140491694899265L)
									|(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+22)*2)))))-4587589)
									)!=0
								)
									cXmlScanner.__ne0e72642323c3b9944a1ee93("ECUC-INTEGER-PARAM-DEF");
								cXmlScanner.__nfbf985a0b409cfd823ca7453 += 24;
								if((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))) == '>')
								{
									cXmlScanner.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									cXmlScanner.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
						cXmlScanner.__n422bc3492ff34cb974613531 -= 1;
					}
					if(eChoice == null)
					{
						cXmlScanner.__n422bc3492ff34cb974613531 += 1;
						cXmlScanner.__n47583fe7b7ca5a7c666238e6[cXmlScanner.__n422bc3492ff34cb974613531] = "ECUC-LINKER-SYMBOL-DEF";
						cXmlScanner.__n25847212264bcb4a2fbc2383(24);
						// Another 22-character name, with the same 24/23/25/24 counts and the same
						// chunk layout.
						if(
							((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2))))))==60
							&&((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))))))==75
							&&(((*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+1)*2))) -18859188516225093L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+5)*2))) -21955361721024557L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))) -12666726143819851L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+13)*2))) -18577679181217875L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+17)*2))) -19140491694833743L) | (((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+21)*2)))))-4587589))==0
							&&(cXmlScanner.__nc8d19c0233e2ff22d8e08c18(23 /* ECUC-LINKER-SYMBOL-DEF */))
							)
						)
						{
							cXmlScanner.__nfbf985a0b409cfd823ca7453 += 23;
							if(eChoice != null)
								throw new XmlScanException(Error.UnexpectedEndingTag, "ECUC-LINKER-SYMBOL-DEF", cXmlScanner.__nc56c8504fd170a4b9af90909);
							bool bScanEndTag_ECUC_LINKER_SYMBOL_DEF;
							// The result is stored in eChoice, which keeps the two remaining
							// alternatives from being tried on this pass.
							eChoice = ECUC_LINKER_SYMBOL_DEF.fwq
							(
								cXmlScanner, out bScanEndTag_ECUC_LINKER_SYMBOL_DEF
							);
							if(bScanEndTag_ECUC_LINKER_SYMBOL_DEF)
							{
								cXmlScanner.__n25847212264bcb4a2fbc2383(25);
								if((
									(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))))-3080252)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+2)*2))) -18859188516225093L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+6)*2))) -21955361721024557L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+10)*2))) -12666726143819851L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+14)*2))) -18577679181217875L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+18)*2))) -19140491694833743L)
									|(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+22)*2)))))-4587589)
									)!=0
								)
									cXmlScanner.__ne0e72642323c3b9944a1ee93("ECUC-LINKER-SYMBOL-DEF");
								cXmlScanner.__nfbf985a0b409cfd823ca7453 += 24;
								if((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))) == '>')
								{
									cXmlScanner.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									cXmlScanner.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
						cXmlScanner.__n422bc3492ff34cb974613531 -= 1;
					}
					if(eChoice == null)
					{
						cXmlScanner.__n422bc3492ff34cb974613531 += 1;
						cXmlScanner.__n47583fe7b7ca5a7c666238e6[cXmlScanner.__n422bc3492ff34cb974613531] = "ECUC-MULTILINE-STRING-PARAM-DEF";
						// This 31-character name is the longest: it asks for 33, compares and
						// skips 32, then uses 34 and 33 for the closing part.
						cXmlScanner.__n25847212264bcb4a2fbc2383(33);
						// Seven longs at offsets 1 to 25, a uint at 29 and a ushort at 31 cover
						// offsets 0 to 31.
						if(
							((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2))))))==60
							&&((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))))))==84
							&&(((*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+1)*2))) -18859188516225093L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+5)*2))) -21392463307276333L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))) -20547999722176596L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+13)*2))) -23362616345034830L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+17)*2))) -21955361721417812L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+21)*2))) -18296217086525511L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+25)*2))) -12666704668721234L) | (((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+29)*2)))))-4522052) | (((long)(ulong)(*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+31)*2)))))-70))==0
							&&(cXmlScanner.__nc8d19c0233e2ff22d8e08c18(32 /* ECUC-MULTILINE-STRING-PARAM-DEF */))
							)
						)
						{
							cXmlScanner.__nfbf985a0b409cfd823ca7453 += 32;
							if(eChoice != null)
								throw new XmlScanException(Error.UnexpectedEndingTag, "ECUC-MULTILINE-STRING-PARAM-DEF", cXmlScanner.__nc56c8504fd170a4b9af90909);
							bool bScanEndTag_ECUC_MULTILINE_STRING_PARAM_DEF;
							eChoice = ECUC_MULTILINE_STRING_PARAM_DEF.fyb
							(
								cXmlScanner, out bScanEndTag_ECUC_MULTILINE_STRING_PARAM_DEF
							);
							if(bScanEndTag_ECUC_MULTILINE_STRING_PARAM_DEF)
							{
								cXmlScanner.__n25847212264bcb4a2fbc2383(34);
								// Ten chunks cover the 33-character closing compare, from the uint
								// at 0 to the ushort at 32.
								if((
									(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))))-3080252)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+2)*2))) -18859188516225093L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+6)*2))) -21392463307276333L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+10)*2))) -20547999722176596L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+14)*2))) -23362616345034830L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+18)*2))) -21955361721417812L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+22)*2))) -18296217086525511L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+26)*2))) -12666704668721234L)
									|(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+30)*2)))))-4522052)
									|(((long)(ulong)(*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+32)*2)))))-70)
									)!=0
								)
									cXmlScanner.__ne0e72642323c3b9944a1ee93("ECUC-MULTILINE-STRING-PARAM-DEF");
								// Skips 33 characters, the name length plus 2.
								cXmlScanner.__nfbf985a0b409cfd823ca7453 += 33;
								if((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))) == '>')
								{
									cXmlScanner.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									cXmlScanner.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
						cXmlScanner.__n422bc3492ff34cb974613531 -= 1;
					}
					if(eChoice == null)
					{
						cXmlScanner.__n422bc3492ff34cb974613531 += 1;
						cXmlScanner.__n47583fe7b7ca5a7c666238e6[cXmlScanner.__n422bc3492ff34cb974613531] = "ECUC-STRING-PARAM-DEF";
						// This 21-character name asks for 23, compares and skips 22, then uses 24
						// and 23 for the closing part.
						cXmlScanner.__n25847212264bcb4a2fbc2383(23);
						// Five longs cover offsets 1 to 20 and a ushort covers offset 21.
						if(
							((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2))))))==60
							&&((ushort)((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))))))==73
							&&(((*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+1)*2))) -18859188516225093L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+5)*2))) -23081308872966189L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+9)*2))) -12666678899769417L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+13)*2))) -18296225677770832L) | (*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+17)*2))) -19422065453760589L) | (((long)(ulong)(*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+21)*2)))))-70))==0
							&&(cXmlScanner.__nc8d19c0233e2ff22d8e08c18(22 /* ECUC-STRING-PARAM-DEF */))
							)
						)
						{
							cXmlScanner.__nfbf985a0b409cfd823ca7453 += 22;
							if(eChoice != null)
								throw new XmlScanException(Error.UnexpectedEndingTag, "ECUC-STRING-PARAM-DEF", cXmlScanner.__nc56c8504fd170a4b9af90909);
							bool bScanEndTag_ECUC_STRING_PARAM_DEF;
							eChoice = ECUC_STRING_PARAM_DEF.gaj
							(
								cXmlScanner, out bScanEndTag_ECUC_STRING_PARAM_DEF
							);
							if(bScanEndTag_ECUC_STRING_PARAM_DEF)
							{
								cXmlScanner.__n25847212264bcb4a2fbc2383(24);
								// The closing compare uses a uint at 0, five longs at 2 to 18 and
								// a ushort at 22.
								if((
									(((long)(ulong)(*((uint*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))))-3080252)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+2)*2))) -18859188516225093L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+6)*2))) -23081308872966189L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+10)*2))) -12666678899769417L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+14)*2))) -18296225677770832L)
									|(*((long*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+18)*2))) -19422065453760589L)
									|(((long)(ulong)(*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+22)*2)))))-70)
									)!=0
								)
									cXmlScanner.__ne0e72642323c3b9944a1ee93("ECUC-STRING-PARAM-DEF");
								cXmlScanner.__nfbf985a0b409cfd823ca7453 += 23;
								if((*((ushort*)(cXmlScanner.__nc02178d24f5ed778c06f45b1+((cXmlScanner.__nfbf985a0b409cfd823ca7453+0)*2)))) == '>')
								{
									cXmlScanner.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									cXmlScanner.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
						cXmlScanner.__n422bc3492ff34cb974613531 -= 1;
					}
					// No name matched at this position, so the list is complete. Failed attempts
					// never move the position, so any following content is left untouched for
					// later processing.
					if(eChoice == null) break;
					// The list is created only when the first child arrives, which keeps Choice
					// null for empty content.
					if(cECUC_DESTINATION_URI_POLICYPARAMETERS.m_Choice == null) cECUC_DESTINATION_URI_POLICYPARAMETERS.m_Choice = new List<ARIdentifiable>();
					// Children are appended in input order, and repeated children of the same type
					// are all kept.
					cECUC_DESTINATION_URI_POLICYPARAMETERS.m_Choice.Add(eChoice);
				}
				// Once reading is finished, the capacity is shrunk to the count. This step is
				// skipped when no child was found.
				if(cECUC_DESTINATION_URI_POLICYPARAMETERS.m_Choice != null) cECUC_DESTINATION_URI_POLICYPARAMETERS.m_Choice.TrimExcess();
				// The same scanner call as at the start of each pass, made once more after the
				// last child.
				cXmlScanner.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// The path that reads no children also makes this call, so both branches end the
				// same way.
				cXmlScanner.__n5e747b5623309ecb8547ce49();
			}
			// Returned on both paths. bScanEndTag was already set above and is not changed by the
			// loop.
			return cECUC_DESTINATION_URI_POLICYPARAMETERS;
		}
	}
}

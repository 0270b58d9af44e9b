/*
 * Converts a wrapper element holding a list of ECUC_FUNCTION_NAME_DEF_CONDITIONAL children to and
 * from XML. ToXml goes through fuy, which writes the start tag, each non-null child and then the
 * closing call. FromXml opens a __n6045912dfca806d1449910ff scanner on the string and hands it to
 * fuz, which reads children in a loop until the next element is not one of them. fuz also receives
 * scanners from enclosing parsers, so it must leave the cursor just past this element.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FUNCTION_NAME_DEFECUC_FUNCTION_NAME_DEF_VARIANTS;
using System;
using ValreRex.Xml.Helper;

using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class ECUC_FUNCTION_NAME_DEFECUC_FUNCTION_NAME_DEF_VARIANTS
	{
		/// <summary>
		/// Stays null until the first child is parsed or the property is set, so both fuy and fuz
		/// check for null before use.
		/// </summary>
		protected List<ECUC_FUNCTION_NAME_DEF_CONDITIONAL> m_ECUC_FUNCTION_NAME_DEF_CONDITIONAL;
		public List<ECUC_FUNCTION_NAME_DEF_CONDITIONAL> ECUC_FUNCTION_NAME_DEF_CONDITIONAL
		{
			get { return m_ECUC_FUNCTION_NAME_DEF_CONDITIONAL; }
			set { m_ECUC_FUNCTION_NAME_DEF_CONDITIONAL = value; }
		}

		//////////////////////////////////////////////////////////////////////////////////////////
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The newline is added only by this public entry, not by fuy, so a nested caller of
			// fuy writes no trailing line break.
			fuy(sbXml, sTag);

			sbXml.__n34ba19e9bfdbd1b774bd8080(Environment.NewLine);
		}
		//////////////////////////////////////////////////////////////////////////////////////////
	    internal void fuy(XmlStreamWriter sbXml, string sTag)
		{
			int nLen = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLen);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
			sbXml.__n34ba19e9bfdbd1b774bd8080('\n');

			// With a null or empty list only the start tag and the closing call are written.
			if (m_ECUC_FUNCTION_NAME_DEF_CONDITIONAL != null)
			{
			  foreach (ECUC_FUNCTION_NAME_DEF_CONDITIONAL item in m_ECUC_FUNCTION_NAME_DEF_CONDITIONAL)
			  {
				// Null entries are skipped and leave nothing in the output.
				if (item != null)
				  item.ToXml(sbXml, "ECUC-FUNCTION-NAME-DEF-CONDITIONAL", "ECUC-FUNCTION-NAME-DEF-CONDITIONAL");
			  }
			}

			// Called with the same tag that opened the element above.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}



		//////////////////////////////////////////////////////////////////////////////////////////
		public static ECUC_FUNCTION_NAME_DEFECUC_FUNCTION_NAME_DEF_VARIANTS FromXml(
		  String sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			// The using block disposes the scanner once fuz returns; the end-tag flag is not
			// needed at this top level and is dropped.
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(
			  sXml, "ECUC-FUNCTION-NAME-DEF-VARIANTS", false))
			{
			  bool bScanEndTag;
			  return  fuz(s, out bScanEndTag);
			}
		}
		//////////////////////////////////////////////////////////////////////////////////////////
		internal static unsafe ECUC_FUNCTION_NAME_DEFECUC_FUNCTION_NAME_DEF_VARIANTS fuz(
		  __n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			ECUC_FUNCTION_NAME_DEFECUC_FUNCTION_NAME_DEF_VARIANTS ret = new ECUC_FUNCTION_NAME_DEFECUC_FUNCTION_NAME_DEF_VARIANTS();
			bScanEndTag = true;
			// If '>' follows at once the cursor steps over it and the body is scanned; otherwise
			// __nb20b79d72fb45f4d02c9b038 decides whether there is a body.
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
			s.__nfbf985a0b409cfd823ca7453++;
			else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();

			if (bScanEndTag)
			{
				// Pushes the expected child name one level deeper; the decrement after the loop
				// must balance it before returning to a parent parser.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]
				  = "ECUC-FUNCTION-NAME-DEF-CONDITIONAL";

				while (true)
				{
				  s.__n5e747b5623309ecb8547ce49();
				  s.__n25847212264bcb4a2fbc2383(36);
				  // Matches '<' and the 35 characters after it against fixed constants in 8-byte
				  // chunks; any mismatch ends the loop, so children are read only while they
				  // appear one after another.
				  if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<'
					&& s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'E'
					&& *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1))-18859188516225093L == 0
					&& *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+5))-21955413260238893L == 0
					&& *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+9))-22236836698259523L == 0
					&& *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+13))-18296208496590926L == 0
					&& *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+17))-19140491694374989L == 0
					&& *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+21))-18859016717729861L == 0
					&& *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+25))-20547965362765903L == 0
					&& *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+29))-21955387490631764L == 0
					&& *((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+33))-4980801 == 0
				  && s.__nc8d19c0233e2ff22d8e08c18(35))
				  {
					// Moves the cursor past '<' and the 34 name characters that were just matched.
					s.__nfbf985a0b409cfd823ca7453 += 35;
					if (ret.m_ECUC_FUNCTION_NAME_DEF_CONDITIONAL == null)
					ret.m_ECUC_FUNCTION_NAME_DEF_CONDITIONAL = new List<ECUC_FUNCTION_NAME_DEF_CONDITIONAL>();
					bool bScanEndTag1;
					// fvb parses the child's attributes and body and reports through bScanEndTag1
					// whether a separate closing tag still follows.
					ret.m_ECUC_FUNCTION_NAME_DEF_CONDITIONAL.Add(ValreRex.ASLL.ECUC_FUNCTION_NAME_DEF_CONDITIONAL.fvb(s, out bScanEndTag1));
					if (bScanEndTag1)
					{
					  s.__n25847212264bcb4a2fbc2383(37);
					  // The next 36 characters must match the child's closing tag; otherwise
					  // __ne0e72642323c3b9944a1ee93 is called with the child name.
					  if (*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453))-3080252 != 0
						|| *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+2))-18859188516225093L != 0
						|| *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+6))-21955413260238893L != 0
						|| *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+10))-22236836698259523L != 0
						|| *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+14))-18296208496590926L != 0
						|| *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+18))-19140491694374989L != 0
						|| *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+22))-18859016717729861L != 0
						|| *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+26))-20547965362765903L != 0
						|| *((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+30))-21955387490631764L != 0
						|| *((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+34))-4980801 != 0)
						s.__ne0e72642323c3b9944a1ee93("ECUC-FUNCTION-NAME-DEF-CONDITIONAL");

						// After skipping the closing tag, '>' is consumed directly or
						// __nf4a8642634f5dd9ed1159f35 handles the rest.
						s.__nfbf985a0b409cfd823ca7453 += 36;
						if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
							s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				  }
				  else break;

				}
				// The list stays null when no child was found, and TrimExcess drops spare capacity
				// from growth.
				if (ret.m_ECUC_FUNCTION_NAME_DEF_CONDITIONAL != null)
				{
					ret.m_ECUC_FUNCTION_NAME_DEF_CONDITIONAL.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				// Without a body there is nothing to read, so only the trailing step runs.
				s.__n5e747b5623309ecb8547ce49();
			}
			return ret;
		}

	}
}

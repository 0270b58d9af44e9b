/*
 * Writes and reads a container element that holds a list of UNIT-GROUP-REF children, each an
 * instance of the reference class defined in the next file. Writing goes through ToXml and
 * WriteXmlBody. WriteXmlBody passes each non-null child its tag together with the exact type
 * string that the child compares before adding an xsi:type attribute, so nested children are
 * written without one. Reading goes through FromXml and ParseXml, which loops over
 * <UNIT-GROUP-REF> tags on a shared scanner, lets the child's ParseXml read the attributes and
 * text, and matches the closing tag here when the child's out flag is true.
 */
using ValreRex.Xml.Dialects.File_SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS;
// Type serializer code

using d.h;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
	public partial class SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS
	{
		protected System.Collections.Generic.List<SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> m_UNIT_GROUP_REF;
		public System.Collections.Generic.List<SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> UNIT_GROUP_REF { get { return m_UNIT_GROUP_REF; } set { m_UNIT_GROUP_REF = value; } }

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			oop.__n27e57941036901c1dd22e0d4();
			WriteXmlBody(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXmlBody(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Calculate typical Xml length
			int xmlLength = 5 + sTag.Length;

			// Make sure there is enough space in output buffer
			sbXml.__n25847212264bcb4a2fbc2383((uint)(xmlLength));

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list gives an element with only open and closing tags, and null entries are
			// skipped.
			if (m_UNIT_GROUP_REF != null) 
			{
				foreach (SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF data in m_UNIT_GROUP_REF)
				{
					// Because this type string equals the one the child tests against, no xsi:type
					// attribute is added for these children.
					if (data != null) data.ToXml(sbXml, "UNIT-GROUP-REF", "SERVICE-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF");
				}
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();

			// The root name "UNIT-GROUP-REFS" goes to the scanner, which the using block disposes
			// even on an exception; the end-tag flag is ignored.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "UNIT-GROUP-REFS", false))
			{
				bool bScanEndTag;
				SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS _object = ParseXml(s, out bScanEndTag);
				return _object;
			}
		}

		/// <summary>
		/// Expects the scanner index just past this element's name; the list stays null if no child
		/// tag follows.
		/// </summary>
		internal static unsafe SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS _object = new SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS();

			bScanEndTag = true;
			// Each char is two bytes, hence the shift by one. If '>' is missing, the flag comes
			// from the scanner call, and false means no children are read.
			if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453) << 1)) == 62) s.__nfbf985a0b409cfd823ca7453++;				// '>'
			else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();

			if (bScanEndTag)
			{
				// Raised before the loop and lowered after it, with "UNIT-GROUP-REF" stored in the
				// array slot at the raised value.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "UNIT-GROUP-REF";


				while (true)
				{
					// White space
					s.__n5e747b5623309ecb8547ce49();

					s.__n25847212264bcb4a2fbc2383(16); // minimum length: <UNIT-GROUP-REF>
					// After the '<' and 'U' quick checks, the reads at +1, +5, +9 and +13 cover 4,
					// 4, 4 and 2 chars, the 14-char name. The OR of the differences is zero only
					// when every block matches, and the scanner check with 15 must also succeed.
					// The first tag that fails, for example the parent's own closing tag, ends the
					// loop.
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453) << 1)) != 60 // '<'
					|| *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) !=  85 // 'U'
					|| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 +  1 )<< 1))  - 23644211581419605
					  | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 +  5 )<< 1))  - 22236875352113197
					  | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 +  9 )<< 1))  - 23081141369045077
					  | (long)(ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13 )<< 1))  - 4587589)) != 0

					  || !s.__nc8d19c0233e2ff22d8e08c18(15)) break;
					// 15 is '<' plus the 14-char name, so the child parser begins at the DEST
					// attribute or other attributes.
					s.__nfbf985a0b409cfd823ca7453 += 15;

					if(_object.m_UNIT_GROUP_REF == null)
					{
						_object.m_UNIT_GROUP_REF = new System.Collections.Generic.List<SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF>();
					}

					bool bScanEndTagLocalVariable;
					// The child's out flag tells whether it stopped before its closing tag; it is
					// false when the child ended another way.
					_object.m_UNIT_GROUP_REF.Add(SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.ParseXml(s, out bScanEndTagLocalVariable));

					if (bScanEndTagLocalVariable)
					{
						// tag close, e.g. 'End'
						s.__n25847212264bcb4a2fbc2383(17); // minimum length: </UNIT-GROUP-REF>
						// The blocks cover 2 + 4 + 4 + 4 + 2 = 16 chars, '</' and the name. On a
						// mismatch the error call gets "UNIT-GROUP-REF", and the code then
						// advances by those 16 chars and expects '>'.
						if(((long)(ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453)<< 1))    - 3080252)
						| *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2)<< 1))  - 23644211581419605
						| *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6)<< 1))  - 22236875352113197
						| *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10)<< 1))  - 23081141369045077
						| (long)(ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14)<< 1))  - 4587589)) != 0) s.__ne0e72642323c3b9944a1ee93("UNIT-GROUP-REF"); // 'UNIT-GROUP-REF'
						s.__nfbf985a0b409cfd823ca7453 += 16;					// '</UNIT-GROUP-REF'
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453) << 1)) == 62) s.__nfbf985a0b409cfd823ca7453++;				// '>'
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Releases the spare capacity built up by the repeated Add calls.
				if (_object.m_UNIT_GROUP_REF != null) _object.m_UNIT_GROUP_REF.TrimExcess();

				// Restores the counter raised before the loop, so the enclosing parser sees the
				// value it had before this element.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();
			return _object;
		}
	}
}
#pragma warning restore 1591

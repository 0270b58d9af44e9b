/*
 * Holds a list of SHORT_NAME_FRAGMENT children inside a wrapper element. WriteXml writes the
 * wrapper tag, then each non-null child through its own ToXml. FromXmlScan reads consecutive
 * <SHORT-NAME-FRAGMENT elements by handing each to SHORT_NAME_FRAGMENT.FromXmlScan and then
 * checking that child's closing tag. Reading stops at the first position that does not start
 * another such child.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS;

using ValreRex.Xml.Helper;

using d.h;

namespace ValreRex.ASLL
{
/// <summary>
///  SHORT-NAME-FRAGMENTS' class.
/// </summary>
	public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null when no child is read, so an empty wrapper round-trips as a null list rather
		/// than an empty one.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		/// <summary>
		///  SHORT-NAME-FRAGMENT.
		/// </summary>
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get	{ return m_SHORT_NAME_FRAGMENT; }
			set	{ m_SHORT_NAME_FRAGMENT = value; }
		}

		/// <summary>
		/// ToXml.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			oop.AssertAttribute();
			this.WriteXml(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Only the wrapper's own tags are counted: an sTag of 20 characters gives 25, and the
			// children are not included.
			int length = (5 /*<Tag></Tag>*/ + sTag.Length);
			sbXml.__n25847212264bcb4a2fbc2383((uint)length);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENTValue in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so fewer children may be written than the list
					// holds.
					if (SHORT_NAME_FRAGMENTValue != null)
					{
						SHORT_NAME_FRAGMENTValue.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Creates object from XML string.
		/// </summary>
		public static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			oop.AssertAttribute();
			using (XmlScan Scan = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXmlScan(Scan, out bScanEndTag);
			}
		}

		internal unsafe static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS FromXmlScan(XmlScan Scan, out bool bScanEndTag)
		{
			DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS objReturn = new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// '>' means the wrapper has a body, which is scanned for children; otherwise
			// __nb20b79d72fb45f4d02c9b038 supplies the flag.
			if (*(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + Scan.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 0x3E /* > */)
			{
				Scan.__nfbf985a0b409cfd823ca7453++;
			}

			else	bScanEndTag = Scan.__nb20b79d72fb45f4d02c9b038();

			if (bScanEndTag)
			{
				// The child name is pushed at the next index of __n47583fe7b7ca5a7c666238e6; the
				// decrement after the loop pops it, and the two must stay paired.
				Scan.__n47583fe7b7ca5a7c666238e6[++Scan.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				for(;;)
				{
					Scan.__n5e747b5623309ecb8547ce49();
					// 21 covers the twenty units of <SHORT-NAME-FRAGMENT compared below, plus one
					// more.
					Scan.__n25847212264bcb4a2fbc2383(21);
					// The loop ends at anything other than <SHORT-NAME-FRAGMENT, such as the
					// wrapper's closing tag, or when __nc8d19c0233e2ff22d8e08c18(20) returns
					// false.
					if (*(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + Scan.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) != 0x3C /* < */ ||
						*(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(ushort)) != 0x53 /* S */ ||
						((*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(ushort)) - 0x52004F00480053 /*SHOR*/) | (*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 5) * sizeof(ushort)) - 0x41004E002D0054 /*T-NA*/) | (*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 9) * sizeof(ushort)) - 0x46002D0045004D /*ME-F*/) | (*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 13) * sizeof(ushort)) - 0x4D004700410052 /*RAGM*/) | *(uint*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 17) * sizeof(ushort)) - 0x4E0045 /*EN*/ | *(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 19) * sizeof(ushort)) - 0x54 /* T */) != 0 ||
						!Scan.__nc8d19c0233e2ff22d8e08c18(20))
					{
						break;
					}

					Scan.__nfbf985a0b409cfd823ca7453 += 20;
					// The list is created on the first child only, which keeps it null for an
					// empty wrapper.
					if (objReturn.m_SHORT_NAME_FRAGMENT == null)
					{
						objReturn.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}

					bool bItemScanEndTag;
					objReturn.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScan(Scan, out bItemScanEndTag));
					// The closing tag is checked only when the child had a body. A self-closing
					// child returns false and needs no </SHORT-NAME-FRAGMENT check.
					if (bItemScanEndTag)
					{
						Scan.__n25847212264bcb4a2fbc2383(22);
						// </ plus the nineteen-character name is 21 units, matching the advance
						// that follows; any mismatch goes to __ne0e72642323c3b9944a1ee93 with the
						// expected name.
						if (((*(uint*)(Scan.__nc02178d24f5ed778c06f45b1 + Scan.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) - 0x2F003C /* </ */) | (*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(ushort)) - 0x52004F00480053 /*SHOR*/) | (*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(ushort)) - 0x41004E002D0054 /*T-NA*/) | (*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(ushort)) - 0x46002D0045004D /*ME-F*/) | (*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(ushort)) - 0x4D004700410052 /*RAGM*/) | *(uint*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 18) * sizeof(ushort)) - 0x4E0045 /*EN*/ | *(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 20) * sizeof(ushort)) - 0x54 /* T */) != 0)
						{
							Scan.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}

						Scan.__nfbf985a0b409cfd823ca7453 += 21;
						if (*(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + Scan.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 0x3E /* > */)
						{
							Scan.__nfbf985a0b409cfd823ca7453++;
						}

						else	Scan.__nf4a8642634f5dd9ed1159f35();
					}
				}

				if (objReturn.m_SHORT_NAME_FRAGMENT != null)
				{
					// TrimExcess reduces the list's capacity to its count once no more children
					// will be added.
					objReturn.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				Scan.__n422bc3492ff34cb974613531--;
				Scan.__n5e747b5623309ecb8547ce49();
			}

			else	Scan.__n5e747b5623309ecb8547ce49();

			return objReturn;
		}
	}
}

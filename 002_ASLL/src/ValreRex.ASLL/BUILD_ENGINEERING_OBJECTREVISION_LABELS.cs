/*
 * Converts a list of REVISION_LABEL_STRING items to and from XML text. ToXml wraps
 * WriteXmlContent, which writes an opening tag, then each non-null item through its own ToXml,
 * then passes the tag to a closing call. FromXml opens an XmlStreamScanner over a string and hands
 * it to ReadXmlContent. ReadXmlContent reads child elements in a loop until the next element fails
 * to match, and parses each item's body with REVISION_LABEL_STRING.aff. Both entry points call
 * SYNC_XML.CheckInit before any other work.
 */
using ValreRex.Xml.Dialects.File_BUILD_ENGINEERING_OBJECTREVISION_LABELS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class BUILD_ENGINEERING_OBJECTREVISION_LABELS
{

	/// <summary>
	/// Null when no items were read; the writer skips a null list and null entries, so both states
	/// are valid.
	/// </summary>
	protected List<ValreRex.ASLL.REVISION_LABEL_STRING> m_REVISION_LABEL;
	public List<ValreRex.ASLL.REVISION_LABEL_STRING> REVISION_LABEL
	{
		get { return m_REVISION_LABEL; }
		set { m_REVISION_LABEL = value; }
	}

	// method begin
	// sbXml => sbXml, sTag => sTag	
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		SYNC_XML.CheckInit();
		this.WriteXmlContent(sbXml, sTag);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}
	// method end

	// local method begin
	// sbXml => sbXml, sTag => sTag	
	internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
	{
		// For the tag "REVISION-LABELS" (15 characters) this gives 20.
		int requiredLength = 5 + sTag.Length;
		sbXml.__n25847212264bcb4a2fbc2383((uint)requiredLength);
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

		if (m_REVISION_LABEL != null)
		{
			foreach (ValreRex.ASLL.REVISION_LABEL_STRING label in m_REVISION_LABEL)
			{
				if (label != null)
				{
					// Every item gets the same two names, so list order is the output order.
					label.ToXml(sbXml, "REVISION-LABEL", "REVISION-LABEL-STRING");
				}
			}
		}

		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}
	// local method end

	// read method begin
	public static ValreRex.ASLL.BUILD_ENGINEERING_OBJECTREVISION_LABELS FromXml(string sXml)
	{
		SYNC_XML.CheckInit();
        global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "REVISION-LABELS", false);
        using (reader)
        {
		// block start, id: read object REVISION-LABELS
			bool bScanEndTag;
			// The end-tag flag is not used here; only the parsed object is returned.
			return ReadXmlContent(reader, out bScanEndTag);
		}
	}
	// read method end

	// local read method begin
	// s => s
	internal unsafe static ValreRex.ASLL.BUILD_ENGINEERING_OBJECTREVISION_LABELS ReadXmlContent(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		ValreRex.ASLL.BUILD_ENGINEERING_OBJECTREVISION_LABELS result = new ValreRex.ASLL.BUILD_ENGINEERING_OBJECTREVISION_LABELS();

		bScanEndTag = true;
		// If the start tag closes with '>', the cursor moves past it. Otherwise the scanner call
		// sets bScanEndTag, and when that is false the loop is skipped and an object with a null
		// list is returned.
		if (s.__nc02178d24f5ed778c06f45b1[(int)s.__nfbf985a0b409cfd823ca7453] == '>')
		{
			s.__nfbf985a0b409cfd823ca7453++;
		}
		else
		{
			bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
		}

		if (bScanEndTag)
		{
			// The counter is raised and its array slot set before children are read, and it is
			// lowered after the loop, so nesting stays balanced.
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REVISION-LABEL";

			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();

				s.__n25847212264bcb4a2fbc2383(16);
				// The loop stops at the first element that fails these checks: a '<', then an 'R',
				// then fixed constants compared by subtracting and OR-ing, so any differing word
				// makes the total nonzero.
				if (s.__nc02178d24f5ed778c06f45b1[(int)s.__nfbf985a0b409cfd823ca7453] != '<'
					|| s.__nc02178d24f5ed778c06f45b1[(int)s.__nfbf985a0b409cfd823ca7453 + 1] != 'R'
					|| ((*((long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 20548042671587410L)
						| (*((long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 21955387490631763L)
						| (*((long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - 18577627640758317L)
						| (long)(*((uint *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)) - 4980805u)) != 0L
					|| !s.__nc8d19c0233e2ff22d8e08c18(15))
				{
					break;
				}
				// Moves past the 15 characters just matched.
				s.__nfbf985a0b409cfd823ca7453 += 15;

				// The list is created only on the first match, so a result with no items keeps a
				// null list.
				if (result.m_REVISION_LABEL == null)
				{
					result.m_REVISION_LABEL = new List<ValreRex.ASLL.REVISION_LABEL_STRING>();
				}

				bool bItemScanEndTag;
				result.m_REVISION_LABEL.Add(ValreRex.ASLL.REVISION_LABEL_STRING.aff(s, out bItemScanEndTag));
				if (bItemScanEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(17);
					// The same subtract-and-OR comparison runs on the characters at the cursor. On
					// a mismatch the scanner method is given the expected name, and then the
					// cursor advances 16 characters.
					if (((long)(*((uint *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 3080252u)
						| (*((long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 20548042671587410L)
						| (*((long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 21955387490631763L)
						| (*((long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - 18577627640758317L)
						| (long)(*((uint *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)) - 4980805u)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("REVISION-LABEL");
					}

					s.__nfbf985a0b409cfd823ca7453 += 16;
					if (s.__nc02178d24f5ed778c06f45b1[(int)s.__nfbf985a0b409cfd823ca7453] == '>')
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}

			if (result.m_REVISION_LABEL != null)
			{
				// Drops spare capacity once no more items can be added.
				result.m_REVISION_LABEL.TrimExcess();
			}

            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
        }
        else
        {
            s.__n5e747b5623309ecb8547ce49();
        }

        return result;
    }
    // local read method end


} // class BUILD_ENGINEERING_OBJECTREVISION_LABELS


} // namespace ValreRex.ASLL

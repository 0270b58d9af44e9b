/*
 * Three container classes each read and write one XML element that holds a single repeated child
 * list: short name fragments, filter chain references or IDSM instance references. FromXml wraps a
 * string in a scanner and passes it to ReadElement. ReadElement walks the scanner's character
 * buffer by index, matches each child's opening run against fixed constants, hands the child's
 * content to the child type's static reader and then checks a closing run. Parent and child
 * readers share the scanner's cursor field and its counter/array pair, and change them in turn.
 * WriteElement writes the opening tag, each non-null child through the child's ToXml, and the
 * closing call. A list is created only when its first child is read, so an element with no
 * children keeps a null list.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;

    public partial class SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Backing list for the child elements. ReadElement leaves it null until a first child is
        /// matched, and WriteElement writes no children for a null list, just as for an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

/// <summary>
/// This element represents a short name fragment.
/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
	    /// <summary>
        /// This method returns an object (of this class) from an XML string
        /// </summary>
        /// <param name="sXml">External XML representation</param>
        /// <returns>New instance of SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULESHORT_NAME_FRAGMENTS loaded from the XML representation</returns>
		public static SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner gets the whole string, the root element name and false. The using block
			// disposes it as soon as ReadElement returns.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", 
				false))
			{
bool bScanEndTag; return ReadElement(s, out bScanEndTag);
}
}
/// <summary>
/// Reads one instance starting at the scanner's cursor. The cursor field
/// __nfbf985a0b409cfd823ca7453 indexes 16-bit characters in the buffer at
/// __nc02178d24f5ed778c06f45b1. bScanEndTag tells the caller which of the two paths below was
/// taken.
/// </summary>
internal static unsafe SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULESHORT_NAME_FRAGMENTS ReadElement(global::Native.XmlStreamScanner s, 
out bool bScanEndTag)
{

            SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULESHORT_NAME_FRAGMENTS sc = new SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULESHORT_NAME_FRAGMENTS();
			
            // Stays true when the next character is stepped over directly; otherwise
            // __nb20b79d72fb45f4d02c9b038 supplies the value.
            bScanEndTag = true;
            // The expression adds cursor × 2 bytes to the buffer address, so it reads exactly the
            // character at the cursor and compares its code with 62.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // The counter is raised before the array slot is written, so the child name goes
                // into a new slot. The decrement after the loop brings the counter back to its
                // value on entry.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                // __n25847212264bcb4a2fbc2383 receives 21. The test below touches characters at
                // offsets 0 through 20 from the cursor, and offset 20 is checked through
                // __nc8d19c0233e2ff22d8e08c18(20U).
                s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(21U);
                // A long read spans four characters and a uint two. So the longs at offsets 1, 5,
                // 9 and 13 cover characters 1–16, the uint at 17 covers 17–18, and the ushort
                // covers 19. Any mismatch ends the loop with the cursor unmoved.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453 * 2)) != 60 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1U) * 2)) != 83 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1U) * 2)) - 23081287397408851L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 5U) * 2)) - 18296208496590932L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 9U) * 2)) - 19703441647796301L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 13U) * 2)) - 21673878153658450L != 0 || (long)*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 17U) * 2)) - 5111877U != 0 || (long)*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 19U) * 2)) - 84L != 0 || !s.__nc8d19c0233e2ff22d8e08c18(20U))
				{
					break;
				}
				// After a match, the cursor skips the 20 compared characters (offsets 0–19),
				// leaving offset 20 under the cursor for the child reader.
				s.__nfbf985a0b409cfd823ca7453 += 20U;
                    // Created lazily, so an element with no matching children keeps a null list.
                    if (sc.m_SHORT_NAME_FRAGMENT == null)
                    {
                        sc.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bChildScanEndTag;
                    // The result of SHORT_NAME_FRAGMENT.aef is added before any closing check.
                    // Because aef receives the scanner itself, the closing check below starts
                    // wherever aef leaves the cursor.
                    sc.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bChildScanEndTag));
                    // When the child reports false, no closing run is checked and the loop moves
                    // straight on to test for another child.
                    if (bChildScanEndTag)
                    {
                    // The value 22 is passed here, while the test reads offsets 0 through 20: a
                    // uint at 0 (0–1), longs at 2, 6, 10 and 14 (2–17), a uint at 18 (18–19) and a
                    // ushort at 20.
                    s.__n25847212264bcb4a2fbc2383(22U);
                    // The four long constants are the same as in the opening test but are read one
                    // character later. Here a uint covers offsets 0–1, where the opening test read
                    // a single character at offset 0.
                    if ((long)*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252U != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 2U) * 2)) - 23081287397408851L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 6U) * 2)) - 18296208496590932L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 10U) * 2)) - 19703441647796301L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 14U) * 2)) - 21673878153658450L != 0 || (long)*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 18U) * 2)) - 5111877U != 0 || (long)*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 20U) * 2)) - 84L != 0)
                    {
                        // A mismatch does not end the loop. __ne0e72642323c3b9944a1ee93 is handed
                        // the expected child name, and the cursor still advances below.
                        s.__ne0e72642323c3b9944a1ee93(
						"SHORT-NAME-FRAGMENT");
                    }
                    // Skips offsets 0–20, the whole run compared above.
                    s.__nfbf985a0b409cfd823ca7453 += 21U;
                    // A following character with code 62 is stepped over; any other character is
                    // left to __nf4a8642634f5dd9ed1159f35.
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453 * 2)) == 62) 
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } 
                    else 
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
                // No more children follow, so TrimExcess shrinks the list's capacity to its count.
                if (sc.m_SHORT_NAME_FRAGMENT != null)
                {
                    sc.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Lowers the counter raised before the loop, then makes the same
                // __n5e747b5623309ecb8547ce49 call that comes before each child test.
                s.__n422bc3492ff34cb974613531--; s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // On this path no child is read, and the returned object keeps its null list.
                s.__n5e747b5623309ecb8547ce49();
            }
            return sc;
        }
        /// <summary>
        /// Writes the element through WriteElement and then a CR LF pair, so a top-level element
        /// ends on a fresh line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
	    {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			WriteElement(
				sbXml, sTag);
	        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	    }
        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
			// Worked example: for sTag "SHORT-NAME-FRAGMENTS" (20 characters), num is 25. This
			// value goes to __n25847212264bcb4a2fbc2383 before anything is written, and a null
			// sTag throws here on Length.
			int num = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The '>' is written together with a CR LF pair, so the first child starts on its own
			// line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list, which is what reading an element without children produces, writes
			// nothing between the open and close.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries can occur because the list setter accepts any list; they are
					// skipped rather than written.
					if (item != null)
					{
						// Each child receives the same fixed name twice, whatever sTag is, so only
						// the container's tag varies between calls.
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			// Closes the element through __n6d83278b37037cb5896dce68, using the same sTag that
			// opened it.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
	}
    public partial class SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEFILTER_CHAINS
    {
        /// <summary>
        /// Null until the first matching child is read; WriteElement writes no children while it is
        /// null.
        /// </summary>
        protected List<SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL> m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL;

/// <summary>
/// This element defines a reference to an Event Filter Chain.
/// </summary>
		public List<SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL> SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL
		{
			get { return m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL; }
			set { m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL = value; }
		}
	    /// <summary>
        /// This method returns an object (of this class) from an XML string
        /// </summary>
        /// <param name="sXml">External XML representation</param>
        /// <returns>New instance of SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEFILTER_CHAINS loaded from the XML representation</returns>
		public static SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEFILTER_CHAINS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// Same flow as the other FromXml methods, with this element's root name given to the
			// scanner.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FILTER-CHAINS", 
				false))
			{
bool bScanEndTag; return ReadElement(s, out bScanEndTag);
}
}
internal static unsafe SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEFILTER_CHAINS ReadElement(global::Native.XmlStreamScanner s, 
out bool bScanEndTag)
{

            SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEFILTER_CHAINS sc = new SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEFILTER_CHAINS();
			
            bScanEndTag = true;
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                s.__n422bc3492ff34cb974613531++;
                // The child name is stored at the newly raised counter value, as in the other
                // readers.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL";
                while (true)
                {
                // Receives 45 because the test below reads offsets 0 through 44.
                s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(45U);
                // Ten longs at offsets 1 through 37 cover characters 1–40, the uint at 41 covers
                // 41–42, the ushort covers 43, and __nc8d19c0233e2ff22d8e08c18(44U) covers 44.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453 * 2)) != 60 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1U) * 2)) != 83 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1U) * 2)) - 23925660787736659L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 5U) * 2)) - 25051633709285458L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 9U) * 2)) - 19422142764744749L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 13U) * 2)) - 19703441648779342L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 17U) * 2)) - 19422134175268937L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 21U) * 2)) - 20266486088925266L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 25U) * 2)) - 12666708964212801L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 29U) * 2)) - 12666674604212306L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 33U) * 2)) - 19140633428951107L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 37U) * 2)) - 22236836698259529L != 0 || (long)*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 41U) * 2)) - 4259918U != 0 || (long)*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 43U) * 2)) - 76L != 0 || !s.__nc8d19c0233e2ff22d8e08c18(44U))
				{
					break;
				}
				// Skips the 44 matched characters (offsets 0–43).
				s.__nfbf985a0b409cfd823ca7453 += 44U;
                    if (sc.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL == null)
                    {
                        sc.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL = new List<SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL>();
                    }
                    bool bChildScanEndTag;
                    // SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL.kyn reads from the same scanner,
                    // and its result is added before the closing check.
                    sc.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL.Add(ValreRex.ASLL.SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL.kyn(s, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                    // The value 46 is passed, while the check reads offsets 0–44: a uint at 0, ten
                    // longs from 2 to 38 covering 2–41, a uint at 42 and a ushort at 44.
                    s.__n25847212264bcb4a2fbc2383(46U);
                    if ((long)*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252U != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 2U) * 2)) - 23925660787736659L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 6U) * 2)) - 25051633709285458L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 10U) * 2)) - 19422142764744749L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 14U) * 2)) - 19703441648779342L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 18U) * 2)) - 19422134175268937L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 22U) * 2)) - 20266486088925266L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 26U) * 2)) - 12666708964212801L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 30U) * 2)) - 12666674604212306L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 34U) * 2)) - 19140633428951107L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 38U) * 2)) - 22236836698259529L != 0 || (long)*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 42U) * 2)) - 4259918U != 0 || (long)*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 44U) * 2)) - 76L != 0)
                    {
                        // On a mismatch __ne0e72642323c3b9944a1ee93 is given the expected name,
                        // and the loop still continues.
                        s.__ne0e72642323c3b9944a1ee93(
						"SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL");
                    }
                    // Skips offsets 0–44 of the closing run.
                    s.__nfbf985a0b409cfd823ca7453 += 45U;
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453 * 2)) == 62) 
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } 
                    else 
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
                // Capacity is trimmed only when at least one child created the list.
                if (sc.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL != null)
                {
                    sc.m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--; s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return sc;
        }
        /// <summary>
        /// The CR LF written after WriteElement ends this element's line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
	    {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			WriteElement(
				sbXml, sTag);
	        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	    }
        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
			// Worked example: for sTag "FILTER-CHAINS" (13 characters), num is 18.
			int num = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL != null)
			{
				foreach (SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL item in m_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL)
				{
					if (item != null)
					{
						// Every non-null entry is written under the same fixed child name.
						item.ToXml(sbXml, "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL", "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
	}
    public partial class SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEIDSM_INSTANCES
    {
        /// <summary>
        /// Null until the first matching child is read, and then filled in document order.
        /// </summary>
        protected List<IDSM_INSTANCE_REF_CONDITIONAL> m_IDSM_INSTANCE_REF_CONDITIONAL;

/// <summary>
/// This element defines the reference to IDSM Instances where the Context Mapping is effective.
/// </summary>
		public List<IDSM_INSTANCE_REF_CONDITIONAL> IDSM_INSTANCE_REF_CONDITIONAL
		{
			get { return m_IDSM_INSTANCE_REF_CONDITIONAL; }
			set { m_IDSM_INSTANCE_REF_CONDITIONAL = value; }
		}
	    /// <summary>
        /// This method returns an object (of this class) from an XML string
        /// </summary>
        /// <param name="sXml">External XML representation</param>
        /// <returns>New instance of SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEIDSM_INSTANCES loaded from the XML representation</returns>
		public static SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEIDSM_INSTANCES FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is disposed when the using block ends, right after ReadElement returns.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "IDSM-INSTANCES", 
				false))
			{
bool bScanEndTag; return ReadElement(s, out bScanEndTag);
}
}
internal static unsafe SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEIDSM_INSTANCES ReadElement(global::Native.XmlStreamScanner s, 
out bool bScanEndTag)
{

            SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEIDSM_INSTANCES sc = new SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEIDSM_INSTANCES();
			
            bScanEndTag = true;
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IDSM-INSTANCE-REF-CONDITIONAL";
                while (true)
                {
                // Receives 31 because the test below reads offsets 0 through 30.
                s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(31U);
                // The character at offset 0 is compared with 60 and the one at offset 1 with 73.
                // Seven longs from offset 1 to 25 cover characters 1–28, the ushort covers 29, and
                // __nc8d19c0233e2ff22d8e08c18(30U) covers 30.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453 * 2)) != 60 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1U) * 2)) != 73 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1U) * 2)) - 21673929693462601L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 5U) * 2)) - 23362758079217709L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 9U) * 2)) - 18859158451322964L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 13U) * 2)) - 19422125583302725L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 17U) * 2)) - 22236810925899846L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 21U) * 2)) - 23644211580764238L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 25U) * 2)) - 18296208498819145L != 0 || (long)*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 29U) * 2)) - 76L != 0 || !s.__nc8d19c0233e2ff22d8e08c18(30U))
				{
					break;
				}
				// Skips the 30 matched characters (offsets 0–29).
				s.__nfbf985a0b409cfd823ca7453 += 30U;
                    if (sc.m_IDSM_INSTANCE_REF_CONDITIONAL == null)
                    {
                        sc.m_IDSM_INSTANCE_REF_CONDITIONAL = new List<IDSM_INSTANCE_REF_CONDITIONAL>();
                    }
                    bool bChildScanEndTag;
                    // IDSM_INSTANCE_REF_CONDITIONAL.hnh reads the child from this scanner, and its
                    // result is added before any closing check.
                    sc.m_IDSM_INSTANCE_REF_CONDITIONAL.Add(ValreRex.ASLL.IDSM_INSTANCE_REF_CONDITIONAL.hnh(s, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                    // The value 32 is passed, while the check reads offsets 0–30: a uint at 0,
                    // seven longs from 2 to 26 covering 2–29, and a ushort at 30.
                    s.__n25847212264bcb4a2fbc2383(32U);
                    if ((long)*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252U != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 2U) * 2)) - 21673929693462601L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 6U) * 2)) - 23362758079217709L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 10U) * 2)) - 18859158451322964L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 14U) * 2)) - 19422125583302725L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 18U) * 2)) - 22236810925899846L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 22U) * 2)) - 23644211580764238L != 0 || *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 26U) * 2)) - 18296208498819145L != 0 || (long)*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 30U) * 2)) - 76L != 0)
                    {
                        s.__ne0e72642323c3b9944a1ee93(
						"IDSM-INSTANCE-REF-CONDITIONAL");
                    }
                    // Skips offsets 0–30 of the closing run, whether or not it matched.
                    s.__nfbf985a0b409cfd823ca7453 += 31U;
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((nint)s.__nfbf985a0b409cfd823ca7453 * 2)) == 62) 
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } 
                    else 
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
                if (sc.m_IDSM_INSTANCE_REF_CONDITIONAL != null)
                {
                    sc.m_IDSM_INSTANCE_REF_CONDITIONAL.TrimExcess();
                }
                // Brings the counter back to its value on entry before the final
                // __n5e747b5623309ecb8547ce49 call.
                s.__n422bc3492ff34cb974613531--; s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return sc;
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
	    {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			WriteElement(
				sbXml, sTag);
	        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	    }
        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
			// Worked example: for sTag "IDSM-INSTANCES" (14 characters), num is 19.
			int num = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_IDSM_INSTANCE_REF_CONDITIONAL != null)
			{
				foreach (IDSM_INSTANCE_REF_CONDITIONAL item in m_IDSM_INSTANCE_REF_CONDITIONAL)
				{
					if (item != null)
					{
						// Children are written in list order, so a read followed by a write keeps
						// their document order.
						item.ToXml(sbXml, "IDSM-INSTANCE-REF-CONDITIONAL", "IDSM-INSTANCE-REF-CONDITIONAL");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
	}
}

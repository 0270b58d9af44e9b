/*
 * Reads and writes three XML wrapper elements, each holding one list of child items. Writing emits
 * the start tag and each non-null item through that item's own ToXml, then the end tag. Reading
 * wraps a string in the scanner and hands it to FromXmlInternal. FromXmlInternal finishes the
 * start tag and pushes the child name onto the scanner's atag stack. It then parses children for
 * as long as the next element matches, and finally pops the stack. All parsing state lives in the
 * shared scanner: iIndex1 is the character position and iIndex2 the tag-stack depth. Every nested
 * parser advances these in place.
 */
using StringParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL{
    public partial class PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned; the writer then emits just the
        /// empty wrapper, and FromXmlInternal creates the list only when the first matching child
        /// is found.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT;} set {m_SHORT_NAME_FRAGMENT = value;} }
        /// <summary>
        /// Public entry that adds a trailing CR LF after the element; nested writers call
        /// ToXmlInternal directly so they control their own line breaks.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            OOP.DebugStop();
            ToXmlInternal(sbXml,sTag);
            sbXml.Write('\r','\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag)
        {
        	// Reserves room for the '<', tag, '>' and CR LF written next, which is the tag length
        	// plus 4, with one character of slack; a 20-character tag asks for 25.
        	int iLengthAccu = 5+sTag.Length;
            sbXml.Expand((uint)iLengthAccu);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>','\r','\n');
        	// A null list or a null entry is skipped, so an empty wrapper still gets its start and
        	// end tags.
        	if(m_SHORT_NAME_FRAGMENT!=null)
        	{
        		foreach(SHORT_NAME_FRAGMENT _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
        		{
        		if(_SHORT_NAME_FRAGMENT!=null)
        		{
                  // Items are written in list order, each under the fixed child element name.
                  _SHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
        		}
        		}
            }
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// The scanner is created over the whole string, and the end-tag flag from FromXmlInternal
        /// is not used here.
        /// </summary>
        public static PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            OOP.DebugStop();
        	using(StringParser s = new StringParser(sXml, "SHORT-NAME-FRAGMENTS",false))
        	{
        	bool bScanEndTag;
            return FromXmlInternal(s,out bScanEndTag);
        	}
        }
        /// <summary>
        /// Expects iIndex1 just after the start tag's name, either at '&gt;' or at whatever
        /// ParseTagGT must step over; it leaves iIndex1 after trailing whitespace.
        /// </summary>
        internal unsafe static PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXmlInternal(StringParser s,out bool bScanEndTag) {
            PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS _PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS;
        	_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS = new PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS();
        	bScanEndTag = true;
        	// Fast path: a '>' at iIndex1 closes the start tag in one step, and anything else goes
        	// to ParseTagGT, whose result decides whether children are read.
        	if(*(char*)((ulong)s.StringPtr+(s.iIndex1*2))=='>')
        	{
    			s.iIndex1++;
        	}
        	else
        	{
    			bScanEndTag = s.ParseTagGT();
        	}
            if(bScanEndTag)
            {
            // Pushes the expected child name at depth iIndex2; the decrement after the loop pops
            // it, so the push and the pop must stay paired.
            s.iIndex2++;
            s.atag[s.iIndex2] = "SHORT-NAME-FRAGMENT";
            for (;;)
            {
            s.ToNonWhiteSpace();
            // Require runs before the unchecked pointer reads below, which look up to 20
            // characters ahead of iIndex1.
            s.Require(21);
            // The first character must be 60, and the second must equal a fixed code unit.
            // Overlapping 8-, 4- and 2-byte reads are then XORed with constants and ORed together.
            // Any nonzero bit means another element, which ends the loop and leaves iIndex1 on it.
            if(*(UInt16*)((ulong)s.StringPtr+(s.iIndex1*2))!=60 || *(UInt16*)((ulong)s.StringPtr+((s.iIndex1+1)*2))!=83 || ((*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+1)*2))^0x0052004F00480053UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+5)*2))^0x0041004E002D0054UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+9)*2))^0x0046002D0045004DUL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+13)*2))^0x004D004700410052UL)|(*(UInt32*)((ulong)s.StringPtr+((s.iIndex1+17)*2)) ^ 0x004e0045)|(UInt16)(*(UInt16*)((ulong)s.StringPtr+((s.iIndex1+19)*2)) ^ 0x0054))!=0)
        	break;
			// If Check fails, the loop stops without consuming anything.
			if(!s.Check(20)) break;
			// Skips the 20 matched characters, so the child parser starts just after the tag name;
			// for example, iIndex1 100 becomes 120.
			s.iIndex1+=20;
                if(_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT==null)
                	_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                bool _b;
                // The child parser advances iIndex1 through its content, and _b reports whether
                // its end tag still has to be consumed here.
                _PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s,out _b));
                if(_b)
                {
                s.Require(22);
                    // Mirrors the start-tag compare, beginning two characters earlier. On a
                    // mismatch ParseTagEnd gets the name, and then iIndex1 still skips 21
                    // characters.
                    if(((*(UInt32*)((ulong)s.StringPtr+(s.iIndex1*2))^ 0x002f003c)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+2)*2))^0x0052004F00480053UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+6)*2))^0x0041004E002D0054UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+10)*2))^0x0046002D0045004DUL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+14)*2))^0x004D004700410052UL)|(*(UInt32*)((ulong)s.StringPtr+((s.iIndex1+18)*2)) ^ 0x004e0045)|(UInt16)(*(UInt16*)((ulong)s.StringPtr+((s.iIndex1+20)*2)) ^ 0x0054))!=0)
                    s.ParseTagEnd("SHORT-NAME-FRAGMENT");
                    s.iIndex1+=21;
                    // The closing '>' is taken directly when it is next, otherwise through
                    // ParseTagGT2.
                    if(*(char*)((ulong)s.StringPtr+(s.iIndex1*2))=='>')
                	    s.iIndex1++;
                    else
                	    s.ParseTagGT2();
                }
            }
            	// Once no more children match, spare list capacity is released.
            	if(_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT!=null)
                	_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
            // Pops the child name pushed before the loop, restoring the caller's depth.
            s.iIndex2--;
            s.ToNonWhiteSpace();
            }
            else
            s.ToNonWhiteSpace();
            return _PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS;
        }
    }
    public partial class PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS {
        /// <summary>
        /// Same contract as the first class's list: null until a matching child is parsed or a list
        /// is assigned.
        /// </summary>
        protected List<TAG_WITH_OPTIONAL_VALUE> m_TAG_WITH_OPTIONAL_VALUE;
        public List<TAG_WITH_OPTIONAL_VALUE> TAG_WITH_OPTIONAL_VALUE { get { return m_TAG_WITH_OPTIONAL_VALUE;} set {m_TAG_WITH_OPTIONAL_VALUE = value;} }
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            OOP.DebugStop();
            ToXmlInternal(sbXml,sTag);
            sbXml.Write('\r','\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag)
        {
        	// Same sizing rule, the tag length plus 5; for example, CAPABILITY-RECORDS (18
        	// characters) reserves 23.
        	int iLengthAccu = 5+sTag.Length;
            sbXml.Expand((uint)iLengthAccu);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>','\r','\n');
        	if(m_TAG_WITH_OPTIONAL_VALUE!=null)
        	{
        		foreach(TAG_WITH_OPTIONAL_VALUE _TAG_WITH_OPTIONAL_VALUE in m_TAG_WITH_OPTIONAL_VALUE)
        		{
        		if(_TAG_WITH_OPTIONAL_VALUE!=null)
        		{
                  _TAG_WITH_OPTIONAL_VALUE.ToXml(sbXml,"TAG-WITH-OPTIONAL-VALUE","TAG-WITH-OPTIONAL-VALUE");
        		}
        		}
            }
            sbXml.WriteEndTag(sTag);
        }
        public static PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS FromXml(string sXml)
        {
            OOP.DebugStop();
        	using(StringParser s = new StringParser(sXml, "CAPABILITY-RECORDS",false))
        	{
        	bool bScanEndTag;
            return FromXmlInternal(s,out bScanEndTag);
        	}
        }
        internal unsafe static PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS FromXmlInternal(StringParser s,out bool bScanEndTag) {
            PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS _PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS;
        	_PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS = new PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS();
        	bScanEndTag = true;
        	if(*(char*)((ulong)s.StringPtr+(s.iIndex1*2))=='>')
        	{
    			s.iIndex1++;
        	}
        	else
        	{
    			bScanEndTag = s.ParseTagGT();
        	}
            if(bScanEndTag)
            {
            s.iIndex2++;
            // Only this name differs from the first class; the loop below is structured the same
            // way.
            s.atag[s.iIndex2] = "TAG-WITH-OPTIONAL-VALUE";
            for (;;)
            {
            s.ToNonWhiteSpace();
            s.Require(25);
            // Five 8-byte reads cover characters 1 through 20, then a 4-byte read and a 2-byte
            // read cover 21 to 23, so 24 characters are matched.
            if(*(UInt16*)((ulong)s.StringPtr+(s.iIndex1*2))!=60 || *(UInt16*)((ulong)s.StringPtr+((s.iIndex1+1)*2))!=84 || ((*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+1)*2))^0x002D004700410054UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+5)*2))^0x0048005400490057UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+9)*2))^0x00540050004F002DUL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+13)*2))^0x0041004E004F0049UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+17)*2))^0x00410056002D004CUL)|(*(UInt32*)((ulong)s.StringPtr+((s.iIndex1+21)*2)) ^ 0x0055004c)|(UInt16)(*(UInt16*)((ulong)s.StringPtr+((s.iIndex1+23)*2)) ^ 0x0045))!=0)
        	break;
			if(!s.Check(24)) break;
			// Advances by the 24 characters matched above.
			s.iIndex1+=24;
                if(_PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS.m_TAG_WITH_OPTIONAL_VALUE==null)
                	_PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS.m_TAG_WITH_OPTIONAL_VALUE = new List<TAG_WITH_OPTIONAL_VALUE>();
                bool _b;
                // Each parsed item is appended even if its own content was empty.
                _PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS.m_TAG_WITH_OPTIONAL_VALUE.Add(ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE.FromXmlInternal(s,out _b));
                if(_b)
                {
                s.Require(26);
                    // The end-tag compare starts at iIndex1 and spans 25 characters before the
                    // skip below.
                    if(((*(UInt32*)((ulong)s.StringPtr+(s.iIndex1*2))^ 0x002f003c)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+2)*2))^0x002D004700410054UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+6)*2))^0x0048005400490057UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+10)*2))^0x00540050004F002DUL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+14)*2))^0x0041004E004F0049UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+18)*2))^0x00410056002D004CUL)|(*(UInt32*)((ulong)s.StringPtr+((s.iIndex1+22)*2)) ^ 0x0055004c)|(UInt16)(*(UInt16*)((ulong)s.StringPtr+((s.iIndex1+24)*2)) ^ 0x0045))!=0)
                    s.ParseTagEnd("TAG-WITH-OPTIONAL-VALUE");
                    s.iIndex1+=25;
                    if(*(char*)((ulong)s.StringPtr+(s.iIndex1*2))=='>')
                	    s.iIndex1++;
                    else
                	    s.ParseTagGT2();
                }
            }
            	// Capacity is trimmed only after the last matching child has been read.
            	if(_PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS.m_TAG_WITH_OPTIONAL_VALUE!=null)
                	_PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS.m_TAG_WITH_OPTIONAL_VALUE.TrimExcess();
            s.iIndex2--;
            s.ToNonWhiteSpace();
            }
            else
            s.ToNonWhiteSpace();
            return _PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS;
        }
    }
    public partial class PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS {
        /// <summary>
        /// Filled in document order by FromXmlInternal and written back out in the same order.
        /// </summary>
        protected List<PDU_ACTIVATION_ROUTING_GROUP> m_PDU_ACTIVATION_ROUTING_GROUP;
        public List<PDU_ACTIVATION_ROUTING_GROUP> PDU_ACTIVATION_ROUTING_GROUP { get { return m_PDU_ACTIVATION_ROUTING_GROUP;} set {m_PDU_ACTIVATION_ROUTING_GROUP = value;} }
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            OOP.DebugStop();
            ToXmlInternal(sbXml,sTag);
            sbXml.Write('\r','\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag)
        {
        	int iLengthAccu = 5+sTag.Length;
            sbXml.Expand((uint)iLengthAccu);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>','\r','\n');
        	if(m_PDU_ACTIVATION_ROUTING_GROUP!=null)
        	{
        		foreach(PDU_ACTIVATION_ROUTING_GROUP _PDU_ACTIVATION_ROUTING_GROUP in m_PDU_ACTIVATION_ROUTING_GROUP)
        		{
        		if(_PDU_ACTIVATION_ROUTING_GROUP!=null)
        		{
                  _PDU_ACTIVATION_ROUTING_GROUP.ToXml(sbXml,"PDU-ACTIVATION-ROUTING-GROUP","PDU-ACTIVATION-ROUTING-GROUP");
        		}
        		}
            }
            sbXml.WriteEndTag(sTag);
        }
        public static PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS FromXml(string sXml)
        {
            OOP.DebugStop();
        	// The root name passed to the scanner differs from the child name pushed later.
        	using(StringParser s = new StringParser(sXml, "METHOD-ACTIVATION-ROUTING-GROUPS",false))
        	{
        	bool bScanEndTag;
            return FromXmlInternal(s,out bScanEndTag);
        	}
        }
        internal unsafe static PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS FromXmlInternal(StringParser s,out bool bScanEndTag) {
            PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS _PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS;
        	_PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS = new PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS();
        	bScanEndTag = true;
        	if(*(char*)((ulong)s.StringPtr+(s.iIndex1*2))=='>')
        	{
    			s.iIndex1++;
        	}
        	else
        	{
    			bScanEndTag = s.ParseTagGT();
        	}
            if(bScanEndTag)
            {
            s.iIndex2++;
            // Child name pushed for the loop and popped at the end, as in the other classes.
            s.atag[s.iIndex2] = "PDU-ACTIVATION-ROUTING-GROUP";
            for (;;)
            {
            s.ToNonWhiteSpace();
            s.Require(30);
            // Seven 8-byte reads with no shorter tail cover characters 1 through 28, so 29
            // characters including the first are matched.
            if(*(UInt16*)((ulong)s.StringPtr+(s.iIndex1*2))!=60 || *(UInt16*)((ulong)s.StringPtr+((s.iIndex1+1)*2))!=80 || ((*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+1)*2))^0x002D005500440050UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+5)*2))^0x0049005400430041UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+9)*2))^0x0049005400410056UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+13)*2))^0x0052002D004E004FUL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+17)*2))^0x004900540055004FUL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+21)*2))^0x0047002D0047004EUL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+25)*2))^0x00500055004F0052UL))!=0)
        	break;
			if(!s.Check(29)) break;
			// Skips the 29 matched characters so the child parser starts right after the name.
			s.iIndex1+=29;
                if(_PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS.m_PDU_ACTIVATION_ROUTING_GROUP==null)
                	_PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS.m_PDU_ACTIVATION_ROUTING_GROUP = new List<PDU_ACTIVATION_ROUTING_GROUP>();
                bool _b;
                _PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS.m_PDU_ACTIVATION_ROUTING_GROUP.Add(ValreRex.ASLL.PDU_ACTIVATION_ROUTING_GROUP.FromXmlInternal(s,out _b));
                if(_b)
                {
                s.Require(31);
                    // The end-tag check runs only when the child reported that an end tag follows.
                    if(((*(UInt32*)((ulong)s.StringPtr+(s.iIndex1*2))^ 0x002f003c)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+2)*2))^0x002D005500440050UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+6)*2))^0x0049005400430041UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+10)*2))^0x0049005400410056UL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+14)*2))^0x0052002D004E004FUL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+18)*2))^0x004900540055004FUL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+22)*2))^0x0047002D0047004EUL)|(*(UInt64*)((ulong)s.StringPtr+((s.iIndex1+26)*2))^0x00500055004F0052UL))!=0)
                    s.ParseTagEnd("PDU-ACTIVATION-ROUTING-GROUP");
                    // Skips 30 characters before looking for the closing '>'.
                    s.iIndex1+=30;
                    if(*(char*)((ulong)s.StringPtr+(s.iIndex1*2))=='>')
                	    s.iIndex1++;
                    else
                	    s.ParseTagGT2();
                }
            }
            	if(_PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS.m_PDU_ACTIVATION_ROUTING_GROUP!=null)
                	_PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS.m_PDU_ACTIVATION_ROUTING_GROUP.TrimExcess();
            s.iIndex2--;
            s.ToNonWhiteSpace();
            }
            else
            s.ToNonWhiteSpace();
            // The list is null unless at least one matching child was read.
            return _PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS;
        }
    }
}

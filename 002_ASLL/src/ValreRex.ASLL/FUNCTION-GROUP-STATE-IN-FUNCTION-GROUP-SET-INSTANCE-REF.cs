/*
 * Holds an optional context reference, an optional target reference and the S and T attribute
 * strings, and converts them to and from XML. ToXml_loc writes the start tag with its attributes,
 * then each non-null child through that child's own ToXml, then the end tag. FromXml opens a
 * scanner over a string and passes it to FromXml_loc. FromXml_loc reads the attributes, then the
 * optional children in a fixed order, handing each child's body to that child type's FromXml_loc
 * and checking its closing tag itself. The scanner position m_iChar is shared by all of these
 * calls, so each nested parser must leave it just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// <para>
	/// This meta-class represents the ability to reference a FUNCTION-GROUP-STATE
	/// which is relative to a FUNCTION-GROUP-SET-INSTANCE.
	/// </para>
	/// <para>
	/// The context of the reference is the PROTOTYPE-FUNCTION-GROUP-SET via
	/// FUNCTION-GROUP-STATES, and eventually nested function group states.
	/// </para>
	/// </summary>
	[Serializable()]
	public partial class FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF
			: ARObjectBase
	{

		#region class members

		/// <summary>
		/// Optional. When null, no context element is written, and FromXml_loc leaves it null when
		/// the element is absent.
		/// </summary>
		protected FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
				m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF;
		/// <summary>
		/// Optional in the same way. It is written after the context element and is also read after
		/// it.
		/// </summary>
		protected FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFTARGET_MODE_DECLARATION_REF
				m_TARGET_MODE_DECLARATION_REF;

		/// <summary>
		/// used if the function group state is not the target of the last function
		/// group state in the sequence
		/// </summary>
		public FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
				CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
		{
			get
			{
				return m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF;
			}

			set
			{
				m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF = value;
			}
		}

		/// <summary>
		/// describes the function group state that is the target of the reference.
		/// If the last function group state is used, the short name is sufficient.
		/// </summary>
		public FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFTARGET_MODE_DECLARATION_REF
				TARGET_MODE_DECLARATION_REF
		{
			get
			{
				return m_TARGET_MODE_DECLARATION_REF;
			}

			set
			{
				m_TARGET_MODE_DECLARATION_REF = value;
			}
		}

		#endregion // class members

		#region serialization / deserialization

		/// <summary>
		/// serialize contents into a XmlStreamWriter
		/// </summary>
		public override void ToXml
				(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Called first in each public entry point here, before any output is produced.
			RuntimeGuard.Check();
			ToXml_loc(sbXml, sTag, sType);
			// Only this public wrapper adds the line break after the end tag. ToXml_loc does not
			// add it.
			sbXml.Append((char) '\r', (char) '\n');

		} // void ToXml

		/// <summary>
		/// serialize contents into a XmlStreamWriter - subroutine of meta-class
		/// </summary>
		internal void ToXml_loc
				(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The number passed to Format grows with the tag length and by eight per character of
			// S and T. For example, a 20-character tag with S and T null gives 5+20+5+0+5+0+55+12
			// = 102.
			int iAll = 5 + sTag.Length + 5
					+ (m_S == null ? 0 : (8 * m_S.Length)) + 5 + (m_T == null ? 0
					: (8 * m_T.Length)) + 55 + 12;
			sbXml.Format((uint) iAll);
			sbXml.Append((char) '<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's type name differs from this
			// element's own type name. A caller passing this type name gets a plain start tag.
			if (sType != "FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REF")
			{ sbXml.Append
					(" xsi:type=\"FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REF\""); }
			// Each attribute is written only if its string is non-null. An empty string still
			// produces an empty attribute.
			if (m_S != null) { sbXml.Append(" S=\"",m_S,(char) '"'); }
			if (m_T != null) { sbXml.Append(" T=\"",m_T,(char) '"'); }
			sbXml.Append((char) '>', (char) '\r', (char) '\n');
			// Children are written context first, then target, which is the order FromXml_loc
			// tries them. Swapping them would make the reader pass over the context element.
			if (m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF != null)
			{
				m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.ToXml
						(sbXml, "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF",
						"FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
			}
			if (m_TARGET_MODE_DECLARATION_REF != null)
			{
				m_TARGET_MODE_DECLARATION_REF.ToXml(sbXml,
						"TARGET-MODE-DECLARATION-REF",
						"FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REFTARGET-MODE-DECLARATION-REF");
			}
			sbXml.AppendXmlEnd(sTag);

		} // void ToXml_loc

		/// <summary>
		/// deserialize contents from an XML string
		/// into the components of this meta-class
		/// </summary>
		public static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF
				FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner covers the whole string and is given this element's name. The using
			// block disposes it once parsing returns or throws.
			using (XmlScanner s = new XmlScanner(sXml,
					"FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REF",
					false))
			{
				bool bScanEnd;
				// The end-tag flag is discarded, and the parsed object is returned as it is.
				return FromXml_loc(s, out bScanEnd);
			} // using

		} // FromXml

		/// <summary>
		/// deserialize contents from an XML string
		/// into the components of this meta-class - subroutine of meta-class
		/// </summary>
		internal static unsafe
				FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF FromXml_loc
				(XmlScanner s, out bool bScanEndTag)
		{
			// Fields start null and are set only for the attributes and children actually found.
			FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF
					x = new FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF();

		// These flags detect an S or T attribute that appears twice.
		bool bS = false;
		bool bT = false;
		// Each pass skips whitespace and reads the next two characters as one 32-bit value to test
		// for S or T. Any other attribute is skipped by ScanRestOfXmlTag, and the loop ends only
		// at > or /> that closes the start tag.
		while (true)
		{
			s.ScanWsp();
			s.FormatSequence(2);
			s.m_sVar2 = "S";
			if ((*((uint*)(s.m_pwsEncoded+s.m_iChar)))
					== 3997779) // "S="
			{
				s.m_iChar += 2;
				// A second S attribute throws TagOccurredTwice2 instead of overwriting the first
				// value.
				if (bS) { throw new XmlScanException(Error.TagOccurredTwice2,
						"S", s.m_iCharStart); }
				x.m_S = s.ScanXmlAttrStr();
				bS = true;
			} // if "S="
			else 
			{
				s.m_sVar2 = "T";
				if ((*((uint*)(s.m_pwsEncoded+s.m_iChar)))
					== 3997780) // "T="
			{
				s.m_iChar += 2;
				if (bT) { throw new XmlScanException(Error.TagOccurredTwice2,
						"T", s.m_iCharStart); }
				x.m_T = s.ScanXmlAttrStr();
				bT = true;
			} // if "T="
			else 
			{
		// This checks for > and for />, consuming neither, so the code after the loop can tell an
		// element with content from an empty one.
		if ((s.m_pwsEncoded[s.m_iChar]) == '>'
				|| (s.m_pwsEncoded[s.m_iChar] == '/'
				&& s.m_pwsEncoded[s.m_iChar+1] == '>'))  { break; }
				s.ScanRestOfXmlTag();
			} // !if "T="
			} // else !if "S="
		} // while

		// Clears the name stored in m_sVar2 during the attribute checks.
		s.m_sVar2 = null;
		bScanEndTag = true;
		// A plain > means content follows, and bScanEndTag stays true. Otherwise ScanXmlTagRest
		// consumes the rest of the tag, and its result decides whether children are read.
		if ((s.m_pwsEncoded[s.m_iChar]) == '>') { s.m_iChar++; }
				else { bScanEndTag = s.ScanXmlTagRest(); }

		if (bScanEndTag)
		{
			// Children are optional but ordered: the context element is tried first, then the
			// target element.
			s.ScanWsp();
			// Each PushTag here is balanced by a PopTag whether or not the child matched.
			s.PushTag("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
			s.FormatSequence(46);
			// The start tag is matched by checking two single characters, then subtracting fixed
			// constants from eleven 64-bit reads and OR-ing the differences. The result is zero
			// only when every word matches, and CheckSequence(45) must also pass.
			if ((s.m_pwsEncoded[s.m_iChar]) == '<'
			&& (s.m_pwsEncoded[s.m_iChar+1]) == 'C'
			&& (*((long*) ((s.m_pwsEncoded + (s.m_iChar+1))))
			-(long) 23644233056321603L
			|*((long*) ((s.m_pwsEncoded + (s.m_iChar+5))))
			-(long) 12666734734999621L
			|*((long*) ((s.m_pwsEncoded + (s.m_iChar+9))))
			-(long) 19422065455988813L
			|*((long*) ((s.m_pwsEncoded + (s.m_iChar+13))))
			-(long) 18859119796813869L
			|*((long*) ((s.m_pwsEncoded + (s.m_iChar+17))))
			-(long) 18296225677770828L
			|*((long*) ((s.m_pwsEncoded + (s.m_iChar+21))))
			-(long) 21955387490631764L
			|*((long*) ((s.m_pwsEncoded + (s.m_iChar+25))))
			-(long) 22236875352113197L
			|*((long*) ((s.m_pwsEncoded + (s.m_iChar+29))))
			-(long) 22518191415623765L
			|*((long*) ((s.m_pwsEncoded + (s.m_iChar+33))))
			-(long) 22236883942572114L
			|*((long*) ((s.m_pwsEncoded + (s.m_iChar+37))))
			-(long) 19422116996251732L
			|*((long*) ((s.m_pwsEncoded + (s.m_iChar+41))))
			-(long) 19703544727863341L)	== 0 && s.CheckSequence(45))
		{
			// 45 is the opening bracket plus the 44-character element name. This leaves the
			// scanner at the child's attributes for its own FromXml_loc.
			s.m_iChar += 45;
			bool bScanEnd;
			x.m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
					= FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.FromXml_loc(s, out bScanEnd);
			// A true bScanEnd means the child had content, so an explicit closing tag must follow.
			// When it is false, nothing more is read for this child.
			if (bScanEnd)
			{
				s.FormatSequence(47);
				// The closing tag is compared the same way: two characters as one 32-bit value,
				// then the name words. Any difference throws through ThrowUnexpectedTag.
				if ((((long) ((ulong) (*((UInt32*)(s.m_pwsEncoded+s.m_iChar)))-(ulong)3080252U))
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+2))))
				-(long) 23644233056321603L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+6))))
				-(long) 12666734734999621L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+10))))
				-(long) 19422065455988813L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+14))))
				-(long) 18859119796813869L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+18))))
				-(long) 18296225677770828L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+22))))
				-(long) 21955387490631764L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+26))))
				-(long) 22236875352113197L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+30))))
				-(long) 22518191415623765L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+34))))
				-(long) 22236883942572114L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+38))))
				-(long) 19422116996251732L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+42))))
				-(long) 19703544727863341L)	!= 0)
					s.ThrowUnexpectedTag("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
				// 46 covers the two leading characters plus the 44-character name. A > then
				// follows directly, or ScanXmlStartTagRest consumes what lies before it.
				s.m_iChar += 46;
				if ((s.m_pwsEncoded[s.m_iChar]) == '>') { s.m_iChar++; }
				else { s.ScanXmlStartTagRest(); }
			} // if bScanEnd
		} // if <CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF eliminated optional
			s.PopTag();

		s.ScanWsp();
		s.PushTag("TARGET-MODE-DECLARATION-REF");
		s.FormatSequence(29);
		if ((s.m_pwsEncoded[s.m_iChar]) == '<'
		&& (s.m_pwsEncoded[s.m_iChar+1]) == 'T'
		&& (*((long*) ((s.m_pwsEncoded + (s.m_iChar+1))))
		-(long) 19985075538034772L
		|*((long*) ((s.m_pwsEncoded + (s.m_iChar+5))))
		-(long) 21673766485753925L
		|*((long*) ((s.m_pwsEncoded + (s.m_iChar+9))))
		-(long) 12666670309179471L
		|*((long*) ((s.m_pwsEncoded + (s.m_iChar+13))))
		-(long) 21392385997340740L
		|*((long*) ((s.m_pwsEncoded + (s.m_iChar+17))))
		-(long) 23644177221943361L
		|*((long*) ((s.m_pwsEncoded + (s.m_iChar+21))))
		-(long) 12666708964606025L
		|((long) ((ulong)(*((UInt32*)(s.m_pwsEncoded + (s.m_iChar+25))))
		-(ulong)4522066U)
		|(long) ((ulong)(*((UInt16*)(s.m_pwsEncoded + (s.m_iChar+27))))
		-(ulong)70)))	== 0 && s.CheckSequence(28))
		{
			// 28 is the opening bracket plus the 27-character element name.
			s.m_iChar += 28;
			bool bScanEnd;
			x.m_TARGET_MODE_DECLARATION_REF
					= FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFTARGET_MODE_DECLARATION_REF.FromXml_loc(s, out bScanEnd);
			if (bScanEnd)
			{
				s.FormatSequence(30);
				// Same closing-tag check as for the context element. Here 29 characters, two plus
				// the 27-character name, are skipped on success.
				if ((((long) ((ulong) (*((UInt32*)(s.m_pwsEncoded+s.m_iChar)))-(ulong)3080252U))
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+2))))
				-(long) 19985075538034772L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+6))))
				-(long) 21673766485753925L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+10))))
				-(long) 12666670309179471L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+14))))
				-(long) 21392385997340740L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+18))))
				-(long) 23644177221943361L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+22))))
				-(long) 12666708964606025L
				|((long) ((ulong)(*((UInt32*)(s.m_pwsEncoded + (s.m_iChar+26))))
				-(ulong)4522066U)
				|(long) ((ulong)(*((UInt16*)(s.m_pwsEncoded + (s.m_iChar+28))))
				-(ulong)70)))	!= 0)
					s.ThrowUnexpectedTag("TARGET-MODE-DECLARATION-REF");
				s.m_iChar += 29;
				if ((s.m_pwsEncoded[s.m_iChar]) == '>') { s.m_iChar++; }
				else { s.ScanXmlStartTagRest(); }
			} // if bScanEnd
		} // if <TARGET-MODE-DECLARATION-REF eliminated optional

			// Balances the PushTag for the target. The trailing whitespace is consumed so the
			// caller finds this element's closing tag next.
			s.PopTag();
			s.ScanWsp();
		}	// if bScanEndTag
		else { s.ScanWsp(); }

		// The object is returned even when no attributes or children were found, in which case all
		// its fields are null.
		return x;

		} // FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF FromXml_loc

		#endregion // serialization / deserialization

	} // class FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF
} // namespace ValreRex.ASLL

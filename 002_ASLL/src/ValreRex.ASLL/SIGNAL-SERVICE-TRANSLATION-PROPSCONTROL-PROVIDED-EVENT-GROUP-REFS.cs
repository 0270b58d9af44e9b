/*
 * Converts a list of CONTROL-PROVIDED-EVENT-GROUP-REF child objects to and from XML. ToXml and lko
 * write the wrapper tag, pass each non-null child to the child class's ToXml, and then close the
 * wrapper. FromXml and lkp read the wrapper from the scanner's character buffer. They call the
 * child class's lkn for each matching start tag and check that child's end tag themselves. The
 * writer and the scanner are shared state passed down through every call, and the scanner's
 * position index moves forward as characters are consumed.
 */
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class representing SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-PROVIDED-EVENT-GROUP-REFS
	/// </summary>
	public    partial class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS
	{
		//	Properties
		protected List<SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFSCONTROL_PROVIDED_EVENT_GROUP_REF>   m_CONTROL_PROVIDED_EVENT_GROUP_REF;
		/// <summary>
		/// The list is null until it is set or until lkp reads at least one child. Both ToXml and
		/// lkp treat null as having no children, so a null list and an empty list both produce a
		/// wrapper with nothing inside.
		/// </summary>
		public List<SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFSCONTROL_PROVIDED_EVENT_GROUP_REF>      CONTROL_PROVIDED_EVENT_GROUP_REF
		{
			get{                          return m_CONTROL_PROVIDED_EVENT_GROUP_REF;                        }
			set{                          m_CONTROL_PROVIDED_EVENT_GROUP_REF = value;                       }
		}
		/// <summary>
		/// Serializes this object to a string representation of a XML fragment
		/// </summary>
		/// <param name="sbXml">Data to which XML is appended</param>
		/// <param name="sTag">Tag name to use in the XML</param>
		public    void   ToXml( XmlStreamWriter sbXml , string sTag )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			lko(sbXml, sTag);
			// lko ends without a line break, so ToXml appends CR LF after it.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
			return;
		}

		internal   void   lko( XmlStreamWriter sbXml , string sTag )
		{
			// The count is 5 plus the tag length and is passed before any text is written. For the
			// tag "CONTROL-PROVIDED-EVENT-GROUP-REFS", which has 33 characters, the count is 38.
			int  nCharCount = 5+sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nCharCount);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_CONTROL_PROVIDED_EVENT_GROUP_REF != null)
			{
				foreach(SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFSCONTROL_PROVIDED_EVENT_GROUP_REF val in m_CONTROL_PROVIDED_EVENT_GROUP_REF)
				{
					// Null entries are skipped, so they are lost on a write followed by a read.
					if (val != null)
					{
						// The type argument equals the child class's own type name, so the child
						// writes no xsi:type attribute.
						val.ToXml(sbXml, "CONTROL-PROVIDED-EVENT-GROUP-REF", "SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-PROVIDED-EVENT-GROUP-REFSCONTROL-PROVIDED-EVENT-GROUP-REF");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Deserializes a XML fragment to an object of this class
		/// </summary>
		/// <param name="sXml">XML fragment as string</param>
		/// <returns>
		/// Object of this class representing the XML fragment
		/// </returns>
		public    static   SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS   FromXml( string sXml )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner gets the whole string and the expected root tag name, and the using
			// block disposes it. The out flag from lkp is not used here.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONTROL-PROVIDED-EVENT-GROUP-REFS", false))
			{
				bool    bScanEndTag;
				return  lkp(s, out bScanEndTag);
			}
		}

		unsafe
		internal   static   SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS   lkp( global::Native.XmlStreamScanner s , out bool bScanEndTag )
		{
			SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS  o = new SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS ();
			bScanEndTag = true;
			// The buffer is read as UTF-16 units, so the index times 2 gives the byte offset of
			// the current character. A '>' closes the start tag, so the index steps past it and
			// children may follow.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)           /* > */
			{
				s.__nfbf985a0b409cfd823ca7453 += 1;
			}
			else
			{
				// Otherwise the scanner call sets bScanEndTag. When it returns false, no children
				// are read and the list stays null.
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// The expected child name is stored in the scanner's name array at a new depth.
				// The decrement after the loop removes it, so these two steps must stay paired.
				++s.__n422bc3492ff34cb974613531;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTROL-PROVIDED-EVENT-GROUP-REF";
				while (true)
				{

					s.__n5e747b5623309ecb8547ce49();
					// 1+33 is passed before the test below, which reads 33 characters: the '<' and
					// the 32-character child name.
					s.__n25847212264bcb4a2fbc2383((uint)(1+33));

					//	CONTROL-PROVIDED-EVENT-GROUP-REF [element:SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-PROVIDED-EVENT-GROUP-REFSCONTROL-PROVIDED-EVENT-GROUP-REF, multiple]
					if (
						*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 60          /* < */   &&   *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) == 67           /* C */
						&&   (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 0x54004E004F0043L
							|
							*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 0x2D004C004F0052L
							|
							*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 0x56004F00520050L
							|
							*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2)) - 0x44004500440049L
							|
							*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2)) - 0x4500560045002DL
							|
							*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2)) - 0x47002D0054004EL
							|
							*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2)) - 0x500055004F0052L
							|
							*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 29u) * 2)) - 0x4600450052002DL
						) == 0
						&&   s.__nc8d19c0233e2ff22d8e08c18(33)
					)
					{
						// The test checks the first two characters, then eight 4-character blocks
						// read as longs. The differences are OR-ed together, so the result is zero
						// only when every block matches. After the extra scanner check with 33
						// also passes, the index skips the 33 matched characters.
						s.__nfbf985a0b409cfd823ca7453 += 33;
						// The list is created on the first matching child, so it stays null when
						// there are none.
						if (o.m_CONTROL_PROVIDED_EVENT_GROUP_REF == null)
						{
							o.m_CONTROL_PROVIDED_EVENT_GROUP_REF = new List<SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFSCONTROL_PROVIDED_EVENT_GROUP_REF>();
						}
						bool bEndTagScanned;
						   // lkn reads the child's attributes and text but not its end tag. When
						   // bEndTagScanned comes back true, that end tag follows and is matched
						   // here.
						   o.m_CONTROL_PROVIDED_EVENT_GROUP_REF.Add(SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFSCONTROL_PROVIDED_EVENT_GROUP_REF.lkn(s, out bEndTagScanned));
						if (bEndTagScanned)
						{
							//  </CONTROL-PROVIDED-EVENT-GROUP-REF>
							s.__n25847212264bcb4a2fbc2383((uint)(1+34));
							// The closing tag is 34 characters: the first two are read as one
							// uint, then the 32-character name in eight 4-character blocks. Any
							// difference is reported through the scanner call along with the
							// expected name.
							if (
								(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252u |
								*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 0x54004E004F0043L
								|
								*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 0x2D004C004F0052L
								|
								*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 0x56004F00520050L
								|
								*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2)) - 0x44004500440049L
								|
								*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2)) - 0x4500560045002DL
								|
								*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2)) - 0x47002D0054004EL
								|
								*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2)) - 0x500055004F0052L
								|
								*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 30u) * 2)) - 0x4600450052002DL
								) != 0
							)
							{
								s.__ne0e72642323c3b9944a1ee93("CONTROL-PROVIDED-EVENT-GROUP-REF");
							}
							s.__nfbf985a0b409cfd823ca7453 += 34;
							// After the closing name, a '>' is consumed directly; any other
							// character goes to the scanner call.
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)      /* > */
							{
								s.__nfbf985a0b409cfd823ca7453 += 1;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
						// The loop continues only while the next start tag is a matching child. It
						// leaves at the first position that is not, so the children must be
						// consecutive.
						continue;
					}
					break;
				}
				if (o.m_CONTROL_PROVIDED_EVENT_GROUP_REF != null)
				{
					// Once all children are read, TrimExcess shrinks the list's capacity down to
					// its count.
					o.m_CONTROL_PROVIDED_EVENT_GROUP_REF.TrimExcess();
				}
				--s.__n422bc3492ff34cb974613531;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return o;
		}
	}
}

/*
 * Converts a list of ASYNCHRONOUS-SERVER-CALL-RESULT-POINT children to and from XML text. ToXml
 * writes an opening tag, each non-null child through the child's own ToXml, and then the closing
 * tag. FromXml wraps the string in a scanner and passes it to FromXmlCore. FromXmlCore walks the
 * scanner's character buffer by index: it matches each child start tag, lets the child type's atg
 * read the child body, and then checks the child's end tag. Both directions share the list field,
 * which stays null when no child is read.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYASYNCHRONOUS_SERVER_CALL_RESULT_POINTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class RUNNABLE_ENTITYASYNCHRONOUS_SERVER_CALL_RESULT_POINTS
	{
		/// <summary>
		/// Null means no children. The parser only creates the list when it reads the first child,
		/// and the writer treats null as an empty element.
		/// </summary>
		protected System.Collections.Generic.List<ASYNCHRONOUS_SERVER_CALL_RESULT_POINT> m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT;

		/// <summary>
		/// Hands out the list itself, so changes a caller makes to it show up in later ToXml
		/// output.
		/// </summary>
		public System.Collections.Generic.List<ASYNCHRONOUS_SERVER_CALL_RESULT_POINT> ASYNCHRONOUS_SERVER_CALL_RESULT_POINT
		{
			get { return m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT; }
			set { m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT = value; }
		}


		/// <summary>
		/// Writes the element and ends it with CRLF. ToXmlCore leaves that line break out, which
		/// lets it be called directly when nesting.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			ToXmlCore(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		} // public void method ToXml


		internal void ToXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
		{
			// Requests room for the opening tag line, which is 5 plus the tag length. A
			// 30-character tag gives 35.
			var nCapacity = (UInt32)(5 + sTag.Length);
			sbXml.__n25847212264bcb4a2fbc2383(nCapacity);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// With a null list, the output holds only the opening and closing tags.
			if (m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT != null)
			{
				foreach (var s in m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT)
				{
					// Null entries are skipped, so reading the text back gives a list without
					// them.
					if (s != null)
					{
						s.ToXml(sbXml, "ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", "ASYNCHRONOUS-SERVER-CALL-RESULT-POINT");
					}
				}
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		} // internal void method ToXmlCore


        /// <summary>
        /// Deserialisiert ein XML-Fragment vom angegebenen Typ.
        /// </summary>
        /// <param name="sXml">
        /// Zu deserialisierende XML-Zeichenkette.
        /// </param>
        /// <returns>
        /// Die Instanz, die aus der XML-Zeichenkette erzeugt wird.
        /// </returns>
        public static RUNNABLE_ENTITYASYNCHRONOUS_SERVER_CALL_RESULT_POINTS FromXml(System.String sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner once parsing returns or throws.
            using (__n6045912dfca806d1449910ff p0xson = new __n6045912dfca806d1449910ff(sXml, "ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS", false))
            {
                // The flag is not used here. Only nested callers need it.
                System.Boolean bScanEndTag;
                return FromXmlCore(p0xson, out bScanEndTag);
            }
        } // public static method FromXml 


        /// <summary>
        /// Hilfsmethode für FromXml.
        /// </summary>
        /// <param name="p0xson">Deserialisierer.</param>
        /// <param name="bScanEndTag">Flag wird von der Methode gesetzt, false wenn das Element bereits abgeschlossen wurde (end_element wurde bereits eingelesen)</param>
        internal static unsafe RUNNABLE_ENTITYASYNCHRONOUS_SERVER_CALL_RESULT_POINTS FromXmlCore(__n6045912dfca806d1449910ff p0xson, out System.Boolean bScanEndTag)
        {
				// Expects the scanner to sit just after the element name inside its opening tag.
				var rv = new RUNNABLE_ENTITYASYNCHRONOUS_SERVER_CALL_RESULT_POINTS();

				bScanEndTag = true;

				// The buffer is addressed in bytes, so index << 1 selects the UTF-16 character at
				// the current index.
				if (*(char*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + (p0xson.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
				{
					p0xson.__nfbf985a0b409cfd823ca7453++;
				}
				else
				{
					// When this returns false, the element has no body, the loop below is skipped,
					// and an empty instance is returned.
					bScanEndTag = p0xson.__nb20b79d72fb45f4d02c9b038(); // Attributliste des aktuellen Elements (der Öffnungstag für RUNNABLE-ENTITYASYNCHRONOUS-SERVER-CALL-RESULT-POINTS) durchscannen
				}

				if (bScanEndTag)
				{
					p0xson.__n422bc3492ff34cb974613531++; // Der lokale Tag-Stack wird um ein Element inkrementiert
					p0xson.__n47583fe7b7ca5a7c666238e6[p0xson.__n422bc3492ff34cb974613531] = "ASYNCHRONOUS-SERVER-CALL-RESULT-POINT"; // Der Elementname wird auf den lokalen Tag-Stack geschrieben

					for (; ;)
					{
						p0xson.__n5e747b5623309ecb8547ce49(); // Whitespace überlesen
						// 39 is the '<' plus the 37-character name plus one following character
						// that the check below reads.
						p0xson.__n25847212264bcb4a2fbc2383(39); // ASYNCHRONOUS-SERVER-CALL-RESULT-POINT: Muss min. noch diese Anzahl Zeichen übrig sein für die Aktion.

						// Pattern "<ASYNCHRONOUS-SERVER-CALL-RESULT-POINT" prüfen, mit Ausnahme des schließenden Winkels
						if ((*(char*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + (p0xson.__nfbf985a0b409cfd823ca7453 << 1)) != '<') || (*(char*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 1ul) << 1)) != 'A') || (*(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 1ul) << 1)) - 21955430440960065L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 5ul) << 1)) - 22236875352178755L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 9ul) << 1)) - 23362788144382030L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 13ul) << 1)) - 23081244448456749L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 17ul) << 1)) - 12666726143819862L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 21ul) << 1)) - 21392424651784259L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 25ul) << 1)) - 23362719425101869L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 29ul) << 1)) - 12666734734213205L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 33ul) << 1)) - 21955361721221200L | (System.Int32)(*(char*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 37ul) << 1)) - 'T')) != 0 || (!p0xson.__nc8d19c0233e2ff22d8e08c18(38u)))
							break;

						// Moves past '<' and the 37-character name, leaving the scanner where atg
						// expects it.
						p0xson.__nfbf985a0b409cfd823ca7453 += 38u;
                        // Created only when needed, so zero children leaves the field null rather
                        // than holding an empty list.
                        if (rv.m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT == null) {
                            rv.m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT = new System.Collections.Generic.List<ASYNCHRONOUS_SERVER_CALL_RESULT_POINT>();
                        }

                        System.Boolean bScanEndTag2;
						// The out flag tells whether the child still has an end tag to consume
						// here.
						rv.m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT.Add(ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RESULT_POINT.atg(p0xson, out bScanEndTag2)); // Unterelement ASYNCHRONOUS-SERVER-CALL-RESULT-POINT deserial
						if (bScanEndTag2)
						{
							// 40 is the two characters "</" plus the 37-character name plus the
							// character after it.
							p0xson.__n25847212264bcb4a2fbc2383(40); // </ASYNCHRONOUS-SERVER-CALL-RESULT-POINT>: Muss min. noch diese Anzahl Zeichen übrig sein für die Aktion.

							// Pattern "</ASYNCHRONOUS-SERVER-CALL-RESULT-POINT" prüfen, mit Ausnahme des schließenden Winkels
							if ((*(uint*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + (p0xson.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 2ul) << 1)) - 21955430440960065L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 6ul) << 1)) - 22236875352178755L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 10ul) << 1)) - 23362788144382030L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 14ul) << 1)) - 23081244448456749L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 18ul) << 1)) - 12666726143819862L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 22ul) << 1)) - 21392424651784259L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 26ul) << 1)) - 23362719425101869L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 30ul) << 1)) - 12666734734213205L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 34ul) << 1)) - 21955361721221200L | (System.Int32)(*(char*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 38ul) << 1)) - 'T')) != 0)
							{
								// On a mismatch, the expected name goes to the scanner before the
								// position moves on.
								p0xson.__ne0e72642323c3b9944a1ee93("ASYNCHRONOUS-SERVER-CALL-RESULT-POINT");
							}

							// 39 skips "</" and the name. The character at the new index is then
							// either '>' or the start of attributes.
							p0xson.__nfbf985a0b409cfd823ca7453 += 39u;

							if (*(char*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + (p0xson.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
							{
								p0xson.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								p0xson.__nf4a8642634f5dd9ed1159f35(); // Attribute lesen
							}
						}
					} // for (;;)

					// The list is only non-null when at least one child was added.
					if (rv.m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT != null)
					{
						rv.m_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT.TrimExcess();
					}

					p0xson.__n422bc3492ff34cb974613531--; // Der lokale Tag-Stack wird um ein Element dekrementiert
					p0xson.__n5e747b5623309ecb8547ce49(); // Whitespace überlesen
				} // if (bScanEndTag)
				else
				{
					p0xson.__n5e747b5623309ecb8547ce49(); // Whitespace überlesen
				}

				return rv;
		} // internal static method FromXmlCore
	}
}

using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_ARGUMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_ARGUMENTS
	{
		protected System.Collections.Generic.List<VARIABLE_ACCESS> m_VARIABLE_ACCESS;

		public System.Collections.Generic.List<VARIABLE_ACCESS> VARIABLE_ACCESS
		{
			get { return m_VARIABLE_ACCESS; }
			set { m_VARIABLE_ACCESS = value; }
		}


		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			ToXmlCore(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		} // public void method ToXml


		internal void ToXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
		{
			var nCapacity = (UInt32)(5 + sTag.Length);
			sbXml.__n25847212264bcb4a2fbc2383(nCapacity);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			if (m_VARIABLE_ACCESS != null)
			{
				foreach (var s in m_VARIABLE_ACCESS)
				{
					if (s != null)
					{
						s.ToXml(sbXml, "VARIABLE-ACCESS", "VARIABLE-ACCESS");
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
        public static RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_ARGUMENTS FromXml(System.String sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff p0xson = new __n6045912dfca806d1449910ff(sXml, "DATA-RECEIVE-POINT-BY-ARGUMENTS", false))
            {
                System.Boolean bScanEndTag;
                return FromXmlCore(p0xson, out bScanEndTag);
            }
        } // public static method FromXml 


        /// <summary>
        /// Hilfsmethode für FromXml.
        /// </summary>
        /// <param name="p0xson">Deserialisierer.</param>
        /// <param name="bScanEndTag">Flag wird von der Methode gesetzt, false wenn das Element bereits abgeschlossen wurde (end_element wurde bereits eingelesen)</param>
        internal static unsafe RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_ARGUMENTS FromXmlCore(__n6045912dfca806d1449910ff p0xson, out System.Boolean bScanEndTag)
        {
				var rv = new RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_ARGUMENTS();

				bScanEndTag = true;

				if (*(char*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + (p0xson.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
				{
					p0xson.__nfbf985a0b409cfd823ca7453++;
				}
				else
				{
					bScanEndTag = p0xson.__nb20b79d72fb45f4d02c9b038(); // Attributliste des aktuellen Elements (der Öffnungstag für RUNNABLE-ENTITYDATA-RECEIVE-POINT-BY-ARGUMENTS) durchscannen
				}

				if (bScanEndTag)
				{
					p0xson.__n422bc3492ff34cb974613531++; // Der lokale Tag-Stack wird um ein Element inkrementiert
					p0xson.__n47583fe7b7ca5a7c666238e6[p0xson.__n422bc3492ff34cb974613531] = "VARIABLE-ACCESS"; // Der Elementname wird auf den lokalen Tag-Stack geschrieben

					for (; ;)
					{
						p0xson.__n5e747b5623309ecb8547ce49(); // Whitespace überlesen
						p0xson.__n25847212264bcb4a2fbc2383(17); // VARIABLE-ACCESS: Muss min. noch diese Anzahl Zeichen übrig sein für die Aktion.

						// Pattern "<VARIABLE-ACCESS" prüfen, mit Ausnahme des schließenden Winkels
						if ((*(char*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + (p0xson.__nfbf985a0b409cfd823ca7453 << 1)) != '<') || (*(char*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 1ul) << 1)) != 'V') || (*(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 1ul) << 1)) - 20548025491456086L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 5ul) << 1)) - 19422099814875201L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 9ul) << 1)) - 18859111206682669L | (System.Int32)(*(uint*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 13ul) << 1)) - 5439557u) | (System.Int32)(*(char*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 15ul) << 1)) - 'S')) != 0 || (!p0xson.__nc8d19c0233e2ff22d8e08c18(16u)))
							break;

						p0xson.__nfbf985a0b409cfd823ca7453 += 16u;
                        if (rv.m_VARIABLE_ACCESS == null) {
                            rv.m_VARIABLE_ACCESS = new System.Collections.Generic.List<VARIABLE_ACCESS>();
                        }

                        System.Boolean bScanEndTag2;
						rv.m_VARIABLE_ACCESS.Add(ValreRex.ASLL.VARIABLE_ACCESS.nps(p0xson, out bScanEndTag2)); // Unterelement VARIABLE-ACCESS deserial
						if (bScanEndTag2)
						{
							p0xson.__n25847212264bcb4a2fbc2383(18); // </VARIABLE-ACCESS>: Muss min. noch diese Anzahl Zeichen übrig sein für die Aktion.

							// Pattern "</VARIABLE-ACCESS" prüfen, mit Ausnahme des schließenden Winkels
							if ((*(uint*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + (p0xson.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 2ul) << 1)) - 20548025491456086L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 6ul) << 1)) - 19422099814875201L | *(long*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 10ul) << 1)) - 18859111206682669L | (System.Int32)(*(uint*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 14ul) << 1)) - 5439557u) | (System.Int32)(*(char*)((byte*)p0xson.__nc02178d24f5ed778c06f45b1 + ((p0xson.__nfbf985a0b409cfd823ca7453 + 16ul) << 1)) - 'S')) != 0)
							{
								p0xson.__ne0e72642323c3b9944a1ee93("VARIABLE-ACCESS");
							}

							p0xson.__nfbf985a0b409cfd823ca7453 += 17u;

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

					if (rv.m_VARIABLE_ACCESS != null)
					{
						rv.m_VARIABLE_ACCESS.TrimExcess();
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

/*
 * Writes and reads a container element that holds any number of SHORT-NAME-FRAGMENT children in a
 * list. ToXml calls mvy, which writes the start tag on its own line, lets each non-null entry
 * write itself and closes with the end tag. FromXml wraps the text in an XmlScanner and calls mvz.
 * mvz reads children one after another through SHORT_NAME_FRAGMENT.aef, checks each child's
 * closing tag when one is expected, and stops at the first markup that is not a child start tag.
 * The scanner's tag depth and tag stack are raised for the children and lowered again afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL 
{
	/// <summary>
	/// TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS stellt ein XML-Element TD-EVENT-SERVICE-INSTANCE-FIELDSHORT-NAME-FRAGMENTS 
	/// dar, d.h. eine eigenstaendige Komplexstruktur mit XML-Marshalling und Unmarshalling.
	///
	/// Grundstruktur des XML-Elementes TD-EVENT-SERVICE-INSTANCE-FIELDSHORT-NAME-FRAGMENTS:
	/// - Tag-Name: SHORT-NAME-FRAGMENTS
	/// - beliebig viele Kindelemente vom Typ SHORT_NAME_FRAGMENT 
	/// </summary>
	
	///////////////////////////////////////////////////////////////////////////////////////////////////////////////////
	
	public partial class TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS 	{
		#region Protected Attributes --> optionale Kindelemente
		/// <summary>
		/// Stays null until the first child is parsed, so an element without children gives a null
		/// list rather than an empty one.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		#endregion
		
		#region Public Properties --> optionale Kindelemente
public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	{
		get { return m_SHORT_NAME_FRAGMENT; }
		set { m_SHORT_NAME_FRAGMENT = value; }
	}
		#endregion
		
		///////////////////////////////////////////////////////////////////////////////////////////////////////////////
		// ToXml()
		
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
{
	Schutz.Pruefen();
	mvy(sbXml, sTag);
	sbXml.AppendGeaendert('\r', '\n');
}
		internal void mvy(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Aus Performance-Gruenden wird die Groesse des zu erreichenden StringBuilders
			// abgeschaetzt und sichergestellt!
			int iAbschaetzung = 5 + sTag.Length;
			// Only the tag itself is counted; the children are not part of this estimate.
			sbXml.AbschaetzungVergroessern((System.UInt32)iAbschaetzung);

			sbXml.AppendGeaendert('<');
			sbXml.AppendGeaendert(sTag);
			sbXml.AppendGeaendert('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(ValreRex.ASLL.SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped without leaving a trace in the output.
					if(SHORT_NAME_FRAGMENT != null)
						SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		///////////////////////////////////////////////////////////////////////////////////////////////////////////////
		// Von XML-Text einlesen
		
		public static TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS FromXml(System.String sXml)
		{
			Schutz.Pruefen();
			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				System.Boolean bScanEndTag;
				return mvz(s, out bScanEndTag);
			}
		}

		internal unsafe static TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS mvz(XmlScanner s, out System.Boolean bScanEndTag)
		{
			TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS u = new TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS();

			// If the start tag ends with '>', children may follow. Otherwise EmptyElementTagTest
			// decides, and false skips the child loop altogether.
			bScanEndTag = true;
			
			// Erster Test auf EMPTY-Element-Tag:
			if(*(s.pszScanner + s.i) == 62) // '>'
				++s.i;
			else
				bScanEndTag = s.EmptyElementTagTest();
			
			if(bScanEndTag)
			{
				// While the children are scanned, the tag stack holds the expected child tag at
				// the raised depth. The decrement after the loop undoes this.
				++s.iTagTiefe;
				s.aTagStack[s.iTagTiefe] = "SHORT-NAME-FRAGMENT";
					
				for(;;)
				{
					s.ScanWeiter();
					// The child test reads up to offset 20, in its IstNameEnde call, so 21 chars
					// must be readable.
					s.EnsureCapacity(21);

					// "<SHORT-NAME-FRAGMENT"
					if(*(s.pszScanner+s.i) == 60 &&
						*(s.pszScanner+s.i+1) == 83 &&
						*((System.Int64*)(s.pszScanner+s.i+1)) == 23081287397408851L && 
						*((System.Int64*)(s.pszScanner+s.i+5)) == 18296208496590932L &&
						*((System.Int64*)(s.pszScanner+s.i+9)) == 19703441647796301L && 
						*((System.Int64*)(s.pszScanner+s.i+13)) == 21673878153658450L &&
						*((System.UInt32*)(s.pszScanner+s.i+17)) == 5111877U &&
						*(s.pszScanner+s.i+19) == 84 &&
						s.IstNameEnde(20))
					{
						// IstNameEnde(20) requires the name to end after 20 chars, so a longer tag
						// such as <SHORT-NAME-FRAGMENTS is not taken for a child.
						s.i += 20;

						if(u.m_SHORT_NAME_FRAGMENT == null)
							u.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();

						System.Boolean bLocScanEndTag;
						u.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bLocScanEndTag));
						
						// An empty child reports false here, and no closing tag is looked for.
						if(bLocScanEndTag)
						{
							// The closing-name test reads through offset 20, and after skipping 21
							// chars the next char is checked. That makes 22 chars.
							s.EnsureCapacity(22);
							// "</SHORT-NAME-FRAGMENT"
							if(*((System.UInt32*)(s.pszScanner+s.i)) != 3080252U || 
								*((System.Int64*)(s.pszScanner+s.i+2)) != 23081287397408851L ||
								*((System.Int64*)(s.pszScanner+s.i+6)) != 18296208496590932L ||
								*((System.Int64*)(s.pszScanner+s.i+10)) != 19703441647796301L ||
								*((System.Int64*)(s.pszScanner+s.i+14)) != 21673878153658450L ||
								*((System.UInt32*)(s.pszScanner+s.i+18)) != 5111877U ||
								*(s.pszScanner+s.i+20) != 84)

								s.vor("SHORT-NAME-FRAGMENT");

							// Reached after a matching closing name, or after s.vor has returned
							// on a mismatch. In both cases the 21 chars are skipped.
							s.i += 21;
			
							if(*(s.pszScanner + s.i) == 62) // '>'
								++s.i;
							else
								s.TagAbschluesseDa();
						}
					}
					else
						break;
				}
				// TrimExcess drops spare list capacity once all children have been read.
				if(u.m_SHORT_NAME_FRAGMENT != null)
		    		u.m_SHORT_NAME_FRAGMENT.TrimExcess();
				
				--s.iTagTiefe;
				s.ScanWeiter();
			}
			else
			{
				s.ScanWeiter();
			}

			return u;
		}
	}
}

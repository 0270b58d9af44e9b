/*
 * Writes a wrapper element that holds a list of SHORT-NAME-FRAGMENT children, and reads it back.
 * ToXml writes the opening tag, delegates each non-null item to the item's own ToXml, then closes
 * the wrapper. FromXml skips any attributes on the wrapper and reads consecutive child elements
 * into a list it creates lazily. It stops at the first position that does not match the child's
 * opening tag. The element-name stack is pushed before the children and popped after them.
 */
using XmlCharStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CUSTOM_SERVICE_INSTANCESHORT_NAME_FRAGMENTS_PROT;
using ValreRex.Xml.Helper;

#pragma warning disable 1591

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CUSTOM_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {


        public void ToXml (XmlStreamWriter sbXml, string sTag)
        {
            ToXml (sbXml, sTag, null);
            sbXml.Write ("\r\n");
        }

        internal void ToXml (XmlStreamWriter sbXml, string sTag, string sType=null)
        {
            // Only the opening tag is reserved here; each child grows the buffer itself when it
            // writes.
            int _i = 5 + sTag.Length;

            sbXml.Ensure ((uint) _i);

            sbXml.Write ('<');
            sbXml.Write (sTag);

            sbXml.Write (">\r\n");

			// A null list and a list of null items both produce an empty wrapper with only the
			// line break.
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var item in this.m_SHORT_NAME_FRAGMENT)
				{
					if (item != null)
					{
						item.ToXml (sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

            sbXml.Write ("</");
            sbXml.Write (sTag);
            sbXml.Write ('>');
        }

		

		/// <summary>
		/// 
		/// <para>--Abstract--</para>
		/// <para>This is the List of FRagments which are allowed. The fragments can contain Strings (like a name) as well as refs.</para>
		/// <list type="bullet">
		/// <listheader>
		/// <description>include_collections</description> 
		/// </listheader> 
		/// <item> <description>type: SHORT-NAME-FRAGMENT</description></item>
		/// </list>
		/// </summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
		/// 
		/// <para>--Abstract--</para>
		/// <para>This is the List of FRagments which are allowed. The fragments can contain Strings (like a name) as well as refs.</para>
		/// <list type="bullet">
		/// <listheader>
		/// <description>include_collections</description> 
		/// </listheader> 
		/// <item> <description>type: SHORT-NAME-FRAGMENT</description></item>
		/// </list>
		/// </summary>

		public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			set { this.m_SHORT_NAME_FRAGMENT = value; }
			get { return this.m_SHORT_NAME_FRAGMENT; }
		}

		public static DIAGNOSTIC_CUSTOM_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml (string sXml)
		{
			using (XmlCharStream Scan = new XmlCharStream (sXml, "SHORT-NAME-FRAGMENTS", false))

			{
				bool _bScanEndTag;
				return FromXml (Scan, out _bScanEndTag);

			}

		}

		internal unsafe static DIAGNOSTIC_CUSTOM_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml (XmlCharStream s, out bool bScanEndTag)
		{
			DIAGNOSTIC_CUSTOM_SERVICE_INSTANCESHORT_NAME_FRAGMENTS thisObject = new DIAGNOSTIC_CUSTOM_SERVICE_INSTANCESHORT_NAME_FRAGMENTS();


			bScanEndTag = true;
			// Attributes on the wrapper are skipped and not stored.
			if (*(ushort*) ((bool*) s.pSourceCharBuffer + s.nCurIndex * 2) == (ushort) 62)
			{
				s.nCurIndex++;
			}
			else 
			{
				bScanEndTag = s.SkipAttributesUntilTagEnd ();

			}
			if (bScanEndTag)
			{
				// This push is paired with the PopElementName after the loop, and the two must
				// stay balanced.
				s.PushElementName ("SHORT-NAME-FRAGMENT");
				while (true)
				{
					s.TrimEmpty ();

					// Twenty characters are compared, and ScanNameEndTag also checks the character
					// at offset 20, so 21 must be available.
					s.Ensure (21);
					// Any mismatch in the child's opening name ends the loop without an error, and
					// the scanner position stays at that text for the caller.
					if (*(ushort*)((bool*)s.pSourceCharBuffer+s.nCurIndex*2)!=60
								||*(ushort*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+1)*2)!=83
								||*(long*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+1)*2)!=23081287397408851
								||*(long*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+5)*2)!=18296208496590932
								||*(long*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+9)*2)!=19703441647796301
								||*(long*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+13)*2)!=21673878153658450
								||*(uint*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+17)*2)!=5111877
								||*(ushort*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+19)*2)!=84
								||!s.ScanNameEndTag (20))
						break;
					s.nCurIndex += 20;
					// The list is created only when a first child is found, so an empty wrapper
					// reads back as a null list and not an empty one.
					if(thisObject.m_SHORT_NAME_FRAGMENT==null) thisObject.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();

					bool _bSFE;
					thisObject.m_SHORT_NAME_FRAGMENT.Add (ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml (s, out _bSFE));
					// _bSFE is true when the child had a body, so its closing tag still has to be
					// consumed here.
					if (_bSFE)
					{
						s.Ensure (22);
						// The closing tag is compared as 21 characters; when it does not match,
						// ScanEndName is called with the expected name before the index advances.
						if (*(uint*)((bool*)s.pSourceCharBuffer+s.nCurIndex*2)!=3080252
									||*(long*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+2)*2)!=23081287397408851
									||*(long*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+6)*2)!=18296208496590932
									||*(long*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+10)*2)!=19703441647796301
									||*(long*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+14)*2)!=21673878153658450
									||*(uint*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+18)*2)!=5111877
									||*(ushort*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+20)*2)!=84)
							s.ScanEndName ("SHORT-NAME-FRAGMENT");

						s.nCurIndex+=21;
						// After the closing name, the terminator character is consumed directly,
						// or CheckForAttributeTerminator is called.
						if (*(ushort*)((bool*)s.pSourceCharBuffer+s.nCurIndex*2)==62)
						{
							s.nCurIndex++;
						}
						else 
						{
							s.CheckForAttributeTerminator ();

						}
					}
				}
				// Shrinks the list's capacity to its count once parsing ends.
				if (thisObject.m_SHORT_NAME_FRAGMENT!=null) thisObject.m_SHORT_NAME_FRAGMENT.TrimExcess ();
				s.PopElementName ();
				s.TrimEmpty ();
			}
			else 
			{
				s.TrimEmpty ();

			}
			return thisObject;
		}


	
	}
}

#pragma warning restore 1591

/*
 * Converts a list of SHORT_NAME_FRAGMENT children to and from XML under an element tag chosen by
 * the caller. ToXml writes the opening tag, each non-null child under a fixed child tag, and then
 * the end tag. FromXml wraps the string in a scanner and passes it to FromXmlIntern, which
 * compares raw character memory at the scanner's cursor. While children are read, parsing raises
 * the scanner's level and lowers it afterwards, so the level counter stays balanced.
 */
using ANTLRStringStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS
	{
		#region Collections
		
		/// <summary>
		/// This stays null until a child is parsed or a caller assigns a list; both directions
		/// treat null as having no children.
		/// </summary>
		protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion

		#region ToXml
		/// <summary>
		/// Serializes this instance of AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS into XML
		/// </summary>
		/// <param name="sbXml">The <see cref="XmlStreamWriter" />-instance, to contain the serialized XML</param>
		/// <param name="sTag">The (outer) tagname to be used</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlIntern(sbXml, sTag);
			
			// Only the public entry adds the CR LF, so nested output written through ToXmlIntern
			// carries no trailing line break.
			sbXml.AppendText('\r', '\n');
		}
		internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag)
		{
			// This reserves room for the opening tag line; for the tag "X" it reserves 6
			// characters, and "<X>\r\n" needs 5.
			int max_string_size = 5 + sTag.Length;
			sbXml.EnsureAdditionalCapacity((uint)max_string_size);
			sbXml.AppendText('<');
			sbXml.AppendText(sTag);
			sbXml.AppendText('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT!=null) foreach (var item in this.m_SHORT_NAME_FRAGMENT)
			{
				// Null entries are skipped, so they do not survive a round trip.
				if(item!=null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
			sbXml.AppendEndTag(sTag);
		}
		#endregion

		#region FromXml
		/// <summary>
		/// Deserializes a AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS instance (including underlaying Objects) of form "SHORT-NAME-FRAGMENTS" from a XML-formatted <see cref="string" />.
		/// </summary>
		/// <param name="sXml">The <see cref="string" />-instance, containing the serialized XML</param>
		/// <returns>The AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS instance that was deserialized from the supplied XML</returns>
		public static AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (ANTLRStringStream input = new ANTLRStringStream(sXml, "SHORT-NAME-FRAGMENTS",false))
			{
				bool b;
				ANTLRStringStream parsedXml = input;
				// The end-tag flag only matters to nested callers, so it is discarded here.
				return FromXmlIntern(parsedXml,out b);
			}
		}
		internal unsafe static ValreRex.ASLL.AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS FromXmlIntern(ANTLRStringStream input, out bool bScanEndTag)
		{
			ValreRex.ASLL.AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS retVal = new ValreRex.ASLL.AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' at the cursor ends the opening tag. Otherwise LooksLikeSelfClosingXml decides,
			// and a false result returns an empty instance.
			if (input.charBase_ptr[input.iCharPos]=='>')
			{
				input.iCharPos++;
			}
			else
			{
				bScanEndTag = input.LooksLikeSelfClosingXml();
			}
			if (bScanEndTag)
			{
				input.iLevel++;
				input.filter[input.iLevel]="SHORT-NAME-FRAGMENT";
				while (true)
				{
					input.skipWhiteSpace();
					// This reserves the 21 characters the following comparison may read.
					input.EnsureAdditionalCapacity(21);
					// The characters are compared as long and int blocks against constants. The
					// first mismatch ends the loop and leaves that element for the caller.
					if (input.charBase_ptr[input.iCharPos] != '<' || input.charBase_ptr[input.iCharPos+1] != 'S' || *(long*)&input.charBase_ptr[input.iCharPos+1] != 23081287397408851 || *(long*)&input.charBase_ptr[input.iCharPos+5] != 18296208496590932 || *(long*)&input.charBase_ptr[input.iCharPos+9] != 19703441647796301 || *(long*)&input.charBase_ptr[input.iCharPos+13] != 21673878153658450 || *(int*)&input.charBase_ptr[input.iCharPos+17] != 5111877 || input.charBase_ptr[input.iCharPos+19] != 'T' || !input.skipDoubleQuotedString(20))
					{
						break;
					}
					// Moves past the 20 matched characters, so the child parser starts just after
					// them.
					input.iCharPos += 20;
					// The list is created only when the first child appears, so an element with no
					// children keeps a null list.
					if (retVal.m_SHORT_NAME_FRAGMENT==null) retVal.m_SHORT_NAME_FRAGMENT=new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
					bool bScanEndTag_SHORT_NAME_FRAGMENT;
					retVal.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlIntern(input,out bScanEndTag_SHORT_NAME_FRAGMENT));
					// A false flag means the child had no separate end tag, so there is nothing
					// more to consume.
					if (bScanEndTag_SHORT_NAME_FRAGMENT)
					{
						input.EnsureAdditionalCapacity(22);
						// The next 21 characters must match the expected closing text, or
						// throwError is called.
						if (*(int*)&input.charBase_ptr[input.iCharPos] != 3080252 || *(long*)&input.charBase_ptr[input.iCharPos+2] != 23081287397408851 || *(long*)&input.charBase_ptr[input.iCharPos+6] != 18296208496590932 || *(long*)&input.charBase_ptr[input.iCharPos+10] != 19703441647796301 || *(long*)&input.charBase_ptr[input.iCharPos+14] != 21673878153658450 || *(int*)&input.charBase_ptr[input.iCharPos+18] != 5111877 || input.charBase_ptr[input.iCharPos+20] != 'T')
						{
							input.throwError("SHORT-NAME-FRAGMENT");
						}
						input.iCharPos += 21;
						if (input.charBase_ptr[input.iCharPos]=='>')
						{
							input.iCharPos++;
						}
						else
						{
							input.scanEndTag();
						}
					}
				}
				// Shrinks the list's capacity to its final count once all children have been
				// added.
				if(retVal.m_SHORT_NAME_FRAGMENT!=null) retVal.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Undoes the increment made before the loop, so the caller's filter level is
				// restored.
				input.iLevel--;
				input.skipWhiteSpace();
			}
			else
			{
				input.skipWhiteSpace();
			}
			return retVal;
		}
		#endregion
		#region .CTOR's
		/// <summary>
		/// Creates a new <see cref="AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS" /> instance.
		/// </summary>
		public AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS()
		{
		}
		#endregion
	}
}

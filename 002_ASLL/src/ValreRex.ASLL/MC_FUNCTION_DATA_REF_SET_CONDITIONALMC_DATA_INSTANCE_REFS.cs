/*
 * Serializes and parses an XML element that holds a sequence of child reference elements, kept as
 * a list of the child type. ToXml writes the start tag, lets each non-null child write itself with
 * a fixed tag and type name, then closes the tag, while FromXml opens a scanner over a string and
 * hands it to inst. inst consumes children one at a time, delegating each child's attributes and
 * text to the child type's inst and matching the child's closing tag itself. The scanner's
 * position and nesting counter are shared with those nested calls, so each step must leave pos
 * just past what it consumed.
 */
using MessageInstance = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS;
using System.Collections.Generic;
using ValreRex;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS
    {	
	/// <summary>
	/// Stays null until the first child is parsed; a null list and an empty list both serialize as
	/// an element with no children.
	/// </summary>
	protected List<MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF> m_MC_DATA_INSTANCE_REF;
        public List<MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF> MC_DATA_INSTANCE_REF
        {
	    get 
	    {
                return m_MC_DATA_INSTANCE_REF;
            }
	    set
	    {
                m_MC_DATA_INSTANCE_REF = value;
            }
        }

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		seq.init();
		ToXmlContents(sbXml, sTag);
		sbXml.Add((char)13, (char)10);
	}
	
	internal void ToXmlContents(XmlStreamWriter sbXml, string sTag)
	{
		int capacity;
		// Covers '<', the tag, '>' and CR LF; e.g. a 21-char tag reserves 26.
		capacity = 5 + sTag.Length;
		sbXml.IncCapacity((uint)capacity);
		
		sbXml.Add('<');
		sbXml.Add(sTag);
		sbXml.Add((char)62, (char)13, (char)10);
		if (m_MC_DATA_INSTANCE_REF != null)
		{
			foreach(MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF arr in m_MC_DATA_INSTANCE_REF)
			{
				if (arr != null)
				{
					// Passing the child's own type name as sType keeps the child from writing an
					// xsi:type attribute.
					arr.ToXml(sbXml, "MC-DATA-INSTANCE-REF", "MC-FUNCTION-DATA-REF-SET-CONDITIONALMC-DATA-INSTANCE-REFSMC-DATA-INSTANCE-REF");
				}
			}
		}
		sbXml.AddEndTag(sTag);
	}	
	
	public static MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS FromXml(string sXml)
	{
		seq.init();
		using (MessageInstance msg_instance = new MessageInstance(sXml, "MC-DATA-INSTANCE-REFS", false))
		{
			bool bScanEndTag;
			return inst(msg_instance, out bScanEndTag);
		}
	}

	internal static unsafe MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS inst(MessageInstance msg_instance, out bool bScanEndTag)
	{
		MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS dst = new MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS();

		bScanEndTag = true;
		// A '>' right here closes the start tag and children may follow; otherwise NextTag
		// decides, and a false result skips the child loop entirely.
		if (*(msg_instance.pBuffer + msg_instance.pos) == '>')
		{
			msg_instance.pos++;
		}
		else
		{
			bScanEndTag = msg_instance.NextTag();
		}

		if (bScanEndTag)
		{
			// Pushes a nesting level that records the expected child name; it is popped once the
			// loop ends.
			msg_instance.loop1++;
			msg_instance.parent[msg_instance.loop1] = "MC-DATA-INSTANCE-REF";

			for (;;)
			{
				msg_instance.SkipSpaces();

				msg_instance.IncCapacity(22);

				// Each 64-bit read compares four UTF-16 chars against a packed constant; the
				// differences are OR-ed, so the result is zero only when every block matches, and
				// any other tag or a failed whitespace check after the name ends the loop.
				if (*(msg_instance.pBuffer + msg_instance.pos) != '<' || *(msg_instance.pBuffer + msg_instance.pos + 1) != 'M' || ((long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos + 1) - 0x0044002D0043004DL | (long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos + 5) - 0x002D004100540041L | (long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos + 9) - 0x00540053004E0049L | (long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos + 13) - 0x00450043004E0041L | (long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos + 17) - 0x004600450052002DL) != 0 || !msg_instance.IgnoreNonXmlSpaceWhite(21))
				{
					break;
				}
				// Skips the 21 chars just compared, so the child's inst starts at its attributes.
				msg_instance.pos += 21;

				if (dst.m_MC_DATA_INSTANCE_REF == null)
				{
					dst.m_MC_DATA_INSTANCE_REF = new List<MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF>();
				}
				dst.m_MC_DATA_INSTANCE_REF.Add(MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF.inst(msg_instance, out bool localbScanEndTag));	
				// When the child reports true, its closing tag is expected next and is matched
				// here.
				if (localbScanEndTag)
				{		
					msg_instance.IncCapacity(23);
					
					// The same packed comparison over 22 chars checks the closing tag, and a
					// mismatch is reported through Error.
					if (((long)(*(uint*)(msg_instance.pBuffer + msg_instance.pos) - 0x002F003Cu) | (long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos + 2) - 0x0044002D0043004DL | (long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos + 6) - 0x002D004100540041L | (long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos + 10) - 0x00540053004E0049L | (long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos + 14) - 0x00450043004E0041L | (long)*(ulong*)(msg_instance.pBuffer + msg_instance.pos + 18) - 0x004600450052002DL) != 0)
					{
						msg_instance.Error("MC-DATA-INSTANCE-REF");
					}
												
					msg_instance.pos += 22;
					
					if (*(msg_instance.pBuffer + msg_instance.pos) == '>')
					{
						msg_instance.pos++;
					}
					else
					{
						msg_instance._NextTag();
					}
				}
			}

			if (dst.m_MC_DATA_INSTANCE_REF != null)
			{
				// Releases spare list capacity once every child is read.
				dst.m_MC_DATA_INSTANCE_REF.TrimExcess();
			}

			msg_instance.loop1--;
			
			// Leaves pos on the next non-space char for the caller.
			msg_instance.SkipSpaces();
		}
		else
		{
			msg_instance.SkipSpaces();
		}

		return dst;
	}
    }

}

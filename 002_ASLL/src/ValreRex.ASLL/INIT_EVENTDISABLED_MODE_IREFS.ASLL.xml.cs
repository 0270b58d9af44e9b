/*
 * Holds a list of R_MODE_IN_ATOMIC_SWC_INSTANCE_REF children, written and read as repeated
 * DISABLED-MODE-IREF elements inside a container element. ToXml_ writes the start tag, asks each
 * non-null child to write itself, and closes the tag; ToXml adds a line break. Parsing goes
 * through the parameterless FromXml_, which reads no attributes and pushes the child name onto the
 * ScanTools tag stack. It passes each matching child start tag to the child's FromXml with the
 * shared scanner and consumes that child's closing tag, then pops the stack once no further child
 * tag matches.
 */
using ValreRex.Xml.Dialects.FScanTools;

using d.h;



using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Xml.XPath;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class INIT_EVENTDISABLED_MODE_IREFS
	{
		public INIT_EVENTDISABLED_MODE_IREFS()
		{
		}

	#region public Properties

		/// <summary>
		/// Stays null after parsing when no child was found; on output, a null list and null
		/// entries are skipped.
		/// </summary>
		protected List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;

		public List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF // Container
		{
			get { return m_DISABLED_MODE_IREF; }
			set { m_DISABLED_MODE_IREF = value; }
		}
	#endregion  // public Properties

	#region public ToXml() methods

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
		#region Prepare

			"Common.NoAspNetIO.CheckInRelease".PerfHit();

		#endregion  // Prepare

			ToXml_(sbXml, sTag);
			sbXml.Add("\r\n");
		}
		internal void ToXml_(XmlStreamWriter sbXml, string sTag)
		{
		#region ToXml_ METHOD

			#region Calculate required XML length

			// Counts only the start tag, since children are not included; a 19-character tag gives
			// 24.
			int iInitialCapacity = 5 + sTag.Length;

			#endregion  // Calculate required XML length


		#region Allocate or resize BufferString

			sbXml.PrepareCapacityToAppend((UInt32)iInitialCapacity);

		#endregion  // Allocate or resize BufferString


		#region Add XML tag to start

			sbXml.Add("<");
			sbXml.Add(sTag);
			// The start tag always ends with a line break, so an empty or null list still produces
			// an open and a close tag.
			sbXml.Add(">\r\n");

		#endregion  // Add XML tag to start

		#region Add instance list elements

				if (m_DISABLED_MODE_IREF != null)
				{
					foreach (var element in m_DISABLED_MODE_IREF)
					{
						if (element != null)
						{
							element.ToXml(sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF");
						}

					}

				}

		#endregion  // Add instance elements


		#region Add closing XML tag

			sbXml.ClosingTag(sTag);

		#endregion // Add closing XML tag

		#endregion ToXml_ METHOD
		}
	#endregion  // public ToXml() methods

	#region public FromXml() methods

		/// <summary>
		/// Top-level entry point: the end-tag flag is discarded and the using block disposes the
		/// scan state.
		/// </summary>
		public static INIT_EVENTDISABLED_MODE_IREFS FromXml(string sXml)
		{
		#region Prepare

			"Common.NoAspNetIO.CheckInRelease".PerfHit();

		#endregion  // Prepare

			using (ScanTools.NewScanState(sXml, "DISABLED-MODE-IREFS"))
			{
				return FromXml_(out Boolean bScanEndTag);
			}
		}

		internal static INIT_EVENTDISABLED_MODE_IREFS FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			using (ScanTools.UseScanner(s))
			{
				return FromXml_(out bScanEndTag);
			}
		}

		/// <summary>
		/// Called with the cursor inside the container's start tag; this element reads no
		/// attributes.
		/// </summary>
		internal static unsafe INIT_EVENTDISABLED_MODE_IREFS FromXml_(out bool bScanEndTag)
		{
			INIT_EVENTDISABLED_MODE_IREFS ci = new INIT_EVENTDISABLED_MODE_IREFS();
			#region Scan EndTag / value
			bScanEndTag = true;
			if (ScanTools.Xml[ScanTools.CurPos] == '>')
			{
				ScanTools.CurPos++;
			}
			else
			{
				// GT() decides when the start tag is not closed at once; a false result skips
				// element scanning entirely.
				bScanEndTag = ScanTools.GT();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child name before the loop and pops it after the loop, so
				// the two calls must stay paired.
				ScanTools.TagStackPos_GotoNext();
				ScanTools.TagStack[ScanTools.TagStackPos] = "DISABLED-MODE-IREF";
			#region Scan Elements
				while (true)
				{
					ScanTools.PerfHit_NextWhile();

			#region Scan WhiteSpace

					ScanTools.PrepareScan(20);


			#endregion  // Scan WhiteSpace

					// The loop stops at the first position that is not '<' followed by the packed
					// child-name constants, or when CheckBufferSize(19) fails; the container's own
					// closing tag is not consumed here.
					if (*((UInt16*)(ScanTools.Xml + ScanTools.CurPos)) != '<' || *((UInt16*)(ScanTools.Xml + ScanTools.CurPos + 1)) != 'D' 
					|| ((*(((Int64*)(ScanTools.Xml + ScanTools.CurPos + 1)) + 0) ^ 18296229973262404L) | (Int64)(*(((Int64*)(ScanTools.Xml + ScanTools.CurPos + 1)) + 1) ^ 19140594774048834L) | (Int64)(*(((Int64*)(ScanTools.Xml + ScanTools.CurPos + 1)) + 2) ^ 19140637723787309L) | (Int64)(*(((Int64*)(ScanTools.Xml + ScanTools.CurPos + 1)) + 3) ^ 23081261625835589L)
					 | (Int64)(*((UInt32*)(ScanTools.Xml + ScanTools.CurPos + 17)) ^ ('F' << 16 | 'E'))) != 0 || !ScanTools.CheckBufferSize(19))
					{
						break;
					}
					// Skips '<' and the child name so the child parser starts inside its own start
					// tag.
					ScanTools.CurPos += 19;

					#region Scan class list entries

					R_MODE_IN_ATOMIC_SWC_INSTANCE_REF cChild = R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.FromXml(ScanTools.Scanner, out bool bScanEndTagChildCall);
					// The list is created only when the first child appears, which keeps it null
					// for an empty container.
					if (ci.DISABLED_MODE_IREF == null)
					{
						ci.DISABLED_MODE_IREF = new List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
					}
					ci.DISABLED_MODE_IREF.Add(cChild);
					// A child's closing tag is consumed here only when the child had content; a
					// self-closed child needs nothing more.
					if (bScanEndTagChildCall)
					{

						#region Scan end tag

						ScanTools.PrepareScan(21);
						// The first two characters of the closing tag are compared in one 32-bit
						// read, followed by the name; any mismatch goes to ScanTagConforming with
						// the expected name.
						if (ScanTools.Xml[ScanTools.CurPos + 2] != 'D' 
						|| ((*((UInt32*)(ScanTools.Xml + ScanTools.CurPos)) ^ 3080252U) | (Int64)(*(((Int64*)(ScanTools.Xml + ScanTools.CurPos + 2)) + 0) ^ 18296229973262404L) | (Int64)(*(((Int64*)(ScanTools.Xml + ScanTools.CurPos + 2)) + 1) ^ 19140594774048834L) | (Int64)(*(((Int64*)(ScanTools.Xml + ScanTools.CurPos + 2)) + 2) ^ 19140637723787309L) | (Int64)(*(((Int64*)(ScanTools.Xml + ScanTools.CurPos + 2)) + 3) ^ 23081261625835589L) | (Int64)(*((UInt32*)(ScanTools.Xml + ScanTools.CurPos + 18)) ^ ('F' << 16 | 'E'))
						 ) != 0)
						{
							ScanTools.ScanTagConforming("DISABLED-MODE-IREF");
						}
						// Skips the matched closing prefix and name; the '>' is then consumed
						// directly or through Scan_Gt_Or_Context_StateInfo.
						ScanTools.CurPos += 20;
						if (*((UInt16*)(ScanTools.Xml + ScanTools.CurPos)) != '>')
						{
							ScanTools.Scan_Gt_Or_Context_StateInfo();
						}
						else
						{
							ScanTools.CurPos++;
						}
						#endregion  // Scan end tag
					}

					#endregion  // Scan class list entries
				}
				if (ci.DISABLED_MODE_IREF != null)
				{
					// TrimExcess drops the spare list capacity once all children are read.
					ci.DISABLED_MODE_IREF.TrimExcess();
				}
				ScanTools.TagStackPos_GotoPrev();
			#endregion  // Scan Elements

			#region Scan WhiteSpace at end tag

				// Skips trailing whitespace in both branches before returning.
				ScanTools.PrepareScan(0);


			#endregion  // Scan WhiteSpace at end tag
			}
			else
			{
			#region Scan WhiteSpace at end tag

				ScanTools.PrepareScan(0);


			#endregion  // Scan WhiteSpace at end tag
			}
			#endregion  // Scan EndTag / value

			return ci;
		}
	#endregion public FromXml() methods
	}
}

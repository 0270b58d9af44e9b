/*
 * Wraps one conversion-table block of an ASAP2 description and reads and edits it through the
 * parser's tree of blocks and elements. The block is a COMPU_TAB, COMPU_VTAB or COMPU_VTAB_RANGE.
 * The two static factories check the name, add a new named block under the module element for that
 * kind, fill in its fields and rows, and then wrap it. The constructor sets TabKind from the
 * block's type name, and most other members branch on TabKind because the kinds store rows
 * differently: numeric pairs, pairs with a string output, or triples with a min/max input range.
 * The row add and delete methods change the stored count element together with the list of
 * embedded row blocks, while the row readers take their length from the list itself.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ValreRex.ASAP2.Parser;
using A2LibInternal;

namespace ValreRex.ASAP2.A2Lib
{
    /// <summary>
    /// A2L COMPU_TAB or COMPU_VTAB or COMPU_VTAB_RANGE
    /// </summary>
    public class A2CompuTab : A2Base
    {
        /// <summary>
        /// Set once by the constructor from the block's type name. If the name matches none of the
        /// three cases, it keeps the enum's default value.
        /// </summary>
        internal CompuTabType TabKind;

        /// <summary>
        /// Both factories call this after building and filling the block, so TabKind always matches
        /// the element the block was added under.
        /// </summary>
        internal A2CompuTab(A2HL a2, Asap2Block blk)
            : base(a2, blk)
        {
            Asap2BlockType type = blk.Type;
            Asap2Symbol symbol = type.TypeName;
            string sType = symbol.String;
            switch (sType)
            {
                case "COMPU_TAB": TabKind = CompuTabType.COMPU_TAB; break;
                case "COMPU_VTAB": TabKind = CompuTabType.COMPU_VTAB; break;
                case "COMPU_VTAB_RANGE": TabKind = CompuTabType.COMPU_VTAB_RANGE; break;
            }
        }

        /// <summary>
        /// Every argument check runs before the block is added, so a call that throws here adds
        /// nothing to the module. The name is checked against GetCompuTab, which means it must also
        /// be unused by existing tables. A null long identifier is stored as an empty string, and
        /// an empty or null row list is rejected.
        /// </summary>
        internal static A2CompuTab CreateCompuTab(A2HL a2, Asap2Block blockModule, string sName, string sLongIdentifier, bool bInterpolating, List<A2CompuTabRow> aRows)
        {

            if (string.IsNullOrEmpty(sName)) { throw new ApplicationException("sName must not be null or empty!"); }
            a2.ValidateIdent(sName);
            if (a2.GetCompuTab(sName) != null) { throw new ApplicationException("sName already used for another COMPU_TAB/_VTAB/_VTAB_RANGE!"); }
            if (sLongIdentifier == null) sLongIdentifier = "";
            if (aRows == null || aRows.Count == 0) { throw new ApplicationException("There must be rows for the conversion table!"); }

            DataAccess da = a2.dataAccess;
            // The new block goes under the module's COMPU_TAB element and is keyed by the name
            // symbol.
            Asap2Element elTab = blockModule.GetElementByKey(da.COMPU_TAB);
            Asap2Block blk = elTab.AddBlock(da.GetAsap2Symbol(sName));

            Asap2Element el2;
            el2 = blk.GetElementByKey(da.LongIdentifier);
            el2.SetString(0, sLongIdentifier);
            el2 = blk.GetElementByKey(da.ConversionType);
            // bInterpolating picks between the two conversion-type idents: true writes TAB_INTP
            // and false writes TAB_NOINTP.
            el2.SetIdent(da, 0, bInterpolating ? "TAB_INTP" : "TAB_NOINTP");
            el2 = blk.GetElementByKey(da.NumberValuePairs);
            // The stored pair count is taken from the list, so three rows give a count of 3.
            el2.SetInteger(0, aRows.Count);

            Asap2Element elPairs = blk.GetElementByKey(da.ValuePairs);
            foreach (A2CompuTabRow row in aRows)
            {
                Asap2Block item = elPairs.AddEmbeddedBlock();

                // The schema of the row block decides whether the input is an integer or a real.
                // For an integer the cast truncates toward zero, so 2.7 becomes 2 and -2.7 becomes
                // -2. The output is always written as a real.
                if (item.GetElementByKey(da.InVal).Type.IsInteger)
                {
                    el2 = item.GetElementByKey(da.InVal);
                    el2.SetInteger(0, (long)row.m_dInVal);
                }
                else
                {
                    el2 = item.GetElementByKey(da.InVal);
                    el2.SetReal(0, row.m_dInVal);
                }

                el2 = item.GetElementByKey(da.OutVal);
                el2.SetReal(0, row.m_dOutVal);
            }

            return new A2CompuTab(a2, blk);
        }

        /// <summary>
        /// This uses the same name, long-identifier and row checks as CreateCompuTab. eType must be
        /// one of the two verbal kinds; passing COMPU_TAB throws before anything is added.
        /// </summary>
        internal static A2CompuTab CreateCompuVTab(A2HL a2, Asap2Block blockModule, CompuTabType eType, string sName, string sLongIdentifier, List<A2CompuVTabRow> aRows)
        {

            if (string.IsNullOrEmpty(sName)) { throw new ApplicationException("sName must not be null or empty!"); }
            a2.ValidateIdent(sName);
            if (a2.GetCompuTab(sName) != null) { throw new ApplicationException("sName already used for another COMPU_TAB/_VTAB/_VTAB_RANGE!"); }
            if (eType != CompuTabType.COMPU_VTAB && eType != CompuTabType.COMPU_VTAB_RANGE) { throw new ApplicationException("eType must be COMPU_VTAB or COMPU_VTAB_RANGE!"); }
            if (sLongIdentifier == null) sLongIdentifier = "";
            if (aRows == null || aRows.Count == 0) { throw new ApplicationException("There must be rows for the conversion table!"); }

            DataAccess da = a2.dataAccess;
            // The kind picks which module element receives the block, so the constructor later
            // reads back the same kind.
            Asap2Element elTab = blockModule.GetElementByKey(eType == CompuTabType.COMPU_VTAB ? da.COMPU_VTAB : da.COMPU_VTAB_RANGE);
            Asap2Block blk = elTab.AddBlock(da.GetAsap2Symbol(sName));

            Asap2Element el2;
            el2 = blk.GetElementByKey(da.LongIdentifier);
            el2.SetString(0, sLongIdentifier);

            Asap2Element elPairsTriples;
            // A COMPU_VTAB gets the TAB_VERB conversion type, a pair count and a pair list. A
            // COMPU_VTAB_RANGE gets no conversion type, only a triple count and a triple list,
            // which is why the ConversionType getter returns an empty string for it.
            if (eType == CompuTabType.COMPU_VTAB)
            {
                el2 = blk.GetElementByKey(da.ConversionType);
                el2.SetIdent(da, 0, "TAB_VERB");
                el2 = blk.GetElementByKey(da.NumberValuePairs);
                el2.SetInteger(0, aRows.Count);
                elPairsTriples = blk.GetElementByKey(da.ValuePairs);
            }
            else
            {
                el2 = blk.GetElementByKey(da.NumberValueTriples);
                el2.SetInteger(0, aRows.Count);
                elPairsTriples = blk.GetElementByKey(da.ValueTriples);
            }

            foreach (A2CompuVTabRow row in aRows)
            {
                Asap2Block item = elPairsTriples.AddEmbeddedBlock();

                // For COMPU_VTAB only m_dInValMin becomes the single input value and m_dInValMax
                // is not used. For ranges both bounds are written as reals exactly as given.
                if (eType == CompuTabType.COMPU_VTAB)
                {
                    if (item.GetElementByKey(da.InVal).Type.IsInteger)
                    {
                        el2 = item.GetElementByKey(da.InVal);
                        el2.SetInteger(0, (long)row.m_dInValMin);
                    }
                    else
                    {
                        el2 = item.GetElementByKey(da.InVal);
                        el2.SetReal(0, row.m_dInValMin);
                    }
                }
                else
                {
                    el2 = item.GetElementByKey(da.InValMin);
                    el2.SetReal(0, row.m_dInValMin);
                    el2 = item.GetElementByKey(da.InValMax);
                    el2.SetReal(0, row.m_dInValMax);
                }

                el2 = item.GetElementByKey(da.OutVal);
                // In both verbal kinds the output is the row's text, unlike COMPU_TAB where it is
                // a real.
                el2.SetString(0, row.m_sOutVal);
            }

            return new A2CompuTab(a2, blk);
        }

        /// <summary>
        /// Get COMPU_TAB type
        /// </summary>
        public CompuTabType CompuTabType
        {
            get { return TabKind; }
        }

        /// <summary>
        /// Get or set compu tab name (ident)
        /// </summary>
        public string Name
        {
            // The setter runs the same checks as the factories, including uniqueness across all
            // tables. It writes only this block's Name element; references held by compu methods
            // are left as they are, and Rename handles those.
            set
            {
                if (string.IsNullOrEmpty(value)) { throw new ApplicationException("Name must not be null or empty!"); }
                A2HighLevel.ValidateIdent(value);
                if (A2HighLevel.GetCompuTab(value) != null) { throw new ApplicationException("Name already used for another COMPU_TAB/_VTAB/_VTAB_RANGE!"); }
                m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.Name).SetIdent(A2HighLevel.dataAccess, 0, value);
            }
            get
            {
                return m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.Name).GetIdent(0).String;
            }
        }

        /// <summary>
        /// The old name must be read before the setter overwrites it. The setter's checks run
        /// before any reference is touched, so a rejected name changes nothing. The loop then
        /// visits every embedded block of compuMethodElement. For each COMPU_TAB_REF and
        /// STATUS_STRING_REF that is present, it passes the ConversionTable element to RenameIdent
        /// along with the old and new names.
        /// </summary>
        public void Rename(string sNewName)
        {
            string sOldName = Name;
            Name = sNewName;

            for (uint i = 0; i < A2HighLevel.compuMethodElement.Count; i++)
            {
                A2HL a2file = A2HighLevel;
                Asap2Block blk = a2file.compuMethodElement.GetEmbeddedBlock(i);
                DataAccess da = a2file.RawAsap2;
                Asap2Element elRef;
                elRef = blk.GetElementByKey(da.COMPU_TAB_REF);
                // Both IsNULL and IsExisting must pass before embedded block 0 is fetched, because
                // a compu method may lack this reference.
                if (!elRef.IsNULL && elRef.IsExisting)
                {
                    elRef = elRef.GetEmbeddedBlock(0).GetElementByKey(da.ConversionTable);
                    Asap2ElementAccess.RenameIdent(a2file, elRef, 0, sOldName, sNewName);
                }
                elRef = blk.GetElementByKey(da.STATUS_STRING_REF);
                if (!elRef.IsNULL && elRef.IsExisting)
                {
                    elRef = elRef.GetEmbeddedBlock(0).GetElementByKey(da.ConversionTable);
                    Asap2ElementAccess.RenameIdent(a2file, elRef, 0, sOldName, sNewName);
                }
            }
        }

        /// <summary>
        /// Get or set COMPU_TAB long identifier
        /// </summary>
        public string LongIdentifier
        {
            set
            {
                // null is stored as an empty string, matching what the factories write.
                m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.LongIdentifier).SetString(0, value == null ? "" : value);
            }
            get
            {
                return m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.LongIdentifier).GetString(0);
            }
        }

        /// <summary>
        /// Get or set COMPU_TAB conversion type
        /// </summary>
        public string ConversionType
        {
            set
            {
                // Only COMPU_TAB accepts a new value, and only one of the two interpolation
                // idents. For the verbal kinds the assignment is silently ignored.
                if (TabKind == CompuTabType.COMPU_TAB)
                {
                    if (value != "TAB_INTP" && value != "TAB_NOINTP") { throw new ApplicationException("For ConversionType only TAB_INTP and TAB_NOINTP are valid values!"); }
                    m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.ConversionType).SetIdent(A2HighLevel.dataAccess, 0, value);
                }
            }
            get
            {
                // COMPU_VTAB_RANGE blocks carry no conversion type, so the getter returns an empty
                // string for them instead of reading the element.
                if (TabKind == CompuTabType.COMPU_TAB || TabKind == CompuTabType.COMPU_VTAB)
                {
                    return m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.ConversionType).GetIdent(0).String;
                }
                return "";
            }
        }

        /// <summary>
        /// Get COMPU_TAB conversion type value
        /// </summary>
        public long ConversionTypeValue
        {
            get
            {
                // For COMPU_VTAB_RANGE this returns -1 because no conversion type exists to
                // convert.
                if (TabKind == CompuTabType.COMPU_TAB || TabKind == CompuTabType.COMPU_VTAB)
                {
                    return m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.ConversionType).GetEnumValue(0);
                }
                return -1;
            }
        }

        /// <summary>
        /// Get COMPU_TAB number value pairs
        /// </summary>
        public long NumberValuePairs
        {
            get
            {
                // This reads the stored count element, not the length of the pair list. It returns
                // -1 for range tables, which store triples instead.
                if (TabKind == CompuTabType.COMPU_TAB || TabKind == CompuTabType.COMPU_VTAB)
                {
                    return m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.NumberValuePairs).GetInteger(0);
                }
                return -1;
            }
        }

        /// <summary>
        /// Get COMPU_TAB number value triples
        /// </summary>
        public long NumberValueTriples
        {
            get
            {
                // This is the counterpart of NumberValuePairs: it returns the stored triple count
                // for ranges and -1 for the other two kinds.
                if (TabKind == CompuTabType.COMPU_VTAB_RANGE)
                {
                    return m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.NumberValueTriples).GetInteger(0);
                }
                return -1;
            }
        }

        /// <summary>
        /// Get the rows of a COMPU_TAB as readonly values
        /// </summary>
        public List<A2CompuTabRow> GetCompuTabRows()
        {
            // Any kind other than COMPU_TAB returns null rather than an empty list. Each row is a
            // new object filled from the tree, so changing a returned row does not change the
            // block; use the Add and Delete methods instead.
            if (TabKind == CompuTabType.COMPU_TAB)
            {
                Asap2Element elPairs = m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.ValuePairs);
                List<A2CompuTabRow> lstRows = new List<A2CompuTabRow>();
                for (uint i = 0; i < elPairs.Count; i++)
                {
                    Asap2Block blk = elPairs.GetEmbeddedBlock(i);
                    A2CompuTabRow row = new A2CompuTabRow();
                    DataAccess da = A2HighLevel.RawAsap2;
                    Asap2Element elInVal = blk.GetElementByKey(da.InVal);
                    // An integer input is widened to double, so callers see one numeric type
                    // whatever the schema stores.
                    if (elInVal.Type.IsInteger)
                    {
                        row.m_dInVal = elInVal.GetInteger(0);
                    }
                    else
                    {
                        row.m_dInVal = elInVal.GetReal(0);
                    }
                    row.m_dOutVal = blk.GetElementByKey(da.OutVal).GetReal(0);
                    lstRows.Add(row);
                }
                return lstRows;
            }
            return null;
        }

        /// <summary>
        /// Get the rows of a COMPU_VTAB or COMPU_VTAB_RANGE as readonly values
        /// </summary>
        public List<A2CompuVTabRow> GetCompuVTabRows()
        {
            // A COMPU_VTAB row has a single input, which is copied into both bounds so that both
            // kinds come back in the same row shape. An input of 4 gives min 4 and max 4.
            if (TabKind == CompuTabType.COMPU_VTAB)
            {
                Asap2Element elPairs = m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.ValuePairs);
                List<A2CompuVTabRow> lstRows = new List<A2CompuVTabRow>();
                for (uint i = 0; i < elPairs.Count; i++)
                {
                    Asap2Block blk = elPairs.GetEmbeddedBlock(i);
                    A2CompuVTabRow row = new A2CompuVTabRow();
                    DataAccess da = A2HighLevel.RawAsap2;
                    Asap2Element elInVal = blk.GetElementByKey(da.InVal);
                    if (elInVal.Type.IsInteger)
                    {
                        row.m_dInValMin = elInVal.GetInteger(0);
                    }
                    else
                    {
                        row.m_dInValMin = elInVal.GetReal(0);
                    }
                    row.m_dInValMax = row.m_dInValMin;
                    row.m_sOutVal = blk.GetElementByKey(da.OutVal).GetString(0);
                    lstRows.Add(row);
                }
                return lstRows;
            }

            // Range triples are read as reals for both bounds, with no integer branch.
            if (TabKind == CompuTabType.COMPU_VTAB_RANGE)
            {
                Asap2Element elTriples = m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.ValueTriples);
                List<A2CompuVTabRow> lstRows = new List<A2CompuVTabRow>();
                for (uint i = 0; i < elTriples.Count; i++)
                {
                    Asap2Block blk = elTriples.GetEmbeddedBlock(i);
                    A2CompuVTabRow row = new A2CompuVTabRow();
                    row.m_dInValMin = blk.GetElementByKey(A2HighLevel.RawAsap2.InValMin).GetReal(0);
                    row.m_dInValMax = blk.GetElementByKey(A2HighLevel.RawAsap2.InValMax).GetReal(0);
                    row.m_sOutVal = blk.GetElementByKey(A2HighLevel.RawAsap2.OutVal).GetString(0);
                    lstRows.Add(row);
                }
                return lstRows;
            }
            // COMPU_TAB returns null here; its rows come from GetCompuTabRows.
            return null;
        }

        /// <summary>
        /// Add a row to the COMPU_TAB
        /// </summary>
        /// <param name="row">Row to add</param>
        public void AddCompuTabRow(A2CompuTabRow row)
        {
            // The stored pair count is raised by one and then a row block is appended at the end
            // of the list. Inputs are truncated for integer schemas, as in the factory.
            DataAccess da = A2HighLevel.RawAsap2;
            Asap2Element el2 = m_rawBlock.GetElementByKey(da.NumberValuePairs);
            el2.SetInteger(0, el2.GetInteger(0) + 1);
            Asap2Element elPairs = m_rawBlock.GetElementByKey(da.ValuePairs);
            Asap2Block blk = elPairs.AddEmbeddedBlock();
            if (blk.GetElementByKey(da.InVal).Type.IsInteger)
            {
                blk.GetElementByKey(da.InVal).SetInteger(0, (long)row.m_dInVal);
            }
            else
            {
                blk.GetElementByKey(da.InVal).SetReal(0, row.m_dInVal);
            }
            blk.GetElementByKey(da.OutVal).SetReal(0, row.m_dOutVal);
        }

        /// <summary>
        /// Delete a row of the COMPU_TAB
        /// </summary>
        /// <param name="dwIndex">Index of the row to delete</param>
        public void DeleteCompuTabRow(uint dwIndex)
        {
            // The row block at dwIndex is removed first and then the stored count is lowered by
            // one. For the verbal kinds nothing happens.
            if (TabKind == CompuTabType.COMPU_TAB)
            {
                m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.ValuePairs).DeleteEmbeddedBlock(dwIndex);
                Asap2Element elCount = m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.NumberValuePairs);
                elCount.SetInteger(0, elCount.GetInteger(0) - 1);
            }
        }

        /// <summary>
        /// Delete all rows of the COMPU_TAB
        /// </summary>
        public void DeleteCompuTabRow()
        {
            // This overload has no index: it clears every pair block and sets the stored count to
            // 0, leaving an empty table.
            if (TabKind == CompuTabType.COMPU_TAB)
            {
                m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.ValuePairs).DeleteEmbeddedBlock();
                m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.NumberValuePairs).SetInteger(0, 0);
            }
        }

        /// <summary>
        /// Add a row to the COMPU_VTAB or COMPU_VTAB_RANGE
        /// </summary>
        /// <param name="row">Row to add</param>
        public void AddCompuVTabRow(A2CompuVTabRow row)
        {
            // COMPU_VTAB raises the pair count and appends to the pair list. The else branch
            // raises the triple count and appends to the triple list.
            DataAccess da = A2HighLevel.RawAsap2;
            Asap2Element elList;
            if (TabKind == CompuTabType.COMPU_VTAB)
            {
                Asap2Element elCount = m_rawBlock.GetElementByKey(da.NumberValuePairs);
                elCount.SetInteger(0, elCount.GetInteger(0) + 1);
                elList = m_rawBlock.GetElementByKey(da.ValuePairs);
            }
            else
            {
                Asap2Element elCount = m_rawBlock.GetElementByKey(da.NumberValueTriples);
                elCount.SetInteger(0, elCount.GetInteger(0) + 1);
                elList = m_rawBlock.GetElementByKey(da.ValueTriples);
            }
            Asap2Block blk = elList.AddEmbeddedBlock();
            // The row is written the same way as in CreateCompuVTab: a single possibly-truncated
            // input for pairs, or both real bounds for triples, then the output text.
            if (TabKind == CompuTabType.COMPU_VTAB)
            {
                if (blk.GetElementByKey(da.InVal).Type.IsInteger)
                {
                    blk.GetElementByKey(da.InVal).SetInteger(0, (long)row.m_dInValMin);
                }
                else
                {
                    blk.GetElementByKey(da.InVal).SetReal(0, row.m_dInValMin);
                }
            }
            else
            {
                blk.GetElementByKey(da.InValMin).SetReal(0, row.m_dInValMin);
                blk.GetElementByKey(da.InValMax).SetReal(0, row.m_dInValMax);
            }
            blk.GetElementByKey(da.OutVal).SetString(0, row.m_sOutVal);
        }

        /// <summary>
        /// Delete a row of the COMPU_VTAB or a COMPU_VTAB_RANGE
        /// </summary>
        /// <param name="dwIndex">Index of the row to delete</param>
        public void DeleteCompuVTabRow(uint dwIndex)
        {
            // The index refers to the list that belongs to the kind. Each branch removes the block
            // and then lowers the matching stored count, and COMPU_TAB falls through with no
            // change.
            if (TabKind == CompuTabType.COMPU_VTAB)
            {
                m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.ValuePairs).DeleteEmbeddedBlock(dwIndex);
                Asap2Element elCount = m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.NumberValuePairs);
                elCount.SetInteger(0, elCount.GetInteger(0) - 1);
            }
            else if (TabKind == CompuTabType.COMPU_VTAB_RANGE)
            {
                m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.ValueTriples).DeleteEmbeddedBlock(dwIndex);
                Asap2Element elCount = m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.NumberValueTriples);
                elCount.SetInteger(0, elCount.GetInteger(0) - 1);
            }
        }

        /// <summary>
        /// Delete all rows of the COMPU_VTAB or a COMPU_VTAB_RANGE
        /// </summary>
        public void DeleteCompuVTabRow()
        {
            // This clears the pair or triple list for the matching kind and sets its count to 0. A
            // COMPU_TAB is not changed.
            if (TabKind == CompuTabType.COMPU_VTAB)
            {
                m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.ValuePairs).DeleteEmbeddedBlock();
                m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.NumberValuePairs).SetInteger(0, 0);
            }
            else if (TabKind == CompuTabType.COMPU_VTAB_RANGE)
            {
                m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.ValueTriples).DeleteEmbeddedBlock();
                m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.NumberValueTriples).SetInteger(0, 0);
            }
        }

        /// <summary>
        /// Get or set a string for DEFAULT_VALUE
        /// </summary>
        public string DefaultValue
        {
            get
            {
                // The getter returns null when DEFAULT_VALUE is absent, which keeps a missing
                // default separate from an empty string.
                Asap2Element elDefault = m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.DEFAULT_VALUE);
                if (!elDefault.IsNULL && elDefault.IsExisting)
                {
                    return elDefault.GetEmbeddedBlock(0).GetElementByKey(A2HighLevel.RawAsap2.display_string).GetString(0);
                }
                return null;
            }
            set
            {
                Asap2Element elDefault = m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.DEFAULT_VALUE);
                // Assigning null removes the embedded block, which deletes DEFAULT_VALUE. Any
                // other value ensures the block exists and writes display_string. If the element
                // itself IsNULL, the assignment does nothing.
                if (!elDefault.IsNULL)
                {
                    if (value == null)
                    {
                        elDefault.DeleteEmbeddedBlock();
                    }
                    else
                    {
                        Asap2Block blk = Asap2ElementAccess.EnsureEmbeddedBlock(elDefault);
                        blk.GetElementByKey(A2HighLevel.RawAsap2.display_string).SetString(0, value);
                    }
                }
            }
        }

        /// <summary>
        /// Get or set a value for DEFAULT_VALUE_NUMERIC
        /// </summary>
        public double DefaultValueNumeric
        {
            get
            {
                // NaN is returned when the kind is not COMPU_TAB or when DEFAULT_VALUE_NUMERIC is
                // absent. Callers must test with double.IsNaN, since NaN never compares equal to
                // itself.
                if (TabKind == CompuTabType.COMPU_TAB)
                {
                    Asap2Element elDefault = m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.DEFAULT_VALUE_NUMERIC);
                    if (!elDefault.IsNULL && elDefault.IsExisting)
                    {
                        return elDefault.GetEmbeddedBlock(0).GetElementByKey(A2HighLevel.RawAsap2.display_value).GetReal(0);
                    }
                }
                return Double.NaN;
            }
            set
            {
                // Assignments on the verbal kinds are ignored. This setter can only create or
                // overwrite the value; removing it needs DeleteDefaultValueNumeric.
                if (TabKind == CompuTabType.COMPU_TAB)
                {
                    Asap2Element elDefault = m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.DEFAULT_VALUE_NUMERIC);
                    if (!elDefault.IsNULL)
                    {
                        Asap2Block blk = Asap2ElementAccess.EnsureEmbeddedBlock(elDefault);
                        blk.GetElementByKey(A2HighLevel.RawAsap2.display_value).SetReal(0, value);
                    }
                }
            }
        }

        /// <summary>
        /// Delete DEFAULT_VALUE_NUMERIC
        /// </summary>
        public void DeleteDefaultValueNumeric()
        {
            // This removes the embedded block without checking TabKind, unlike the getter and
            // setter, which act only for COMPU_TAB.
            m_rawBlock.GetElementByKey(A2HighLevel.RawAsap2.DEFAULT_VALUE_NUMERIC).DeleteEmbeddedBlock();
        }
    }
}

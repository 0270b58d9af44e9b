/*
 * Wraps one parsed raw block of module-wide settings and exposes its keyword entries as typed
 * properties and methods, each resolved by looking up a symbol key in that block. Single-valued
 * entries are read from embedded block 0 of their element and written through EnsureEmbeddedBlock.
 * Repeated entries (EPK addresses, calibration methods, system constants, memory layouts, memory
 * segments) are listed by embedded-block index, appended with a new embedded block or a Create
 * helper, and deleted by index or as a whole. Memory segments also keep a lazily built name-keyed
 * cache, which GetMemorySegment fills and DeleteMemorySegment trims.
 */
using System;
using System.Collections.Generic;
using System.Text;

using ValreRex.ASAP2.Parser;
using A2LibInternal;


namespace ValreRex.ASAP2.A2Lib
{
  public class A2ModPar : A2Base
  {
    /// <summary>
    /// Resolved once in the constructor; the memory-segment members use this stored element instead
    /// of looking the key up again on each call.
    /// </summary>
    internal Asap2Element MemorySegmentElement;
    /// <summary>
    /// Name-to-wrapper cache for GetMemorySegment; it stays null until the first lookup, and a
    /// segment's key is its name at the moment it was cached.
    /// </summary>
    private Dictionary<string, A2MemorySegment> memorySegmentsByName;

    internal A2ModPar(A2HL a2, Asap2Block blk)
      : base(a2, blk)
    {
      this.MemorySegmentElement = this.m_rawBlock.GetElementByKey(a2.dataAccess.MEMORY_SEGMENT);
    }

    /// <summary>
    /// Unlike the other text properties, this reads string 0 of the element itself rather than of
    /// an embedded block; the setter stores null as "", so a null written here reads back as an
    /// empty string.
    /// </summary>
    public string Comment
    {
      get
      {
        return this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.Comment).GetString(0);
      }
      set
      {
        this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.Comment).SetString(0, value == null ? "" : value);
      }
    }

    /// <summary>
    /// Returns null both when the key yields a NULL element and when the element is not present in
    /// the data, so callers cannot tell those two cases apart; otherwise reads string 0 of the
    /// member inside embedded block 0.
    /// </summary>
    internal string ReadString(Asap2Symbol symElement, Asap2Symbol symMemberName)
    {
      Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(symElement);
      if (asap2Element.IsNULL || !asap2Element.IsExisting)
        return null;
      return asap2Element.GetEmbeddedBlock(0U).GetElementByKey(symMemberName).GetString(0);
    }

    /// <summary>
    /// A NULL element makes this a silent no-op; a null value clears the entry instead of storing
    /// text.
    /// </summary>
    internal void WriteString(Asap2Symbol symElement, Asap2Symbol symMemberName, string sValue)
    {
      Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(symElement);
      if (asap2Element.IsNULL)
        return;
      // Checked before EnsureEmbeddedBlock so that clearing a value never creates an embedded
      // block just to remove it.
      if (sValue == null)
        asap2Element.DeleteEmbeddedBlock();
      else
        Asap2ElementAccess.EnsureEmbeddedBlock(asap2Element).GetElementByKey(symMemberName).SetString(0U, sValue);
    }

    /// <summary>
    /// Same read/write pattern as the other text properties: assigning null deletes the VERSION
    /// entry's embedded block rather than storing an empty identifier.
    /// </summary>
    public string Version
    {
      get
      {
        return this.ReadString(this.A2HighLevel.RawAsap2.VERSION, this.A2HighLevel.RawAsap2.VersionIdentifier);
      }
      set
      {
        this.WriteString(this.A2HighLevel.RawAsap2.VERSION, this.A2HighLevel.RawAsap2.VersionIdentifier, value);
      }
    }

    /// <summary>
    /// Only embedded block 0 is read, so with several EPK addresses this returns the first; -1
    /// means the element is NULL or absent, and the setter overwrites the block that
    /// EnsureEmbeddedBlock returns instead of appending.
    /// </summary>
    public long AddrEPK
    {
      get
      {
        Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.ADDR_EPK);
        if (!asap2Element.IsNULL && asap2Element.IsExisting)
          return asap2Element.GetEmbeddedBlock(0U).GetElementByKey(this.A2HighLevel.RawAsap2.Address).GetInteger(0);
        return -1;
      }
      set
      {
        Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.ADDR_EPK);
        if (asap2Element.IsNULL)
          return;
        Asap2ElementAccess.EnsureEmbeddedBlock(asap2Element).GetElementByKey(this.A2HighLevel.RawAsap2.Address).SetInteger(0U, value);
      }
    }

    /// <summary>
    /// Builds a new list on each call with one address per embedded block, in index order; a NULL
    /// element or a count of zero gives an empty list.
    /// </summary>
    public List<long> AddrEPKs
    {
      get
      {
        List<long> longList = new List<long>();
        Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.ADDR_EPK);
        if (!asap2Element.IsNULL)
        {
          uint count = asap2Element.Count;
          for (uint dwIndex = 0U; dwIndex < count; ++dwIndex)
            longList.Add(asap2Element.GetEmbeddedBlock(dwIndex).GetElementByKey(this.A2HighLevel.RawAsap2.Address).GetInteger(0U));
        }
        return longList;
      }
    }

    /// <summary>
    /// Appends a new embedded block, so existing entries keep their indices; nothing happens when
    /// the element is NULL.
    /// </summary>
    public void AddAddrEPK(long address)
    {
      Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.ADDR_EPK);
      if (asap2Element.IsNULL)
        return;
      asap2Element.AddEmbeddedBlock().GetElementByKey(this.A2HighLevel.RawAsap2.Address).SetInteger(0U, address);
    }

    public void DeleteAddrEPK(uint dwIndex)
    {
      this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.ADDR_EPK).DeleteEmbeddedBlock(dwIndex);
    }

    /// <summary>
    /// The parameterless overload removes the whole ADDR_EPK entry, the same call WriteString uses
    /// to clear a value.
    /// </summary>
    public void DeleteAddrEPK()
    {
      this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.ADDR_EPK).DeleteEmbeddedBlock();
    }

    public string EPK
    {
      get
      {
        return this.ReadString(this.A2HighLevel.RawAsap2.EPK, this.A2HighLevel.RawAsap2.Identifier);
      }
      set
      {
        this.WriteString(this.A2HighLevel.RawAsap2.EPK, this.A2HighLevel.RawAsap2.Identifier, value);
      }
    }

    public string Supplier
    {
      get
      {
        return this.ReadString(this.A2HighLevel.RawAsap2.SUPPLIER, this.A2HighLevel.RawAsap2.Manufacturer);
      }
      set
      {
        this.WriteString(this.A2HighLevel.RawAsap2.SUPPLIER, this.A2HighLevel.RawAsap2.Manufacturer, value);
      }
    }

    public string Customer
    {
      get
      {
        return this.ReadString(this.A2HighLevel.RawAsap2.CUSTOMER, this.A2HighLevel.RawAsap2.Customer_);
      }
      set
      {
        this.WriteString(this.A2HighLevel.RawAsap2.CUSTOMER, this.A2HighLevel.RawAsap2.Customer_, value);
      }
    }

    public string CustomerNo
    {
      get
      {
        return this.ReadString(this.A2HighLevel.RawAsap2.CUSTOMER_NO, this.A2HighLevel.RawAsap2.Number_);
      }
      set
      {
        this.WriteString(this.A2HighLevel.RawAsap2.CUSTOMER_NO, this.A2HighLevel.RawAsap2.Number_, value);
      }
    }

    public string User
    {
      get
      {
        return this.ReadString(this.A2HighLevel.RawAsap2.USER, this.A2HighLevel.RawAsap2.UserName);
      }
      set
      {
        this.WriteString(this.A2HighLevel.RawAsap2.USER, this.A2HighLevel.RawAsap2.UserName, value);
      }
    }

    public string PhoneNo
    {
      get
      {
        return this.ReadString(this.A2HighLevel.RawAsap2.PHONE_NO, this.A2HighLevel.RawAsap2.Telnum);
      }
      set
      {
        this.WriteString(this.A2HighLevel.RawAsap2.PHONE_NO, this.A2HighLevel.RawAsap2.Telnum, value);
      }
    }

    public string ECU
    {
      get
      {
        return this.ReadString(this.A2HighLevel.RawAsap2.ECU, this.A2HighLevel.RawAsap2.ControlUnit);
      }
      set
      {
        this.WriteString(this.A2HighLevel.RawAsap2.ECU, this.A2HighLevel.RawAsap2.ControlUnit, value);
      }
    }

    public string CpuType
    {
      get
      {
        return this.ReadString(this.A2HighLevel.RawAsap2.CPU_TYPE, this.A2HighLevel.RawAsap2.CPU);
      }
      set
      {
        this.WriteString(this.A2HighLevel.RawAsap2.CPU_TYPE, this.A2HighLevel.RawAsap2.CPU, value);
      }
    }

    /// <summary>
    /// -1 signals a NULL or absent element; the stored integer is cast to int, so a value outside
    /// the int range does not come back unchanged, while the setter widens back to long.
    /// </summary>
    public int NoOfInterfaces
    {
      get
      {
        Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.NO_OF_INTERFACES);
        if (!asap2Element.IsNULL && asap2Element.IsExisting)
          return (int)asap2Element.GetEmbeddedBlock(0U).GetElementByKey(this.A2HighLevel.RawAsap2.Num).GetInteger(0);
        return -1;
      }
      set
      {
        Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.NO_OF_INTERFACES);
        if (asap2Element.IsNULL)
          return;
        Asap2ElementAccess.EnsureEmbeddedBlock(asap2Element).GetElementByKey(this.A2HighLevel.RawAsap2.Num).SetInteger(0U, (long)value);
      }
    }

    public void DeleteNoOfInterfaces()
    {
      this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.NO_OF_INTERFACES).DeleteEmbeddedBlock();
    }

    /// <summary>
    /// Uses a bool result instead of a sentinel because any long, including -1, can be a valid
    /// offset; lOffset is 0 when false is returned.
    /// </summary>
    public bool GetEcuCalibrationOffset(out long lOffset)
    {
      lOffset = 0L;
      Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.ECU_CALIBRATION_OFFSET);
      if (asap2Element.IsNULL || !asap2Element.IsExisting)
        return false;
      lOffset = asap2Element.GetEmbeddedBlock(0U).GetElementByKey(this.A2HighLevel.RawAsap2.Offset).GetInteger(0);
      return true;
    }

    public void SetEcuCalibrationOffset(long lOffset)
    {
      Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.ECU_CALIBRATION_OFFSET);
      if (asap2Element.IsNULL)
        return;
      Asap2ElementAccess.EnsureEmbeddedBlock(asap2Element).GetElementByKey(this.A2HighLevel.RawAsap2.Offset).SetInteger(0U, lOffset);
    }

    public void DeleteEcuCalibrationOffset()
    {
      this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.ECU_CALIBRATION_OFFSET).DeleteEmbeddedBlock();
    }

    /// <summary>
    /// Each call creates fresh wrappers around the current embedded blocks, one per index from 0 to
    /// Count-1; a NULL element yields an empty list.
    /// </summary>
    public List<A2CalibrationMethod> CalibrationMethods
    {
      get
      {
        List<A2CalibrationMethod> a2CalibrationMethodList = new List<A2CalibrationMethod>();
        Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.CALIBRATION_METHOD);
        if (!asap2Element.IsNULL)
        {
          uint count = asap2Element.Count;
          for (uint dwIndex = 0U; dwIndex < count; ++dwIndex)
          {
            Asap2Block blk = asap2Element.GetEmbeddedBlock(dwIndex);
            A2CalibrationMethod calibrationMethod = new A2CalibrationMethod(this.A2HighLevel, blk);
            a2CalibrationMethodList.Add(calibrationMethod);
          }
        }
        return a2CalibrationMethodList;
      }
    }

    /// <summary>
    /// Appends an embedded block, then fills it through the wrapper's Method and Version setters in
    /// the object initializer; returns null and adds nothing when the element is NULL.
    /// </summary>
    public A2CalibrationMethod AddCalibrationMethod(string sMethod, uint dwVersion)
    {
      Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.CALIBRATION_METHOD);
      if (asap2Element.IsNULL)
        return null;
      return new A2CalibrationMethod(this.A2HighLevel, asap2Element.AddEmbeddedBlock()) { Method = sMethod, Version = dwVersion };
    }

    /// <summary>
    /// dwIndex uses the same numbering as the CalibrationMethods list; the parameterless overload
    /// below removes the whole entry.
    /// </summary>
    public void DeleteCalibraionMethod(uint dwIndex)
    {
      this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.CALIBRATION_METHOD).DeleteEmbeddedBlock(dwIndex);
    }

    public void DeleteCalibraionMethod()
    {
      this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.CALIBRATION_METHOD).DeleteEmbeddedBlock();
    }

    public List<A2SystemConstant> SystemConstants
    {
      get
      {
        List<A2SystemConstant> a2SystemConstantList = new List<A2SystemConstant>();
        Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.SYSTEM_CONSTANT);
        if (!asap2Element.IsNULL)
        {
          uint count = asap2Element.Count;
          for (uint dwIndex = 0U; dwIndex < count; ++dwIndex)
          {
            Asap2Block blk = asap2Element.GetEmbeddedBlock(dwIndex);
            A2SystemConstant a2SystemConstant = new A2SystemConstant(this.A2HighLevel, blk);
            a2SystemConstantList.Add(a2SystemConstant);
          }
        }
        return a2SystemConstantList;
      }
    }

    /// <summary>
    /// Same append-then-initialize pattern as AddCalibrationMethod, setting Name and Value on the
    /// new block; null when the element is NULL.
    /// </summary>
    public A2SystemConstant AddSystemConstant(string sName, string sValue)
    {
      Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.SYSTEM_CONSTANT);
      if (asap2Element.IsNULL)
        return null;
      return new A2SystemConstant(this.A2HighLevel, asap2Element.AddEmbeddedBlock()) { Name = sName, Value = sValue };
    }

    public void DeleteSystemConstant(uint dwIndex)
    {
      this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.SYSTEM_CONSTANT).DeleteEmbeddedBlock(dwIndex);
    }

    public void DeleteSystemConstant()
    {
      this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.SYSTEM_CONSTANT).DeleteEmbeddedBlock();
    }

    public List<A2MemoryLayout> MemoryLayouts
    {
      get
      {
        List<A2MemoryLayout> a2MemoryLayoutList = new List<A2MemoryLayout>();
        Asap2Element asap2Element = this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.MEMORY_LAYOUT);
        if (!asap2Element.IsNULL)
        {
          uint count = asap2Element.Count;
          for (uint dwIndex = 0U; dwIndex < count; ++dwIndex)
          {
            Asap2Block blk = asap2Element.GetEmbeddedBlock(dwIndex);
            A2MemoryLayout memoryLayout = new A2MemoryLayout(this.A2HighLevel, blk);
            a2MemoryLayoutList.Add(memoryLayout);
          }
        }
        return a2MemoryLayoutList;
      }
    }

    /// <summary>
    /// Block creation is left to A2MemoryLayout.Create, which receives this module's raw block
    /// instead of the MEMORY_LAYOUT element.
    /// </summary>
    public A2MemoryLayout AddMemoryLayout(string sPrgType, uint dwAddress, uint dwSize, List<long> listOffset)
    {
      return A2MemoryLayout.Create(this.A2HighLevel, this.m_rawBlock, sPrgType, dwAddress, dwSize, listOffset);
    }

    public void DeleteMemoryLayout(uint dwIndex)
    {
      this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.MEMORY_LAYOUT).DeleteEmbeddedBlock(dwIndex);
    }

    public void DeleteMemoryLayout()
    {
      this.m_rawBlock.GetElementByKey(this.A2HighLevel.RawAsap2.MEMORY_LAYOUT).DeleteEmbeddedBlock();
    }

    /// <summary>
    /// Reads the element stored at construction, building a new wrapper per embedded block on each
    /// call; GetMemorySegment calls it only once, to seed its cache.
    /// </summary>
    public List<A2MemorySegment> MemorySegments
    {
      get
      {
        List<A2MemorySegment> a2MemorySegmentList = new List<A2MemorySegment>();
        uint count = this.MemorySegmentElement.Count;
        for (uint dwIndex = 0U; dwIndex < count; ++dwIndex)
        {
          Asap2Block blk = this.MemorySegmentElement.GetEmbeddedBlock(dwIndex);
          A2MemorySegment memorySegment = new A2MemorySegment(this.A2HighLevel, blk);
          a2MemorySegmentList.Add(memorySegment);
        }
        return a2MemorySegmentList;
      }
    }

    /// <summary>
    /// On first use it caches every segment by name; the capacity is Count * 1.15 truncated, so 20
    /// segments give 23. With duplicate names the later segment overwrites the earlier one.
    /// </summary>
    public A2MemorySegment GetMemorySegment(string sName)
    {
      if (this.memorySegmentsByName == null)
      {
        List<A2MemorySegment> memorySegments = this.MemorySegments;
        this.memorySegmentsByName = new Dictionary<string, A2MemorySegment>((int)((double)memorySegments.Count * 1.15));
        foreach (A2MemorySegment a2MemorySegment in memorySegments)
          this.memorySegmentsByName[a2MemorySegment.Name] = a2MemorySegment;
      }
      A2MemorySegment a2MemorySegment1;
      if (this.memorySegmentsByName.TryGetValue(sName, out a2MemorySegment1))
      {
        // A cached wrapper is trusted only if its current Name still equals the key; a segment
        // renamed since caching is dropped and looked up again by name.
        if (a2MemorySegment1.Name != sName)
        {
          this.memorySegmentsByName.Remove(sName);
          a2MemorySegment1 = null;
        }
      }
      // On a miss, including segments added after the cache was built, the element is searched by
      // name; a hit is cached and returned, a miss returns null and caches nothing.
      if (a2MemorySegment1 == null)
      {
        Asap2Block blockByName = this.MemorySegmentElement.GetBlockByName(this.A2HighLevel.dataAccess, sName);
        if (!blockByName.IsNULL)
        {
          a2MemorySegment1 = new A2MemorySegment(this.A2HighLevel, blockByName);
          this.memorySegmentsByName[sName] = a2MemorySegment1;
        }
      }
      return a2MemorySegment1;
    }

    /// <summary>
    /// Creation is left to A2MemorySegment.Create; the cache is not updated here, and
    /// GetMemorySegment finds the new segment through its by-name fallback.
    /// </summary>
    public A2MemorySegment AddMemorySegment(string sName, string sLongIdentifier, string sPrgType, string sMemoryType, string sAttribute, uint dwAddress, uint dwSize, List<long> alOffset)
    {
      return A2MemorySegment.Create(this.A2HighLevel, this.m_rawBlock, sName, sLongIdentifier, sPrgType, sMemoryType, sAttribute, dwAddress, dwSize, alOffset);
    }

    /// <summary>
    /// The cache entry is removed under the segment's current name before the embedded block at its
    /// EmbeddedBlockNr is deleted.
    /// </summary>
    public void DeleteMemorySegment(A2MemorySegment ms)
    {
      if (this.memorySegmentsByName != null)
        this.memorySegmentsByName.Remove(ms.Name);
      this.MemorySegmentElement.DeleteEmbeddedBlock(ms.EmbeddedBlockNr);
    }

    /// <summary>
    /// Resolves the name through the cache first, so a rename or a later addition is handled; an
    /// unknown name does nothing.
    /// </summary>
    public void DeleteMemorySegment(string sName)
    {
      A2MemorySegment memorySegment = this.GetMemorySegment(sName);
      if (memorySegment == null)
        return;
      this.DeleteMemorySegment(memorySegment);
    }
  }

  /// <summary>
  /// Holds one criterion name and the value chosen for it, in two public fields.
  /// </summary>
  public class A2VarValuePair
  {
    public string m_sCriterionName;
    public string m_sCriterionValue;

    public A2VarValuePair(string sCriterionName, string sCriterionValue)
    {
      this.m_sCriterionName = sCriterionName;
      this.m_sCriterionValue = sCriterionValue;
    }

    /// <summary>
    /// Combines the hashes of both strings, so equal name/value text gives equal hashes; a null
    /// field throws NullReferenceException here.
    /// </summary>
    public override int GetHashCode()
    {
      return Asap2ElementAccess.CombineHashes(new int[2] { this.m_sCriterionName.GetHashCode(), this.m_sCriterionValue.GetHashCode() });
    }
  }


}

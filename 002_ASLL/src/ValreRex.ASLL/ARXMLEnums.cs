namespace ValreRex.ASLL
{
   ///<summary>
   ///Defines the source of the Service Instance Id. Only NONE is allowed in classic platform
   ///</summary>
   public enum ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM: int {
      NONE = 0,
      FROM_PDU = 1,
      STATIC_VALUE = 2
   }
}

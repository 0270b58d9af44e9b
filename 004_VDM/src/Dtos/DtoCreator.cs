/*
 * Factory helpers that build runnable and runnable-access DTOs in one call, passing the
 * variable-length parameter arrays straight through as the DTOs' collections.
 */
namespace ValreRex.VDM.Autosar.Dtos
{
	public static class DtoCreator
	{
		public static RunnableDto CreateRunnableDto(string shortName, eRunnableType type, params RunnableAccessDto[] runnableAccesses)
		{
			return new RunnableDto
			{
				ShortName = shortName,
				Type = type,
				RunnableAccesses = runnableAccesses
			};
		}

		public static RunnableAccessDto CreateRunnableAccessDto(string portIdentifier, params eRunnableAccessType[] types)
		{
			return new RunnableAccessDto
			{
				PortIdentifier = portIdentifier,
				Types = types
			};
		}
	}
}

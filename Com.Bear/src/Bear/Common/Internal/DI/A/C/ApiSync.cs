/*
 * Declares four empty sealed classes that have no members and no state.
 */
namespace Com.Bear.Common.Internal.DI.A.C
{
	public sealed class Aa
	{
	}

	public sealed class Ab
	{
	}

	public sealed class Ac
	{
	}
	
	public sealed class Ad
	{
	}
}

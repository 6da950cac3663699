/*
 * Bit flags for object kinds; Complex (6) is Masked (2) combined with Filtered (4).
 */
using System;

namespace GAF.Objects
{
	[Flags]
	public enum ObjectType
	{
		Simple		= 0,
		Mask		= 1,
		Masked		= 2,
		Filtered	= 4,
		Complex		= 6

	}
}

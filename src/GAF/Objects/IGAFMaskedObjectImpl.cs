/*
 * Contract for an object that can be masked: masking can be toggled, it has a uint ID, and it is
 * equatable.
 */
using System;

namespace GAF.Objects
{
	public interface IGAFMaskedObjectImpl : IEquatable<IGAFMaskedObjectImpl>
	{
		void enableMasking();
		void disableMasking();

		uint getObjectID();
	}
}

/*
 * Contract for a mask object that switches masking on or off, registers the objects it masks, and
 * exposes a stencil ID.
 */
namespace GAF.Objects
{
	public interface IGAFMaskObjectImpl
	{
		void enableMask();
		void disableMask();
		void registerMaskedObject(IGAFMaskedObjectImpl _Masked);
		void unregisterMaskedObject(IGAFMaskedObjectImpl _Masked);
		
		int getStencilID();
	}
}

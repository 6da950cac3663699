using GAF.Objects;
using Xunit;

// The scripts keep their state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GafTests
{
	[Theory]
	[InlineData(ObjectType.Simple, typeof(GAFObjectImpl))]
	[InlineData(ObjectType.Filtered, typeof(GAFObjectImpl))]
	[InlineData(ObjectType.Masked, typeof(GAFMaskedObjectImpl))]
	[InlineData(ObjectType.Complex, typeof(GAFMaskedObjectImpl))]
	[InlineData(ObjectType.Mask, typeof(GAFMaskObjectImpl))]
	[InlineData((ObjectType)3, null)]
	public void GetImplPicksTheImplementationByType(ObjectType typ, System.Type oczekiwany)
	{
		GAFObjectImpl impl = GAFObjectImplsFactory.getImpl(null, new GAFObjectData { type = typ }, null, null);
		Assert.Equal(oczekiwany, impl?.GetType());
	}
}

using Xunit;

public class HelperTests
{
	[Fact]
	public void FractionalPartIsFoundOnlyWhenThereIsOne()
	{
		Assert.False(NumberChecks.HasFractionalPart(4m));
		Assert.True(NumberChecks.HasFractionalPart(0.25m));
	}

	[Fact]
	public void ParityHoldsForNegatives()
	{
		Assert.True(NumberChecks.IsEven(-4));
		Assert.False(NumberChecks.IsEven(-3));
	}
}

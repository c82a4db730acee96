using LordeLio.Support;
using Xunit;

public class SupportTests
{
    [Fact]
    public void CheckNumeral_AcceptsDigitsOnly()
    {
        Assert.True(Library.CharacterFunction.CheckNumeral("2026"));
        Assert.False(Library.CharacterFunction.CheckNumeral("12a"));
    }
}

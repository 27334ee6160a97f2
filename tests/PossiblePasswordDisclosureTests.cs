/*
 * Exercises the rule's Check on three named members and asserts its results.
 */
using CustomSecurityRule;
using Microsoft.FxCop.Sdk;
using Xunit;

public class PossiblePasswordDisclosureTests
{
    [Fact]
    public void FlagsOnlyFieldsNamedLikePasswords()
    {
        var rule = new PossiblePasswordDisclosure();
        Assert.Contains("'userPassword'", Assert.Single(rule.Check(new Field { Name = new("userPassword") })).Resolution);
        Assert.Null(rule.Check(new Field { Name = new("userName") }));
        // A non-field member gives null even when its name contains Password.
        Assert.Null(rule.Check(new Member { Name = new("GetPassword") }));
    }
}

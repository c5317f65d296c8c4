/*
 * Checks values the module sets at startup: the turn angles derived from pi, and the
 * error-category references.
 */
using Xunit;
using static Module1;

public unsafe class GlobalsTests
{
    [Fact]
    public void ModuleStartSetsCategoriesAndDerivedValues()
    {
        Assert.Equal(new[] { pi / 4, pi / 2, pi, pi * 1.5f, two_pi }, new[] { eighth_turn, quarter_turn, half_turn, three_quarter_turn, full_turn });
        // The generic, posix and errno references all point at the generic category, while the
        // system reference is a separate object.
        Assert.True(generic_category() == generic_category_reference && generic_category() == posix_category_reference && generic_category() == errno_category_reference);
        Assert.True(system_category() == system_category_reference && system_category_reference != generic_category_reference);
    }
}

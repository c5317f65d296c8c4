using Xunit;
using static Module1;

public unsafe class GlobalsTests
{
    [Fact]
    public void ModuleStartSetsCategoriesAndDerivedValues()
    {
        Assert.Equal(new[] { epv / 4, epv / 2, epv, epv * 1.5f, epu }, new[] { eog, epp, dtr, duv, dsd });
        Assert.True(generic_category() == drr && generic_category() == dpy && generic_category() == eid);
        Assert.True(system_category() == dtc && dtc != drr);
    }
}

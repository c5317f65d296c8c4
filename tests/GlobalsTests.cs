using Xunit;
using static Module1;

public unsafe class GlobalsTests
{
    [Fact]
    public void ModuleStartSetsCategoriesAndDerivedValues()
    {
        Assert.Equal(new[] { epv / 4, epv / 2, epv, epv * 1.5f, epu }, new[] { eog, epp, dtr, duv, dsd });
        Assert.True(srq() == drr && srq() == dpy && srq() == eid);
        Assert.True(srl() == dtc && dtc != drr);
    }
}

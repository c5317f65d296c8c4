// The module's globals (error categories, the steps of a half turn) and the static constructor
// that runs the module's initialisers once, before any function of Module1 is used.
using System;

internal partial class Module1
{
    /// <summary>drr, dpy and eid hold the generic error category, dtc the system one.</summary>
    internal static unsafe boost.system.error_category* drr;
    internal static unsafe boost.system.error_category* dpy;
    internal static unsafe boost.system.error_category* eid;
    internal static unsafe boost.system.error_category* dtc;

    /// <summary>The base constants: pi and two pi. Field initialisers run before the static constructor.</summary>
    internal static float epv = (float)Math.PI;
    internal static float epu = (float)(2.0 * Math.PI);

    /// <summary>A quarter, a half, one and one and a half of epv, and epu.</summary>
    internal static float eog;
    internal static float epp;
    internal static float dtr;
    internal static float duv;
    internal static float dsd;

    /// <summary>Runs the initialisers in the order of src/Module1.cs.</summary>
    static Module1()
    {
        odi();
        odj();
        odk();
        odl();
        odu();
        odv();
        odw();
        odx();
        ody();
    }
}

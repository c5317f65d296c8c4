// The module's globals (error categories, pi and the turns derived from it) and the static
// constructor that runs the module's initialisers once, before any function of Module1 is used.
using System;

internal partial class Module1
{
    /// <summary>The first three hold the generic error category, the last the system one.</summary>
    internal static unsafe boost.system.error_category* generic_category_reference;
    internal static unsafe boost.system.error_category* posix_category_reference;
    internal static unsafe boost.system.error_category* errno_category_reference;
    internal static unsafe boost.system.error_category* system_category_reference;

    /// <summary>The base constants: pi and two pi. Field initialisers run before the static constructor.</summary>
    internal static float pi = (float)Math.PI;
    internal static float two_pi = (float)(2.0 * Math.PI);

    /// <summary>A quarter, a half, one and one and a half of pi, and two_pi.</summary>
    internal static float eighth_turn;
    internal static float quarter_turn;
    internal static float half_turn;
    internal static float three_quarter_turn;
    internal static float full_turn;

    /// <summary>Runs the initialisers in the order of src/Module1.cs.</summary>
    static Module1()
    {
        generic_category_reference_initialize();
        posix_category_reference_initialize();
        errno_category_reference_initialize();
        system_category_reference_initialize();
        eighth_turn_initialize();
        quarter_turn_initialize();
        half_turn_initialize();
        three_quarter_turn_initialize();
        full_turn_initialize();
    }
}

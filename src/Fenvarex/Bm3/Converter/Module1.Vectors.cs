// The four-value vector4d constructor, beside the one-argument overload that calls it.
using static Module1;

namespace Fenvarex.Bm3.Converter
{
    internal partial class Module1
    {
        /// <summary>
        /// Stores x, y, z and w as four consecutive floats, as color_construct does for a colour,
        /// and returns a.
        /// </summary>
        internal unsafe static ml.vector4d* vector4d_construct(ml.vector4d* a, float x, float y, float z, float w)
        {
            color_construct((ml.color*)a, x, y, z, w);
            return a;
        }
    }
}

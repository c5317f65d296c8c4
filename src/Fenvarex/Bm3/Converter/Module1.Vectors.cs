// The four-value vector4d constructor, beside the one-argument overload that calls it.
namespace Fenvarex.Bm3.Converter
{
    internal partial class Module1
    {
        /// <summary>
        /// Stores x, y, z and w as four consecutive floats and returns a for chaining.
        /// </summary>
        internal unsafe static ml.vector4d* vector4d_construct(ml.vector4d* a, float x, float y, float z, float w)
        {
            float* fields = (float*)a;
            fields[0] = x;
            fields[1] = y;
            fields[2] = z;
            fields[3] = w;
            return a;
        }
    }
}

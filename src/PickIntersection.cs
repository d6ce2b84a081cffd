/*
 * Plain record of one pick hit: face, barycentric weights, distance, texture coordinates and a
 * backface flag.
 */
namespace ClrWrapperLib
{
    public class PickIntersection
    {
        public uint face;
        public double barycentric1;
        public double barycentric2;
        public double distance;
        public double texture_u;
        public double texture_v;
        public bool backface;
    }
}

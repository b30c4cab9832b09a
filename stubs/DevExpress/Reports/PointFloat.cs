// Part of the DevExpress stand-in (reports part): DevExpress.Utils.PointFloat, the location of a
// report control in report units, as the report designers set it.
using System.Drawing;

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }

        public float X { get; set; }
        public float Y { get; set; }

        public PointF ToPointF() { return new PointF(X, Y); }

        public override string ToString() { return "{X=" + X + ", Y=" + Y + "}"; }
    }
}

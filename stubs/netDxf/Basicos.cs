// Stand-in for the netDxf library: vectors, colours and layers, as Reflex calls them.
namespace netDxf
{
    public struct Vector2
    {
        public double X { get; set; }
        public double Y { get; set; }

        public Vector2(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    public struct Vector3
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    /// <summary>
    /// A colour by its AutoCAD Color Index.
    /// </summary>
    public class AciColor
    {
        public short Index { get; }

        /// <summary>
        /// Takes any index, whereas netDxf's AciColor throws outside 1 to 255.
        /// </summary>
        public AciColor(short index)
        {
            Index = index;
        }

        public static AciColor Red => new AciColor(1);
        public static AciColor Green => new AciColor(3);
        public static AciColor Cyan => new AciColor(4);
        public static AciColor Magenta => new AciColor(6);
        public static AciColor DarkGray => new AciColor(8);
    }
}

namespace netDxf.Tables
{
    public class Layer
    {
        public string Name { get; }
        public AciColor Color { get; set; } = new AciColor(7);

        public Layer(string name)
        {
            Name = name;
        }
    }
}

namespace Core
{
    /// <summary>
    /// The six rpm steps of a torque test. X holds the torque and Y the rpm of each step, and all
    /// start at 0. PointN is the pair handed to the plot as [rpm, torque], that is
    /// { PointNY, PointNX }, built anew on each read.
    /// </summary>
    internal class MeasurementPoints
    {
        public double Point1X { get; set; }
        public double Point1Y { get; set; }
        public double Point2X { get; set; }
        public double Point2Y { get; set; }
        public double Point3X { get; set; }
        public double Point3Y { get; set; }
        public double Point4X { get; set; }
        public double Point4Y { get; set; }
        public double Point5X { get; set; }
        public double Point5Y { get; set; }
        public double Point6X { get; set; }
        public double Point6Y { get; set; }

        public double[] Point1 { get { return new double[] { Point1Y, Point1X }; } }
        public double[] Point2 { get { return new double[] { Point2Y, Point2X }; } }
        public double[] Point3 { get { return new double[] { Point3Y, Point3X }; } }
        public double[] Point4 { get { return new double[] { Point4Y, Point4X }; } }
        public double[] Point5 { get { return new double[] { Point5Y, Point5X }; } }
        public double[] Point6 { get { return new double[] { Point6Y, Point6X }; } }
    }
}

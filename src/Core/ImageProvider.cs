using System.Drawing;

namespace Core
{
    /// <summary>
    /// The data lamps of the torque screens: idle, and active while readings arrive. The art is
    /// not part of this source, so each lamp is a blank bitmap of its PictureBox's size, told
    /// apart by a plain fill. Each member hands out one cached instance, since the callers compare
    /// images by reference.
    /// </summary>
    internal static class ImageProvider
    {
        private static readonly Image idleIndicator = Blank(32, 30, Color.Gray);
        private static readonly Image dataIndicator = Blank(32, 30, Color.LimeGreen);
        private static readonly Image lampIdle = Blank(40, 37, Color.Gray);
        private static readonly Image lampActive = Blank(40, 37, Color.LimeGreen);

        /// <summary>TorqueGenerico's lamp (32x30).</summary>
        public static Image IdleIndicator { get { return idleIndicator; } }
        public static Image DataIndicator { get { return dataIndicator; } }

        /// <summary>TorqueComparativo's lamp (40x37).</summary>
        public static Image LampIdle() { return lampIdle; }
        public static Image LampActive() { return lampActive; }

        private static Image Blank(int width, int height, Color fill)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(fill);
            return bitmap;
        }
    }
}

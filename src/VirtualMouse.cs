namespace MoveMouse
{
    using System.Drawing;
    using System.Windows.Forms;

    public static class VirtualMouse
    {
        public static Point GetCursorPosition()
        {
            return Cursor.Position;
        }

        // Takes absolute normalized coordinates: (0, 0) is the primary screen's top-left corner,
        // 65535 its far edge.
        public static void MoveTo(int x, int y)
        {
            var bounds = Screen.PrimaryScreen.Bounds;
            Cursor.Position = new Point(
                bounds.X + (int)((long)x * bounds.Width / ushort.MaxValue),
                bounds.Y + (int)((long)y * bounds.Height / ushort.MaxValue));
        }
    }
}

/*
 * Shows the form as a drawer that slides out from under the bottom edge of its Owner and back.
 * OpenDrawer parks it just above the owner's bottom edge, fully clipped, and timerOpen then moves
 * it down 2 pixels per tick. Each tick re-clips the outline so only the part below the owner's
 * bottom shows. CloseDrawer runs the same steps upward and hides the form at the end. Owner must
 * be set before either call.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Weldavo
{
    public partial class FormTimeTable : Form
    {
        /// <summary>
        /// Outline in client coordinates of the 753 by 51 client area set in the designer.
        /// </summary>
        private readonly Point[] regionPoints = { new Point(0, 5), new Point(0, 47), new Point(1, 48), new Point(2, 49), new Point(3, 50), new Point(12, 50), new Point(13, 49), new Point(14, 50), new Point(15, 51), new Point(736, 51), new Point(737, 50), new Point(749, 50), new Point(750, 49), new Point(751, 48), new Point(752, 47), new Point(753, 46), new Point(753, 6), new Point(752, 5), new Point(751, 4), new Point(750, 3), new Point(738, 3), new Point(737, 2), new Point(737, 0), new Point(14, 0), new Point(14, 2), new Point(13, 3), new Point(2, 3), new Point(1, 4) };
        public FormTimeTable()
        {
            InitializeComponent();
        }

        private Region createRegion(Point[] points)
        {
            // The region keeps its own copy of the outline, so the path goes at once.
            using (var path = new GraphicsPath())
            {
                path .AddPolygon(points);
                return new Region(path);
            }
        }

        public void OpenDrawer()
        {
            // Width is larger than the form's 51-pixel height, so this excludes every row and the
            // form appears with nothing visible.
            excludeRegion(this.Width);
            Location = new Point(locationX(), startLocationY());
            timerClose.Stop();
            timerOpen.Start();
            this.Show();
        }

        public void CloseDrawer()
        {
            timerOpen.Stop();
            timerClose.Start();
        }

        private int ownerBottom()
        {
            return Owner.Location.Y + Owner.Height;
        }

        private int startLocationY()
        {
            return Owner.Location.Y + Owner.Height - this.Height;
        }

        private int locationX()
        {
            return Owner.Location.X + 3 + 28;
        }

        private void excludeRegion(int height)
        {
            Region region = this.createRegion(regionPoints);
            region.Exclude(new Rectangle(0, 0, this.Width, height));
            this.Region = region;
        }

        private void timerOpen_Tick(object sender, EventArgs e)
        {
            // Example: owner bottom 500 and form height 51 start the form at 449. The first tick
            // moves it to 451 with 49 top rows clipped, and the clamp stops it at 500 with none
            // clipped.
            int y = Location.Y + 2;
            if (y > ownerBottom())
            {
                y = ownerBottom();
                this.timerOpen.Stop();
            }
            Location = new Point(locationX(), y);
            excludeRegion(ownerBottom() - y);
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            int y = Location.Y - 2;
            if (y < this.startLocationY())
            {
                y = this.startLocationY();
                this.timerClose.Stop();
                this.Hide();
            }
            excludeRegion(ownerBottom() - y);
            Location = new Point(locationX(), y);
        }
    }
}

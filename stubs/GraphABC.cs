// Stand-in for PascalABC.NET's unit GraphABC: the one window (a Windows Forms form) that the game draws in,
// with only the members that o_lucky.cs calls. Its ABC objects are drawn over the background in the order made.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ABCObjects;

namespace GraphABC
{
    public class GraphABCWindow : Form
    {
        public readonly List<ObjectABC> Objects = new List<ObjectABC>();

        public GraphABCWindow()
        {
            DoubleBuffered = true;
        }

        public string Title
        {
            set { Text = value; }
        }

        public bool IsFixedSize
        {
            set
            {
                FormBorderStyle = value ? FormBorderStyle.FixedSingle : FormBorderStyle.Sizable;
                MaximizeBox = !value;
            }
        }

        public Point Center()
        {
            return new Point(ClientSize.Width / 2, ClientSize.Height / 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            foreach (var o in Objects.Where(o => o.Visible))
                o.Draw(e.Graphics);
        }

        // Only the topmost button under the mouse gets the click, visible or not.
        protected override void OnMouseClick(MouseEventArgs e)
        {
            var button = Objects.LastOrDefault(o => o is ABCButtons.ButtonABC && o.Bounds.Contains(e.Location)) as ABCButtons.ButtonABC;
            if (button != null && button.OnClick != null)
                button.OnClick();
            Invalidate();
        }
    }

    public static class GraphABC
    {
        public static readonly Color clMoneyGreen = Color.FromArgb(192, 220, 192);
        static GraphABCWindow window;

        public static GraphABCWindow Window()
        {
            if (window == null || window.IsDisposed)
                window = new GraphABCWindow();
            return window;
        }

        // "data\\fon.jpg": a path beside the program, the backslash standing for the folder separator.
        public static string FullPath(string file)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file.Replace('\\', Path.DirectorySeparatorChar));
        }

        public static void LoadWindow(string file)
        {
            Window().BackgroundImage = Image.FromFile(FullPath(file));
        }

        public static void ClearWindow(Color color)
        {
            Window().BackgroundImage = null;
            Window().BackColor = color;
        }

        public static void SetWindowSize(int width, int height)
        {
            Window().ClientSize = new Size(width, height);
        }

        public static void CloseWindow()
        {
            Window().Close();
        }
    }
}

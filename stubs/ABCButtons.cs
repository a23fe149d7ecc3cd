// Stand-in for PascalABC.NET's unit ABCButtons: a button drawn on the GraphABC window, with only the members
// that o_lucky.cs calls. The window calls its OnClick when it is the topmost button under the mouse.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using ABCObjects;

namespace ABCButtons
{
    public class ButtonABC : ObjectABC
    {
        public Action OnClick;

        public ButtonABC(int x, int y, int width, int height, string text, Color color) : base(x, y, width, height, text, color) { }

        public override void Draw(Graphics g)
        {
            var shape = new GraphicsPath();
            shape.AddRectangle(Bounds);
            DrawBox(g, shape, 0.6);
        }
    }
}

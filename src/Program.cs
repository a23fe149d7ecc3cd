using System;
using System.Windows.Forms;

namespace o_lucky
{
    public static class Program
    {
        // The start: builds the main menu, then runs the window until «Выход» closes it.
        [STAThread]
        public static void Main()
        {
            // Builds the menu objects first, so the window already holds them when the message
            // loop starts.
            o_lucky.Run();
            Application.Run(GraphABC.GraphABC.Window());
        }
    }
}

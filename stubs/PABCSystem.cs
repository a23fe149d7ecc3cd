// Stand-in for PascalABC.NET's unit PABCSystem, with only the members that o_lucky.cs calls.
using System.Threading;
using System.Windows.Forms;

namespace PABCSystem
{
    public static class PABCSystem
    {
        static readonly System.Random random = new System.Random();

        // A random integer from 0 to n - 1.
        public static int Random(int n)
        {
            return random.Next(n);
        }

        // Shows what was drawn so far, then pauses the program.
        public static void Sleep(int ms)
        {
            Application.DoEvents();
            Thread.Sleep(ms);
        }
    }
}

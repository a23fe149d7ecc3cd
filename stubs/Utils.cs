// Stand-in for PascalABC.NET's unit Utils, with only the member that o_lucky.cs calls.
using System.Windows.Forms;

namespace Utils
{
    public static class Utils
    {
        // The text in a modal message box with OK; returns when it is closed.
        public static void ShowMessage(string text)
        {
            MessageBox.Show(text);
        }
    }
}

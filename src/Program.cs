using System;
using System.Windows.Forms;

namespace ElvaLin
{
    static class Program
    {
        /// <summary>
        /// ElvaLin.exe [/auto] [nl|en|de|it|pl]. Without /auto the start is made by the user; /auto is
        /// the automatic start, at logon or from a product. The other argument is the language.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool userStartup = true;
            String language = String.Empty;
            foreach (String arg in args)
            {
                if (arg == "/auto")
                    userStartup = false;
                else
                    language = arg;
            }

            Application.EnableVisualStyles();
            Application.Run(new Form_DFUpdate(userStartup, language));
        }
    }
}

/*
 * Loads the XML file named by the first argument into a docked tree view with tooltips and shows
 * it in a window, or prints an error and exits with 1.
 */
using System;
using System.Windows.Forms;

namespace TreeExXML
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            TreeView treeview = new TreeView { Dock = DockStyle.Fill, ShowNodeToolTips = true };
            // Any nonzero result from XMLToTree ends the program before a form is created.
            if (new TreeExXMLCls().XMLToTree(args[0], treeview) != 0)
            {
                Console.Error.WriteLine("No Sinumerik element in " + args[0]);
                return 1;
            }
            Form form = new Form();
            form.Controls.Add(treeview);
            // Blocks until the form is closed, after which 0 is returned.
            Application.Run(form);
            return 0;
        }
    }
}

using System;
using System.Windows.Forms;

namespace TreeExXML
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            TreeView treeview = new TreeView { Dock = DockStyle.Fill, ShowNodeToolTips = true };
            new TreeExXMLCls().XMLToTree(args[0], treeview);
            Form form = new Form();
            form.Controls.Add(treeview);
            Application.Run(form);
        }
    }
}

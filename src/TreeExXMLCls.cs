/*
 * Builds a WinForms tree from an XML file whose document element is Sinumerik, with one tree node
 * per element and nesting that follows the XML. XMLToTree loads the file, adds the root and
 * first-level nodes, then passes each child list to TransXML, which recurses through deeper
 * levels. The tree view and path fields are overwritten on each call.
 */
using System.Xml;
using System.Windows.Forms;



namespace TreeExXML
{
    class TreeExXMLCls
    {
        TreeView thetreeview;
        string xmlfilepath;

        //XML
        XmlDocument textdoc;


        public TreeExXMLCls()
        {
            textdoc = new XmlDocument();
            // With no resolver, Load does not fetch external resources such as DTDs that the file
            // references.
            textdoc.XmlResolver = null;
        }

        ~TreeExXMLCls()
        {
        }

        public int XMLToTree(string XMLFilePath, TreeView TheTreeView)
        {
            thetreeview = TheTreeView;
            xmlfilepath = XMLFilePath;
            // Load errors surface as exceptions. Only a missing Sinumerik element returns -1, and
            // the tree is left unchanged in that case.
            textdoc.Load(xmlfilepath);

            XmlNode xRoot = textdoc.SelectSingleNode("Sinumerik");
            if (xRoot == null)
            {
                return -1;
            }

            TreeNode RootTreeNode = new TreeNode();
            RootTreeNode.Text = "Sinumerik";
            // Nodes are appended rather than replaced, so a second call adds a second root.
            thetreeview.Nodes.Add(RootTreeNode);


            TreeNode folderTreeNode;
            XmlElement xmlEleOfChild;


            foreach (XmlNode xmlNodeOfChild in xRoot.ChildNodes)
            {
                if (xmlNodeOfChild.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                folderTreeNode = new TreeNode();
                xmlEleOfChild = (XmlElement)xmlNodeOfChild;
                // GetAttribute yields an empty string for a missing attribute. Unlike at deeper
                // levels, no Tag is set here.
                folderTreeNode.Text = xmlEleOfChild.GetAttribute("Title");
                folderTreeNode.ToolTipText = xmlEleOfChild.GetAttribute("Description");

                RootTreeNode.Nodes.Add(folderTreeNode);

                TransXML(xmlNodeOfChild.ChildNodes, folderTreeNode);
            }
            return 0;
        }

        int TransXML(XmlNodeList Xmlnodes,TreeNode parentNode)
        {
            TreeNode folderTreeNode;
            XmlElement xmlEleOfChild;
            foreach (XmlNode xmlNodeOfChild in Xmlnodes)
            {
                // Text and comment nodes are skipped.
                if (xmlNodeOfChild.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                folderTreeNode = new TreeNode();
                xmlEleOfChild = (XmlElement)xmlNodeOfChild;
                folderTreeNode.Text = xmlEleOfChild.GetAttribute("Title");
                folderTreeNode.ToolTipText = xmlEleOfChild.GetAttribute("Description");
                // Tag holds nodeClass as a string, empty if the attribute is absent.
                folderTreeNode.Tag = xmlEleOfChild.GetAttribute("nodeClass");

                parentNode.Nodes.Add(folderTreeNode);
                if(xmlNodeOfChild.ChildNodes.Count>0)
                {
                    TransXML(xmlNodeOfChild.ChildNodes, folderTreeNode);
                }
            }
            return 0;
        }

    }
}

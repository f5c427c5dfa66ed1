/*
 * Fills a tree with the domain's OUs and containers when the form loads, and records the chosen
 * LDAP path and search scope when OK is pressed. Load creates a root node for StrDomain, and
 * addChildren recurses through the directory one level at a time. Each node is stored in hOUs
 * against its LDAP path, and the OK handler reads that map, so SelectedOU and Scope are only
 * meaningful after the form closes.
 */
using Microsoft.VisualBasic;
using System;
using System.DirectoryServices;
using System.Windows.Forms;

namespace PasswordControl
{
    public partial class frmFromOU
    {
        private void addChildren(System.DirectoryServices.DirectoryEntry root, TreeNode node)
        {
            // The filter drops objects marked showInAdvancedViewOnly=TRUE and keeps only
            // organizational units and containers.
            DirectorySearcher children = new DirectorySearcher(root, "(&(!(showInAdvancedViewOnly=TRUE))(|(objectClass=OrganizationalUnit)(objectClass=container)))");
            children.PropertiesToLoad.Add("name");
            // Each search covers direct children only; the recursive call below descends one level
            // at a time until a search finds nothing.
            children.SearchScope = SearchScope.OneLevel;

            foreach (SearchResult child in children.FindAll())
            {
                TreeNode childNode = node.Nodes.Add(child.Properties["name"][0].ToString());

                // Only paths whose first component is an OU get the OU image, with or without a
                // server or domain before it; plain containers keep the folder image.
                if (child.Path.StartsWith("LDAP://OU=") | child.Path.Contains("/OU="))
                {
                    childNode.ImageIndex = 1;
                    childNode.SelectedImageIndex = 1;
                }
                else
                {
                    childNode.ImageIndex = 0;
                    childNode.SelectedImageIndex = 0;
                }
                // hOUs is keyed by node reference, so nodes with the same name still map to their
                // own paths.
                this.hOUs.Add(childNode, child.Path);
                addChildren(child.GetDirectoryEntry(), childNode);
            }
        }

        private void frmFromOU_Load(object sender, EventArgs e)
        {
            // StrDomain must be set before the form loads; it becomes both the LDAP path and the
            // root node's text.
            DirectoryEntry rootEntry = new DirectoryEntry("LDAP://" + StrDomain);
            TreeNode rootNode = new TreeNode(StrDomain);
            this.hOUs.Add(rootNode, rootEntry.Path);
            rootNode.ImageIndex = 2;
            rootNode.SelectedImageIndex = 2;
            addChildren(rootEntry, rootNode);
            TreeView1.Nodes.Add(rootNode);
            rootNode.Expand();
        }

        private void bttnCancel_Click(object sender, EventArgs e)
        {
            _selectedOU = "";
            Close();
        }

        private void bttnOK_Click(object sender, EventArgs e)
        {
            if (TreeView1.SelectedNode == null)
            {
                _selectedOU = "";
            }
            else 
            {
                if (!_canSelectDomain)
                {
                    // Nodes[0] is the domain root node added on load.
                    if (TreeView1.SelectedNode == TreeView1.Nodes[0])
                    {
                        MessageBox.Show("Please select a container below the domain root.", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                _selectedOU = this.hOUs[TreeView1.SelectedNode].ToString();
            }

            // The scope is taken from the radio buttons, and Subtree is the default.
            if (optOneLevel.Checked == true)
            {
                _scope = SearchScope.OneLevel;
            }
            else
            {
                _scope = SearchScope.Subtree;
            }

            Close();
        }
    } 
}

/*
 * Fills the about dialog from this assembly's product attribute and version, titles it with
 * Utility.CompanyName, and closes it on OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PririZo
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            Assembly assembly = typeof(About).Assembly;
            // If the assembly has no product attribute, GetCustomAttribute returns null and this
            // line throws.
            productLbl.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            versionLbl.Text = "Version " + assembly.GetName().Version;
            this.Text = "About " + Utility.CompanyName;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

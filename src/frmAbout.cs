using System;
using System.Reflection;
using System.Windows.Forms;

namespace URA_232_Programmer
{
    /// <summary>
    /// The About box: name, version, copyright and description from the assembly's attributes.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();

            Assembly ThisAssembly = Assembly.GetExecutingAssembly();

            // All three attributes must be present: GetCustomAttribute returns null for a missing
            // one, and reading its property then throws.
            lblProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(ThisAssembly, typeof(AssemblyProductAttribute))).Product;
            lblVersion.Text = "Version " + ThisAssembly.GetName().Version.ToString();
            lblCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(ThisAssembly, typeof(AssemblyCopyrightAttribute))).Copyright;
            lblDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(ThisAssembly, typeof(AssemblyDescriptionAttribute))).Description;
            this.Text = "About " + lblProductName.Text;
        }
    }
}

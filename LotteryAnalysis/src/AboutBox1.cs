using System;
using System.Reflection;
using System.Windows.Forms;

namespace LotteryAnalysis
{
    /// <summary>
    /// Shows the program's name, version, copyright and description, as the assembly's
    /// attributes give them.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            // This must run first, because it creates the labels and the text box that the
            // following lines write to.
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = GetAttribute<AssemblyProductAttribute>(assembly).Product;
            this.Text = String.Format("About {0}", product);
            this.labelProductName.Text = product;
            this.labelVersion.Text = String.Format("Version {0}", assembly.GetName().Version);
            this.labelCopyright.Text = GetAttribute<AssemblyCopyrightAttribute>(assembly).Copyright;
            this.textBoxDescription.Text = GetAttribute<AssemblyDescriptionAttribute>(assembly).Description;
        }

        private static T GetAttribute<T>(Assembly assembly) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(assembly, typeof(T));
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

namespace FindLongFiles
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Find Long Files About form class
    /// </summary>
    public partial class formAbout : Form
    {
        #region constructors

        /// <summary>
        /// About form constructor
        /// </summary>
        public formAbout()
        {
            InitializeComponent();
        }

        #endregion

        #region control event handling methods

        private void formAbout_Load(object sender, EventArgs e)
        {
            this.labelProductName.Text = Application.ProductName;
            this.labelVersion.Text = "Version " + Application.ProductVersion;
        }

        #endregion
    }
}

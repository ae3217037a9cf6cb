namespace LameMP3Converter
{
    public partial class Form_Info : Form
    {
        /// <summary>
        /// The whole help text; the caller sets it after the constructor has run, so it is shown
        /// when the form loads.
        /// </summary>
        public string content = "";

        public Form_Info()
        {
            InitializeComponent();
        }

        private void FormInfo_Load(object sender, EventArgs e)
        {
            textBox_Info_Content.Text = content;
        }
    }
}

/*
 * Main window logic: each button sends the input box text to one shared ZHConvertor, true for
 * simplified and false for traditional, and shows the result below.
 */
using System;
using System.Windows.Forms;

namespace TraditionalAndSimplifiedChineseConvertor
{
    public partial class Form1 : Form
    {
        private ZHConvertor convertor = new ZHConvertor();

        public Form1()
        {
            InitializeComponent();
        }

        private void buttonToSimp_Click(object sender, EventArgs e)
        {
            textBoxResult.Text = convertor.convert(textBoxIniString.Text, true);
        }

        private void buttonToTrad_Click(object sender, EventArgs e)
        {
            textBoxResult.Text = convertor.convert(textBoxIniString.Text, false);
        }
    }
}

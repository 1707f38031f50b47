using System.Collections.Concurrent;
using System.Windows.Forms;

namespace TraditionalAndSimplifiedChineseConvertor
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}

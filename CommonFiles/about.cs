using System.Windows.Forms;

namespace CommonFiles
{
    /// <summary>The about box; the host sets lblTitle to its product's name.</summary>
    public partial class about : Form
    {
        public about()
        {
            InitializeComponent();
        }
    }
}

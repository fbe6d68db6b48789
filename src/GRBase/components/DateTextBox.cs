using System.Windows.Forms;

namespace GRBase.components
{
    /// <summary>Campo de data: o texto em dd/MM/yyyy.</summary>
    public class DateTextBox : UserControl
    {
        public TextBox TextBox { get; } = new TextBox { Dock = DockStyle.Fill, MaxLength = 10 };

        public DateTextBox()
        {
            Height = 21;
            Controls.Add(TextBox);
        }
    }
}

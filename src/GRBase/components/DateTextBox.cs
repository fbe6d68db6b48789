using System;
using System.Globalization;
using System.Windows.Forms;
using Infra.TypeExtension;

namespace GRBase.components
{
    /// <summary>Campo de data: o texto em dd/MM/yyyy e um botão que abre o calendário.</summary>
    public class DateTextBox : UserControl
    {
        private readonly Button btCalendario = new Button { Dock = DockStyle.Right, Width = 22, Text = "…", TabStop = false };
        private readonly MonthCalendar calendario = new MonthCalendar { MaxSelectionCount = 1 };
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown();

        public TextBox TextBox { get; } = new TextBox { Dock = DockStyle.Fill, MaxLength = 10 };

        public DateTextBox()
        {
            Height = 21;
            Controls.Add(TextBox);
            Controls.Add(btCalendario);
            dropDown.Items.Add(new ToolStripControlHost(calendario));
            btCalendario.Click += (s, e) => abreCalendario();
            calendario.DateSelected += (s, e) =>
            {
                TextBox.Text = e.Start.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                dropDown.Close();
                TextBox.Focus();
            };
            TextBox.Leave += (s, e) => formata();
        }

        private void abreCalendario()
        {
            var data = TextBox.Text.FormatAndParse();
            calendario.SetDate(data == DateTime.MinValue ? DateTime.Today : data);
            dropDown.Show(this, 0, Height);
        }

        /// <summary>Completa a data digitada em parte (só o dia, ou dia e mês).</summary>
        private void formata()
        {
            var data = TextBox.Text.FormatAndParse();
            if (data != DateTime.MinValue)
                TextBox.Text = data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }
    }
}

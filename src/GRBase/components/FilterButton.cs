using System;
using System.Drawing;
using System.Windows.Forms;

namespace GRBase.components
{
    /// <summary>
    /// Um filtro aplicado, mostrado como etiqueta: o texto (o que o filtro seleciona; clicado, abre a seleção)
    /// e um ícone de fechar (clicado, tira o filtro). As telas ligam o texto do filtro a <see cref="Text"/>.
    /// </summary>
    public class FilterButton : UserControl
    {
        public delegate void TextClickHandler(object sender, EventArgs e);
        public delegate void CloseIconClickHandler(object sender, EventArgs e);

        public event TextClickHandler TextClick;
        public event CloseIconClickHandler CloseIconClick;

        /// <summary>O rótulo com o texto do filtro (esconde Control.Text: as telas fazem Text.DataBindings.Add("Text", ...)).</summary>
        public new Label Text { get; } = new Label { AutoSize = true, Cursor = Cursors.Hand };

        public Label CloseIcon { get; } = new Label { AutoSize = false, Size = new Size(18, 20), Text = "×", TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };

        /// <summary>Do contorno ao texto e ao ícone; o contorno fica a 2 pixels da borda, separando os filtros vizinhos.</summary>
        private const int margem = 8;
        private static readonly Color corDeFundo = Color.FromArgb(225, 234, 246);

        public FilterButton()
        {
            Text.BackColor = CloseIcon.BackColor = corDeFundo;
            Padding = new Padding(margem, 0, margem, 0);
            Height = 30;
            CloseIcon.Font = new Font(Font.FontFamily, Font.Size + 1);
            Controls.Add(Text);
            Controls.Add(CloseIcon);

            Text.Click += (s, e) => TextClick?.Invoke(this, e);
            CloseIcon.Click += (s, e) => CloseIconClick?.Invoke(this, e);
            Text.TextChanged += (s, e) => ajustaTamanho();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var texto = Text.GetPreferredSize(Size.Empty);
            return new Size(margem + texto.Width + 2 + CloseIcon.Width + margem, Math.Max(Height, 24));
        }

        /// <summary>Com AutoSize, acompanha o texto (o layout do Mono não pergunta de novo o tamanho do controle).</summary>
        private void ajustaTamanho()
        {
            if (AutoSize)
                Size = GetPreferredSize(Size.Empty);
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var texto = Text.GetPreferredSize(Size.Empty);
            Text.Location = new Point(margem, (Height - texto.Height) / 2);
            CloseIcon.Location = new Point(Width - margem - CloseIcon.Width, (Height - CloseIcon.Height) / 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var fundo = new SolidBrush(corDeFundo))
                e.Graphics.FillRectangle(fundo, 2, 2, Width - 5, Height - 5);
            using (var caneta = new Pen(Color.SteelBlue))
                e.Graphics.DrawRectangle(caneta, 2, 2, Width - 5, Height - 5);
        }
    }
}

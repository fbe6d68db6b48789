/*
 * Filters keystrokes so that only digits, control keys and, when their property allows, the
 * current culture's decimal separator, group separator, negative sign or a space reach the text.
 * Rejected keys are marked handled and never typed.
 */
using System.Globalization;
using System.Windows.Forms;

namespace GRBase.components
{
    /// <summary>Caixa de texto que só aceita números, com as casas decimais, o sinal e os separadores permitidos.</summary>
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// Zero refuses the decimal separator entirely.
        /// </summary>
        public int AllowedDecimalPlaces { get; set; }
        public bool AllowGroupSeparator { get; set; }
        public bool AllowNegative { get; set; }
        public bool AllowSpace { get; set; }
        public string CustomFormat { get; set; }

        public NumericTextBox()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            var formato = CultureInfo.CurrentCulture.NumberFormat;
            var tecla = e.KeyChar.ToString();
            var separador = Text.IndexOf(formato.NumberDecimalSeparator, System.StringComparison.Ordinal);
            // um dígito depois do separador decimal só enquanto não passar das casas permitidas
            var casasDecimais = separador < 0 || SelectionStart <= separador ? -1 : Text.Length - separador - formato.NumberDecimalSeparator.Length;
            // A digit passes when a selection will be replaced or the decimals stay under the
            // limit: "12,34" with two places allowed gives 5-2-1=2, so a third decimal digit is
            // refused. The minus sign is accepted only at position 0.
            var aceita = (char.IsDigit(e.KeyChar) && (SelectionLength > 0 || casasDecimais < AllowedDecimalPlaces))
                || char.IsControl(e.KeyChar)
                || (AllowedDecimalPlaces > 0 && tecla == formato.NumberDecimalSeparator && !Text.Contains(tecla))
                || (AllowGroupSeparator && tecla == formato.NumberGroupSeparator)
                || (AllowNegative && tecla == formato.NegativeSign && SelectionStart == 0)
                || (AllowSpace && e.KeyChar == ' ');
            e.Handled = !aceita;
        }
    }
}

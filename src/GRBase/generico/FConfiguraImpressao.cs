namespace GRBase.generico
{
    /// <summary>Escolha do papel e da orientação antes de gerar a impressão em PDF.</summary>
    public partial class FConfiguraImpressao : GenericFormModal
    {
        public FConfiguraImpressao()
        {
            InitializeComponent();
            cbPapel.SelectedIndex = 0;
            cbOrientacao.SelectedIndex = 0;
        }
    }
}

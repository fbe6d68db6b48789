using Facilities.classes;
using GRBase.generico;
using System;
using System.Windows.Forms;

using RenleLia.ViewModels;

namespace RenleLia.Views
{
    /// <summary>
    /// 
    /// Formuário que exibe os custos de um animal.
    /// 
    /// 
    /// </summary>

    public partial class CustosDeAnimalView : GenericFormChild
    {

        #region Atributos

        /// <summary>
        /// 
        /// O <c>ViewModel</c> correspondente a esta <c>View</c>.
        /// 
        /// </summary>
      
        private readonly CustosDeAnimalViewModel viewModel;

        #endregion

        #region Construtores
        
        /// <summary>
        /// 
        /// Inicializa e configura esta janela do aplicativo.
        /// 
        /// </summary>

        public CustosDeAnimalView(int idAnimal)
        {
            
            InitializeComponent();

            // viewModel must be assigned before Load fires, because Load reads it.
            viewModel = new CustosDeAnimalViewModel(this, idAnimal);

        }

        #endregion

        #region Métodos públicos

        /// <summary>
        /// 
        /// OBSERVAÇÃO: esse método é chamado no evento <c>Load</c>. Esse deve exibir os dados nos componentes da
        /// interface, isto é, deve preenchê-la.
        /// 
        /// </summary>

        public override void AtribuiDataSources()
        {

            // Grid com os itens do resultado da consulta.
            
            gridItens.DataSource = viewModel.Itens;
            
        }

        /// <summary>
        /// 
        /// Faz a interface do usuário 'observar' alterações que ocorrerem em atributos do ViewModel. Cada vez que uma
        /// alteração ocorrer em alguma das 'variáveis observadas', o componente da interface automaticamente atualiza
        /// o que for necessário para exibição na tela.
        /// 
        /// </summary>
        
        public override void AtribuiDataBindings()
        {

            // nameof keeps the property names in step with the ViewModel, but "Text" is an
            // unchecked string.
            tbCodigoDoAnimal.DataBindings.Add("Text", viewModel, nameof(viewModel.CodigoDoAnimal));
            tbCategoriaDoAnimal.DataBindings.Add("Text", viewModel, nameof(viewModel.CategoriaDoAnimal));
            tbRacaDoAnimal.DataBindings.Add("Text", viewModel, nameof(viewModel.RacaDoAnimal));
            tbProcedenciaDoAnimal.DataBindings.Add("Text", viewModel, nameof(viewModel.ProcedenciaDoAnimal));

        }
        
        #endregion

        #region Eventos da janela

        private void custosDeAnimalView_Load(object sender, EventArgs e)
        {

            // Column preferences and header wrapping run before the data source is set, so the
            // columns are configured before they are filled.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, gridItens.Columns);
            DataGridFacilities.WrapColumnHeaders(gridItens);

            AtribuiDataSources();
            // Bindings are added here, not in the constructor, and rely on viewModel already
            // existing. Adding them a second time would duplicate the Text bindings.
            AtribuiDataBindings();

        }

        private void custosDeAnimalView_Shown(object sender, EventArgs e)
        {
            // Selection is cleared in Shown rather than Load because the grid selects its first
            // cell once it becomes visible, which would undo a clear done earlier.
            gridItens.ClearSelection();
        }

        #endregion

        #region Controle dos atalhos de teclado

        private void custosDeAnimalView_KeyDown(object sender, KeyEventArgs e)
        {
            
            switch (e.KeyCode)
            {

                // Atualizar formulário.
                case Keys.F5:
                    viewModel.Atualiza();
                    break;
                
                // Exportar dados.
                case Keys.F6:
                    // F5, F6 and F7 only reach this handler because the designer sets KeyPreview
                    // to true. The button handlers get null EventArgs and do not read them.
                    btExportarParaExcel_Click(btExcel, null);
                    break;

                // Visualizar impressão.
                case Keys.F7:
                    btVisualizarImpressao_Click(btImprimir, null);
                    break;

                // Fechamento.
                case Keys.Escape: // ESCAPE.
                    Close();
                    break;

            }
        }

        #endregion

        #region Controle da toolbar superior

        private void btAtualizar_Click(object sender, EventArgs e)
        {            
            viewModel.Atualiza();
        }

        private void btExportarParaExcel_Click(object sender, EventArgs e)
        {

            try
            {

                showWaitCursor();

                ExcelUtility.XlsViewer.View(gridItens, Presentation.Infra.Context.Context.NomeDoAplicativo, Text,
                    viewModel.DescricoesDosFiltros);

            }
            catch (Exception erro)
            {
                showMessage(erro);
            }
            finally
            {
                showDefaultCursor();
            }

        }

        private void btVisualizarImpressao_Click(object sender, EventArgs e)
        {

            try
            {

                using var dialogo = new FConfiguraImpressao();
                
                var resultado = dialogo.ShowDialog();

                // Cancelling returns inside the try block, so the finally block still resets the
                // cursor.
                if (resultado != DialogResult.OK) { return; }

                showWaitCursor();

                var papelSelecionado = dialogo.cbPapel.SelectedIndex;
                // Only the exact text "Paisagem" selects landscape. Any other text gives portrait.
                var orientacaoPaisagem = dialogo.cbOrientacao.Text == @"Paisagem";

                var arquivoGerado = PdfUtility.PdfBuilder.Build
                (papelSelecionado, gridItens, Text, viewModel.DescricoesDosFiltros,
                    Presentation.Infra.Context.Context.NomeDoAplicativo, orientacaoPaisagem);
                
                PdfUtility.PdfViewer.View(FileWriter.Write(arquivoGerado));

            }
            catch (Exception erro)
            {
                showMessage(erro);
            }
            finally
            {
                showDefaultCursor();
            }
            
        }

        #endregion

        private void gridItens_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

            // The last grid row is drawn bold. Header cells have RowIndex -1, so with no rows
            // (RowCount 0) the header row is the one that turns bold.
            if (e.RowIndex == gridItens.RowCount - 1)
            {
                e.CellStyle.Font = Fontes.Bold;
            }

        }
    }

}

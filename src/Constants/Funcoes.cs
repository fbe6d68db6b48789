/*
 * Numbers the herd-movement animal and lot operations that are subject to permission checks.
 */
namespace Constants
{
    /// <summary>As funções do sistema sujeitas a permissão.</summary>
    public enum Funcoes
    {
        /// <summary>
        /// Explicit values tie each member to its code, whatever the declaration order.
        /// </summary>
        InclusãoDeAnimalDentroDoMovimentoDeRebanho = 1321,
        AlteraçãoDeAnimalDentroDoMovimentoDeRebanho = 1322,
        ExclusaoDeAnimalDentroDoMovimentoDeRebanho = 1323,
        ImportacaoDeAnimaisDoExcelDentroDoMovimentoDeRebanho = 1324,
        CadastroSimplificadoDeLotesDentroDoMovimentoDeRebanho = 1325,
        AlteracaoSimplificadaDeLotesDentroDoMovimentoDeRebanho = 1326
    }
}

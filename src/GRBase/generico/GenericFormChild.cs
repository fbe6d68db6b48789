namespace GRBase.generico
{
    /// <summary>Tela aberta como filha da janela principal.</summary>
    public class GenericFormChild : GenericForm
    {
    }
}

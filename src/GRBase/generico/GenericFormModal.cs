namespace GRBase.generico
{
    /// <summary>Tela aberta como diálogo.</summary>
    public class GenericFormModal : GenericForm
    {
    }
}

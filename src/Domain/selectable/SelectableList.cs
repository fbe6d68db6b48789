using System.Collections.Generic;

namespace Domain.selectable
{
    /// <summary>Os valores de uma coluna que o usuário marca no auto-filtro das telas: os desmarcados saem da lista.</summary>
    public class SelectableList : List<SelectableList.Item>
    {
        public class Item
        {
            public string Valor { get; set; }
            public bool IsSelecionado { get; set; } = true;

            public override string ToString() => string.IsNullOrEmpty(Valor) ? "(vazio)" : Valor;
        }
    }
}

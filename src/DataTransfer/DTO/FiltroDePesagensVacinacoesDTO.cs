/*
 * Holds the weighing/vaccination list filter, with one flag per criterion. Clona and Copia copy it
 * deeply, so an edited copy does not change the original.
 */
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>O filtro da lista de pesagens/vacinações; guardado nas preferências do usuário em JSON.</summary>
    public class FiltroDePesagensVacinacoesDTO
    {
        /// <summary>Vazia com o filtro ligado: todos os locais.</summary>
        public List<int> IdsLocaisDePecuaria { get; set; } = new List<int>();
        /// <summary>
        /// The flag decides whether IdsLocaisDePecuaria applies; the list alone does not switch
        /// filtering on.
        /// </summary>
        public bool IsFiltrarLocaisDePecuaria { get; set; }
        /// <summary>Vazia com o filtro ligado: todos os locais.</summary>
        public List<int> IdsLocaisDeArmazenagem { get; set; } = new List<int>();
        public bool IsFiltrarLocaisDeArmazenagem { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until set; Copia keeps a null as null.
        /// </summary>
        public BasicPeriodoDTO PeriodoRealizacao { get; set; }
        public bool IsFiltrarDataRealizacao { get; set; }

        public FiltroDePesagensVacinacoesDTO Clona()
        {
            var clone = new FiltroDePesagensVacinacoesDTO();
            Copia(this, clone);
            return clone;
        }

        public static void Copia(FiltroDePesagensVacinacoesDTO origem, FiltroDePesagensVacinacoesDTO destino)
        {
            // A new filter starts with non-null lists. After Copia from a source whose list was
            // set to null, however, the destination list is also null.
            destino.IdsLocaisDePecuaria = origem.IdsLocaisDePecuaria?.ToList();
            destino.IsFiltrarLocaisDePecuaria = origem.IsFiltrarLocaisDePecuaria;
            destino.IdsLocaisDeArmazenagem = origem.IdsLocaisDeArmazenagem?.ToList();
            destino.IsFiltrarLocaisDeArmazenagem = origem.IsFiltrarLocaisDeArmazenagem;
            destino.PeriodoRealizacao = origem.PeriodoRealizacao?.Clone();
            destino.IsFiltrarDataRealizacao = origem.IsFiltrarDataRealizacao;
        }
    }
}

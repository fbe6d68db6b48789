/*
 * Wraps a LocalDePecuariaDTO so a view can edit it. Each setter writes the new value straight into
 * the DTO and raises a change notification only when the value really differs. Some setters also
 * fill a derived display field on the DTO from a cache. The selection lists are rebuilt from
 * caches and sorted on every read. Salva validates the DTO, sends it to the service, copies the
 * returned data back and closes the view, showing any exception to the user.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Services;

namespace RenleLia.ViewModels
{
    public class LocalDePecuariaViewModel : VmBase
    {
        private readonly IView view;
        /// <summary>
        /// Edits go into this object at once, so there is no separate draft copy to throw away.
        /// </summary>
        private readonly LocalDePecuariaDTO local;

        public bool IsModoConsulta
        {
            get;
        }

        /// <summary>
        /// An Id of zero or less hides the label; for example, Id 0 gives false.
        /// </summary>
        public bool IsIdVisivel => local.Id > 0;
        public string Id => $"Local {local.Id}";

        public bool Ativo
        {
            get => local.Ativo;
            set
            {
                if (Ativo == value) return;
                local.Ativo = value;
                NotificaPropriedadeMudou();
            }
        }

        public string Nome
        {
            get => local.Nome;
            set
            {
                // The comparison is ordinal, so a change only in letter case, such as "curral" to
                // "Curral", still counts as a change.
                if (string.Equals(Nome, value, StringComparison.Ordinal)) return;
                local.Nome = value;
                NotificaPropriedadeMudou();
            }
        }

        public int IdEmpresa
        {
            get => local.IdEmpresa;
            set
            {
                if (IdEmpresa == value) return;
                local.IdEmpresa = value;
                // The company name is refreshed from the cache, and an unknown id gives an empty
                // string instead of the old name; only IdEmpresa is notified, not the name.
                EmpresaDTO empresa = Cache.EmpresaCache.Consulta(local.IdEmpresa);
                local.NomeDaEmpresa = empresa == null ? string.Empty : empresa.Nome;
                NotificaPropriedadeMudou();
            }
        }

        public int IdItemDeEstoque
        {
            get => local.IdItemDeEstoque;
            set
            {
                if (IdItemDeEstoque == value) return;
                local.IdItemDeEstoque = value;
                NotificaPropriedadeMudou();
            }
        }

        public int IdUnidadeDeNegocio
        {
            get => local.IdUnidadeDeNegocio;
            set
            {
                if (IdUnidadeDeNegocio == value) return;
                local.IdUnidadeDeNegocio = value;
                NotificaPropriedadeMudou();
            }
        }

        public int IdUnidadeDeMedidaDaCapacidade
        {
            get => local.IdUnidadeDeMedidaDaCapacidade;
            set
            {
                if (IdUnidadeDeMedidaDaCapacidade == value) return;
                local.IdUnidadeDeMedidaDaCapacidade = value;
                // Same pattern as IdEmpresa: the abbreviation follows the id, and it is empty when
                // the cache has no match.
                UnidadeDeMedidaDTO unidade = Cache.UnidadeDeMedidaCache.Consulta(local.IdUnidadeDeMedidaDaCapacidade);
                local.AbreviaturaDaUnidadeDeMedidaDaCapacidade = unidade == null ? string.Empty : unidade.Abreviatura;
                NotificaPropriedadeMudou();
            }
        }

        public int Capacidade
        {
            get => local.Capacidade;
            set
            {
                if (Capacidade == value) return;
                local.Capacidade = value;
                NotificaPropriedadeMudou();
            }
        }

        /// <summary>
        /// Each read builds a new sorted list from the cache.
        /// </summary>
        public List<EmpresaDTO> Empresas => Cache.EmpresaCache.EmpresasAtivas
            .OrderBy(e => e.Nome)
            .ToList();

        /// <summary>
        /// Only active items whose type is Produto are offered.
        /// </summary>
        public List<ItemDeEstoqueDTO> ItensDeEstoque => Cache.ItemDeEstoqueCache.ItensAtivos
            .Where(i => i.IdTipo == Constants.VO.TipoDeEstoqueVO.Produto.Id)
            .OrderBy(e => e.Nome)
            .ToList();

        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio => Cache.UnidadeDeNegocioCache.UnidadesFilhasAtivas
            .OrderBy(u => u.Nome)
            .ToList();

        public List<UnidadeDeMedidaDTO> UnidadesDeMedida => Cache.UnidadeDeMedidaCache.UnidadesBasicas
            .OrderBy(u => u.Abreviatura)
            .ToList();

        public LocalDePecuariaViewModel(IView view, LocalDePecuariaDTO local, bool isModoConsulta)
        {
            this.view = view;
            this.local = local;
            IsModoConsulta = isModoConsulta;
        }

        public void Salva()
        {
            try
            {
                // Validation runs before the wait cursor, and a failure goes straight to the
                // catch; the finally block still resets the cursor.
                local.Valida();

                view.showWaitCursor();

                LocalDePecuariaDTO localSalvo = PecuariaService.SalvaLocalDePecuaria(Login.SessionId, local);
                // The service result is copied into the edited object, so whoever holds it sees
                // what the service returned.
                LocalDePecuariaDTO.Copia(localSalvo, local);

                // This is reached only after a successful save.
                view.Fecha(true);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
    }
}

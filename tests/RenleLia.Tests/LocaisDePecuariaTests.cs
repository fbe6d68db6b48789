/*
 * Exercises the livestock-location screens end to end. The list view model drives a stub list view
 * whose EditaLocal builds a real edit view model, fills it through a swappable Preenche callback
 * and saves it unless in consultation mode. A second test checks the DTO's own validation order.
 * Messages from each edit window are copied onto the list view, so one assertion on view.Mensagens
 * covers both windows.
 */
using System;
using System.Linq;
using DataTransfer.DTO;
using RenleLia.Interfaces;
using RenleLia.ViewModels;
using Xunit;

namespace RenleLia.Tests
{
    public class LocaisDePecuariaTests : BaseDeTeste
    {
        /// <summary>A tela da lista: edita o local pela tela de manutenção, com o preenchimento que o teste pedir.</summary>
        private class LocaisView : ViewGravadora, ILocaisDePecuariaView
        {
            public Action<LocalDePecuariaViewModel> Preenche { get; set; } = _ => { };
            public bool? UltimoModoConsulta { get; private set; }

            /// <summary>
            /// Each call opens a fresh ViewGravadora for the edit window, so Fechada reflects only
            /// this edit. Returning Fechada == true tells the list the edit was confirmed; null or
            /// false means nothing changed.
            /// </summary>
            public bool EditaLocal(LocalDePecuariaDTO local, bool isModoConsulta)
            {
                UltimoModoConsulta = isModoConsulta;
                var edicao = new ViewGravadora();
                var viewModel = new LocalDePecuariaViewModel(edicao, local, isModoConsulta);
                Preenche(viewModel);
                // In consultation mode the view model is never saved, which is why a name typed
                // there never reaches storage.
                if (!isModoConsulta)
                    viewModel.Salva();
                Mensagens.AddRange(edicao.Mensagens);
                return edicao.Fechada == true;
            }
        }

        /// <summary>
        /// Picks the first company and item, the business unit named "Confinamento" and the unit
        /// abbreviated "cab", so the assertions on the listed row depend on those seeded names.
        /// </summary>
        private static void preencheCurral(LocalDePecuariaViewModel local)
        {
            local.Nome = "Curral 1";
            local.IdEmpresa = local.Empresas.First().Id;
            local.IdItemDeEstoque = local.ItensDeEstoque.First().Id;
            local.IdUnidadeDeNegocio = local.UnidadesDeNegocio.First(u => u.Nome == "Confinamento").Id;
            local.IdUnidadeDeMedidaDaCapacidade = local.UnidadesDeMedida.First(u => u.Abreviatura == "cab").Id;
            local.Capacidade = 1500;
        }

        [Fact]
        public void IncluiAlteraConsultaEExcluiUmLocal()
        {
            var view = new LocaisView
            {
                Preenche = l =>
                {
                    // só as empresas ativas, os produtos, as unidades de negócio filhas ativas e as unidades de medida básicas
                    Assert.Equal((3, 3, 3, 6), (l.Empresas.Count, l.ItensDeEstoque.Count, l.UnidadesDeNegocio.Count, l.UnidadesDeMedida.Count));
                    preencheCurral(l);
                }
            };
            var lista = new LocaisDePecuariaViewModel(view);
            Assert.Empty(lista.Detalhes);

            // IncluiLocal calls EditaLocal with the initial Preenche, so the counts assertion runs
            // inside the edit, before the curral is filled and saved.
            lista.IncluiLocal();
            var incluido = Assert.Single(lista.Detalhes);
            Assert.Equal("Curral 1", incluido.Nome);
            Assert.Equal("Agropecuária Santa Rita", incluido.NomeDaEmpresa);
            Assert.Equal("Confinamento (11)", incluido.NomeDoCentroDeCusto);
            Assert.Equal("Ativo", incluido.Situacao);

            // Only Nome and Ativo change here; the row's Situacao text follows Ativo, going from
            // "Ativo" to "Inativo".
            view.Preenche = l => { l.Nome = "Curral 2"; l.Ativo = false; };
            lista.AlteraLocal(0);
            Assert.Equal("Curral 2", lista.Detalhes[0].Nome);
            Assert.Equal("Inativo", lista.Detalhes[0].Situacao);

            // Reloading the database and building a new list proves the change was persisted under
            // the same Id rather than as a new record.
            Servidor.BaseDeDados.Carrega();
            var depoisDeReiniciar = new LocaisDePecuariaViewModel(view).Detalhes.Single();
            Assert.Equal("Curral 2", depoisDeReiniciar.Nome);
            Assert.Equal(incluido.Id, depoisDeReiniciar.Id);

            view.Preenche = l => l.Nome = "Não salvo";
            lista.ConsultaLocal(0);
            Assert.True(view.UltimoModoConsulta);
            Assert.Equal("Curral 2", new LocaisDePecuariaViewModel(view).Detalhes.Single().Nome);

            // With RespostaDaConfirmacao false the deletion is declined and the row stays; only
            // the confirmed second call removes it from the list and from storage.
            view.RespostaDaConfirmacao = false;
            lista.ExcluiLocal(0);
            Assert.Single(lista.Detalhes);

            view.RespostaDaConfirmacao = true;
            lista.ExcluiLocal(0);
            Assert.Empty(lista.Detalhes);
            Assert.Empty(new LocaisDePecuariaViewModel(view).Detalhes);
            Assert.Empty(view.Mensagens);
        }

        [Fact]
        public void ValidaPedeCadaCampoObrigatorio()
        {
            var local = new LocalDePecuariaDTO();
            // Required fields are checked in a fixed order and the first missing one throws a
            // plain Exception with its message; setting Capacidade alone still fails as
            // "Capacidade não informada!" until the capacity's unit of measure is set too.
            Assert.Equal("Nome do local não informado!", Assert.Throws<Exception>(() => local.Valida()).Message);
            local.Nome = "Pasto";
            Assert.Equal("Empresa não informada!", Assert.Throws<Exception>(() => local.Valida()).Message);
            local.IdEmpresa = 1;
            Assert.Equal("Produto não informado!", Assert.Throws<Exception>(() => local.Valida()).Message);
            local.IdItemDeEstoque = 1;
            Assert.Equal("Unidade de negócio não informada!", Assert.Throws<Exception>(() => local.Valida()).Message);
            local.IdUnidadeDeNegocio = 2;
            local.Capacidade = 10;
            Assert.Equal("Capacidade não informada!", Assert.Throws<Exception>(() => local.Valida()).Message);
            local.IdUnidadeDeMedidaDaCapacidade = 2;
            local.Valida();
        }
    }
}

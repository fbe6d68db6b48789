/*
 * Tests the breed list view model through a fake view whose edit call builds a breed edit view
 * model on a fresh recording view, saves it with the name preset on the fake and copies the inner
 * messages out. One test adds three breeds, sorts twice by name, renames one, deletes one and
 * reloads the database to check what was stored. The other checks that a blank name is refused
 * with a message and that nothing is stored.
 */
using System;
using System.Linq;
using DataTransfer.DTO;
using RenleLia.Interfaces;
using RenleLia.ViewModels;
using Xunit;

namespace RenleLia.Tests
{
    public class RacasAnimaisTests : BaseDeTeste
    {
        private class RacasView : ViewGravadora, IRacasAnimaisView
        {
            public string Nome { get; set; }

            /// <summary>
            /// The result is true only when saving closed the inner view. Fechada is compared with
            /// true, so a null counts as not closed.
            /// </summary>
            public bool EditaRaca(RacaAnimalDTO raca, bool isModoConsulta)
            {
                var edicao = new ViewGravadora();
                var viewModel = new RacaAnimalViewModel(edicao, raca, isModoConsulta) { Nome = Nome };
                viewModel.Salva();
                // Copying the inner messages lets a test read validation errors from the outer
                // view, as the blank-name test does.
                Mensagens.AddRange(edicao.Mensagens);
                return edicao.Fechada == true;
            }
        }

        [Fact]
        public void IncluiAlteraOrdenaEExcluiRacas()
        {
            var view = new RacasView();
            var lista = new RacasAnimaisViewModel(view);
            Assert.Empty(lista.Detalhes);
            foreach (var nome in new[] { "Nelore", "Angus", "Brahman" })
            {
                view.Nome = nome;
                lista.IncluiRaca();
            }
            Assert.Equal(new[] { "Nelore", "Angus", "Brahman" }, lista.Detalhes.Select(d => d.Nome));
            Assert.Equal(new[] { 1, 2, 3 }, lista.Detalhes.Select(d => d.Id));

            lista.OrdenaRacas("Nome");
            Assert.Equal(new[] { "Angus", "Brahman", "Nelore" }, lista.Detalhes.Select(d => d.Nome));
            // Sorting again by the same column reverses the order. Angus, Brahman, Nelore becomes
            // Nelore, Brahman, Angus.
            lista.OrdenaRacas("Nome");
            Assert.Equal(new[] { "Nelore", "Brahman", "Angus" }, lista.Detalhes.Select(d => d.Nome));

            view.Nome = "Nelore PO";
            // After the descending sort, index 0 is Nelore, so that is the row renamed.
            lista.AlteraRaca(0);
            Assert.Equal("Nelore PO", lista.Detalhes[0].Nome);

            // Index 1 is Brahman, so the rows left are Nelore PO and Angus.
            lista.ExcluiRaca(1);
            // Reloading the data and building a new view model checks that the changes were
            // stored, not just kept in the first list.
            Servidor.BaseDeDados.Carrega();
            Assert.Equal(new[] { "Angus", "Nelore PO" }, new RacasAnimaisViewModel(view).Detalhes.Select(d => d.Nome));
            Assert.Empty(view.Mensagens);
        }

        [Fact]
        public void RacaSemNomeMostraAMensagemENaoESalva()
        {
            // A single space counts as a missing name, as the expected message shows.
            var view = new RacasView { Nome = " " };
            var lista = new RacasAnimaisViewModel(view);
            Assert.Empty(lista.Detalhes);

            lista.IncluiRaca();

            Assert.Empty(lista.Detalhes);
            Assert.Equal(new[] { "Nome da raça não informado!" }, view.Mensagens);
            Assert.Empty(Servidor.BaseDeDados.Dados.RacasAnimais);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using GRBase.generico;
using Servidor;
using Xunit;

namespace RenleLia.Tests
{
    /// <summary>
    /// Cada teste roda sobre um arquivo de dados temporário, criado a partir de dados.json.
    /// </summary>
    [Collection("dados")]
    public abstract class BaseDeTeste : IDisposable
    {
        /// <summary>
        /// The folder has a new Guid per test instance, so no two tests ever write to the same data
        /// file.
        /// </summary>
        private readonly string pasta = Path.Combine(Path.GetTempPath(), "renlelia-" + Guid.NewGuid().ToString("N"));

        protected BaseDeTeste()
        {
            // The environment variable and BaseDeDados are shared by the whole process. The
            // "dados" collection keeps xUnit from running these tests at the same time. The
            // variable is set before Carrega, so the load uses this test's own file.
            Environment.SetEnvironmentVariable("RENLELIA_DADOS", Path.Combine(pasta, "dados.json"));
            BaseDeDados.Carrega();
            // Clear the cached lists so a test never sees locals or breeds that an earlier test
            // cached.
            Facilities.Caches.CacheLocal.LocaisDePecuaria = null;
            Facilities.Caches.CacheLocal.RacasAnimais = null;
        }

        public void Dispose()
        {
            // The recursive delete also removes anything else that was saved in the folder.
            Directory.Delete(pasta, true);
        }
    }

    /// <summary>Uma tela que grava o que lhe pedem e responde às confirmações e diálogos com o que o teste definir.</summary>
    public class ViewGravadora : IView
    {
        public List<string> Mensagens { get; } = new List<string>();
        /// <summary>
        /// This defaults to true, so every confirmation is accepted unless a test sets it to false.
        /// </summary>
        public bool RespostaDaConfirmacao { get; set; } = true;
        /// <summary>
        /// Null means Fecha was never called. Tests use this to tell "left open" from "closed with
        /// false".
        /// </summary>
        public bool? Fechada { get; private set; }

        public void showMessage(Exception erro) => Mensagens.Add(erro.Message);
        public void showMessage(string mensagem) => Mensagens.Add(mensagem);
        public void showInfo(string mensagem) => Mensagens.Add(mensagem);
        public void showWaitCursor() { }
        public void showDefaultCursor() { }
        public bool Confirma(string pergunta) => RespostaDaConfirmacao;
        public void Fecha(bool confirmado) => Fechada = confirmado;
    }
}

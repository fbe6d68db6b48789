/*
 * Main MDI window of the module. Its Pecuária menu opens each livestock screen as a child form,
 * and the Janelas menu lists the children that are open. Every menu entry calls abre with a screen
 * type. abre reuses an open child of that type rather than creating another, so a screen opened
 * from the menu appears at most once.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Presentation.Infra.Context;
using RenleLia.Views;

namespace RenleLia
{
    /// <summary>A janela principal: contém as telas do módulo, abertas pelo menu.</summary>
    public class JanelaPrincipal : Form
    {
        public JanelaPrincipal()
        {
            Text = Context.NomeDoAplicativo;
            // Must be set before any child is given MdiParent = this in abre.
            IsMdiContainer = true;
            ClientSize = new System.Drawing.Size(1200, 800);
            WindowState = FormWindowState.Maximized;

            var menu = new MenuStrip();
            var pecuaria = new ToolStripMenuItem("Pecuária");
            pecuaria.DropDownItems.Add("Locais de pecuária", null, (s, e) => abre<LocaisDePecuariaView>());
            pecuaria.DropDownItems.Add("Raças animais", null, (s, e) => abre<RacasAnimaisView>());
            pecuaria.DropDownItems.Add("Movimentos de rebanho", null, (s, e) => abre<MovimentosDeRebanhoView>());
            pecuaria.DropDownItems.Add("Pesagens/vacinações", null, (s, e) => abre<PesagensVacinacoesView>());
            pecuaria.DropDownItems.Add("Consumos de rações", null, (s, e) => abre<ConsumosDeRacoesDaPecuariaView>());
            pecuaria.DropDownItems.Add("Desempenho por animal", null, (s, e) => abre<DesempenhoPorAnimalView>());
            pecuaria.DropDownItems.Add("Desempenho por local", null, (s, e) => abre<DesempenhoPorLocalView>());
            var janelas = new ToolStripMenuItem("Janelas");
            menu.Items.AddRange(new ToolStripItem[] { pecuaria, janelas });
            // WinForms appends the open child windows under Janelas and lets the user switch
            // between them.
            menu.MdiWindowListItem = janelas;
            MainMenuStrip = menu;
            Controls.Add(menu);
        }

        /// <summary>Abre a tela como filha desta janela, ou traz para a frente a que já está aberta.</summary>
        private void abre<T>() where T : Form, new()
        {
            // Any existing child of type T is reused. Otherwise the new() constraint lets a fresh
            // instance be built and attached to this window.
            var tela = MdiChildren.OfType<T>().FirstOrDefault() ?? new T { MdiParent = this };
            tela.Show();
            tela.Activate();
        }
    }
}

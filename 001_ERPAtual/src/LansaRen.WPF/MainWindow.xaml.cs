/*
 * A window that loads configuration records from several injected application services into data
 * grids and writes edited rows back through the same services. Every action goes through Executar,
 * which runs the action and then calls Carregar to rebind all seven grids from fresh service
 * reads. Any exception from either step ends in a message box, so no exception leaves the event
 * handlers. The save handlers first call Linhas to commit the row being edited. They then pass
 * either the whole list or, for single-record grids, its element 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using LansaRen.Application.Interface;
using LansaRen.Domain.Entities;

namespace LansaRen.WPF
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The services are assigned once in the constructor and shared by Carregar and every
        /// button handler.
        /// </summary>
        private readonly IRenviDorAppService _renviDorAppService;
        private readonly IRenviDorMeioDePagamentoAppService _renviDorMeioDePagamentoAppService;
        private readonly IRenviDorRelatorioGerencialAppService _renviDorRelatorioGerencialAppService;
        private readonly IRenviDorTotalizadorNaoFiscalAppService _renviDorTotalizadorNaoFiscalAppService;
        private readonly INfceVirtualAppService _nfceVirtualAppService;
        private readonly INFCeAppService _nfceAppService;

        public MainWindow(IRenviDorAppService renviDorAppService,
            IRenviDorMeioDePagamentoAppService renviDorMeioDePagamentoAppService,
            IRenviDorRelatorioGerencialAppService renviDorRelatorioGerencialAppService,
            IRenviDorTotalizadorNaoFiscalAppService renviDorTotalizadorNaoFiscalAppService,
            INfceVirtualAppService nfceVirtualAppService,
            INFCeAppService nfceAppService)
        {
            // This creates the named grids declared in XAML, which Carregar fills.
            InitializeComponent();
            _renviDorAppService = renviDorAppService;
            _renviDorMeioDePagamentoAppService = renviDorMeioDePagamentoAppService;
            _renviDorRelatorioGerencialAppService = renviDorRelatorioGerencialAppService;
            _renviDorTotalizadorNaoFiscalAppService = renviDorTotalizadorNaoFiscalAppService;
            _nfceVirtualAppService = nfceVirtualAppService;
            _nfceAppService = nfceAppService;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The empty action exists only so that the first Carregar runs inside Executar's
            // try/catch. A read failure at startup then shows a message instead of escaping
            // Window_Loaded.
            Executar(() => { });
        }

        private void Carregar()
        {
            // A service that returns a single object is wrapped in a one-element list so its grid
            // shows one row. The save handler reads that row back as element 0.
            GridRenviDor.ItemsSource = new List<RenviDorModelConfig> { _renviDorAppService.Get() };
            // ToList is required because Linhas casts ItemsSource back to List<T>. A plain
            // IEnumerable left here would make that cast throw when saving.
            GridMeiosDePagamento.ItemsSource = _renviDorMeioDePagamentoAppService.Get().ToList();
            GridRelatoriosGerenciais.ItemsSource = _renviDorRelatorioGerencialAppService.Get().ToList();
            GridTotalizadoresNaoFiscais.ItemsSource = _renviDorTotalizadorNaoFiscalAppService.Get().ToList();
            GridNfce.ItemsSource = new List<NFCe> { _nfceAppService.Get() };
            GridNfceVirtual.ItemsSource = new List<NfceVirtual> { _nfceVirtualAppService.Get() };
            GridEcfLight.ItemsSource = new List<ConfiguraEcfLight> { _renviDorAppService.GetEcfLight() };
        }

        // Executa a ação no banco e relê o que as grades mostram
        private void Executar(Action acao)
        {
            try
            {
                // Carregar runs only after acao returns normally. If acao throws, the grids keep
                // the user's unsaved edits instead of being overwritten by a reload.
                acao();
                Carregar();
            }
            catch (Exception ex)
            {
                // An exception in Carregar is caught here too. Grids assigned before the failing
                // line keep their new data, and the rest keep their old data.
                MessageBox.Show("Erro no banco de dados. Erro:" + ex.Message);
            }
        }

        private static List<T> Linhas<T>(DataGrid grid)
        {
            // This commits the pending cell and row edit, so the value being typed reaches the
            // bound object before it is saved. The boolean result is not checked.
            grid.CommitEdit(DataGridEditingUnit.Row, true);
            // The cast holds because Carregar sets every grid's ItemsSource to a List<T>. The list
            // returned is the same instance the grid edits.
            return (List<T>)grid.ItemsSource;
        }

        private void BotaoSalvarRenviDor_Click(object sender, RoutedEventArgs e)
        {
            // Element 0 is the single object placed in the list by Carregar.
            Executar(() => _renviDorAppService.UpdateRenviDor(Linhas<RenviDorModelConfig>(GridRenviDor)[0]));
        }

        private void BotaoSalvarMeiosDePagamento_Click(object sender, RoutedEventArgs e)
        {
            Executar(() => _renviDorMeioDePagamentoAppService.UpdateRenviDorMeioDePagamento(Linhas<RenviDorMeioDePagamento>(GridMeiosDePagamento)));
        }

        private void BotaoSalvarRelatoriosGerenciais_Click(object sender, RoutedEventArgs e)
        {
            Executar(() => _renviDorRelatorioGerencialAppService.UpdateRenviDorRelatorioGerencial(Linhas<RenviDorRelatorioGerencial>(GridRelatoriosGerenciais)));
        }

        private void BotaoSalvarTotalizadoresNaoFiscais_Click(object sender, RoutedEventArgs e)
        {
            Executar(() => _renviDorTotalizadorNaoFiscalAppService.UpdateRenviDorTotalizadorNaoFiscal(Linhas<RenviDorTotalizadorNaoFiscal>(GridTotalizadoresNaoFiscais)));
        }

        private void BotaoSalvarNfce_Click(object sender, RoutedEventArgs e)
        {
            Executar(() => _nfceAppService.UpdateNFCe(Linhas<NFCe>(GridNfce)[0]));
        }

        private void BotaoSalvarNfceVirtual_Click(object sender, RoutedEventArgs e)
        {
            Executar(() => _nfceVirtualAppService.UpdateNfceVirtual(Linhas<NfceVirtual>(GridNfceVirtual)[0]));
        }

        private void BotaoAtualizarTabelas_Click(object sender, RoutedEventArgs e)
        {
            // The method group is passed as the Action, and the grids are reloaded after the table
            // update.
            Executar(_renviDorAppService.UpdateTables);
        }

        private void BotaoLimparEcf_Click(object sender, RoutedEventArgs e)
        {
            // The reload after clearing makes the grids show the database's new state.
            Executar(_renviDorAppService.LimparEcfDb);
        }

        private void BotaoLimparNfceVirtual_Click(object sender, RoutedEventArgs e)
        {
            Executar(_nfceVirtualAppService.LimparNfceVirtual);
        }

        private void BotaoLimparXmlsNfceVirtual_Click(object sender, RoutedEventArgs e)
        {
            Executar(_nfceVirtualAppService.LimparXmlsNfceVirtual);
        }
    }
}

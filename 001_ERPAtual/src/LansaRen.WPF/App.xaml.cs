/*
 * Starts the WPF application by building a Ninject kernel that maps the application-service,
 * domain-service and repository interfaces to concrete classes, then resolving the main window
 * from it. A login dialog is shown modally next, and its result decides whether the main window
 * appears or the application shuts down. Any exception during these steps is shown in a message
 * box and ends the application.
 */
using LansaRen.Application;
using LansaRen.Application.Interface;
using LansaRen.Domain.Interfaces.Repositories;
using LansaRen.Domain.Interfaces.Service;
using LansaRen.Domain.Services;
using LansaRen.Infra.Data.Repositories;
using Ninject;
using System;
using System.Windows;

namespace LansaRen.WPF
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : System.Windows.Application
    {
        /// <summary>
        /// Kernel is created in ConfigureContainer and read in ComposeObjects, so it is null until
        /// ConfigureContainer has run.
        /// </summary>
        IKernel _container;

        protected override void OnStartup(StartupEventArgs e)
        {
            try
            {

                base.OnStartup(e);
                ConfigureContainer();
                // Must follow ConfigureContainer, because resolving the main window reads
                // _container.
                ComposeObjects();

                var login = new PrincipalLogin();
                // ShowDialog blocks until the login window closes, so AtivaSistema is read only
                // after the user has finished with it.
                login.ShowDialog();

                if (!login.AtivaSistema)
                {
                    // The main window was already created by ComposeObjects but is never shown on
                    // this path.
                    Current.Shutdown();
                    return;
                }
                Current.MainWindow.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na inicialização do programa. Erro:" + ex.Message);
                System.Windows.Application.Current.Shutdown();
            }
        }

        private void ConfigureContainer()
        {
            _container = new StandardKernel();
            // Open generic binding: any closed IAppServiceBase<T> resolves to AppServiceBase<T>
            // with the same T, and the same pattern is repeated for services and repositories
            // below.
            _container.Bind(typeof(IAppServiceBase<>)).To(typeof(AppServiceBase<>));
            _container.Bind<IRenviDorAppService>().To<RenviDorAppService>();
            _container.Bind<IRenviDorMeioDePagamentoAppService>().To<RenviDorMeioDePagamentoAppService>();
            _container.Bind<IRenviDorRelatorioGerencialAppService>().To<RenviDorRelatorioGerencialAppService>();
            _container.Bind<IRenviDorTotalizadorNaoFiscalAppService>().To<RenviDorTotalizadorNaoFiscalAppService>();
            _container.Bind<INfceVirtualAppService>().To<NfceVirtualAppService>();
            _container.Bind<INFCeAppService>().To<NFCeAppService>();

            _container.Bind(typeof(IServiceBase<>)).To(typeof(ServiceBase<>));
            _container.Bind<IRenviDorService>().To<RenviDorService>();
            _container.Bind<IRenviDorMeioDePagamentoService>().To<RenviDorMeioDePagamentoService>();
            _container.Bind<IRenviDorRelatorioGerencialService>().To<RenviDorRelatorioGerencialService>();
            _container.Bind<IRenviDorTotalizadorNaoFiscalService>().To<RenviDorTotalizadorNaoFiscalService>();
            _container.Bind<INfceVirtualService>().To<NfceVirtualService>();
            _container.Bind<INfceServices>().To<NFCeService>();

            _container.Bind(typeof(IRepositoryBase<>)).To(typeof(RepositoryBase<>));
            _container.Bind<IRenviDorRepository>().To<RenviDorRepository>();
            _container.Bind<IRenviDorMeioDePagamentoRepository>().To<RenviDorMeioDePagamentoRepository>();
            _container.Bind<IRenviDorRelatorioGerencialRepository>().To<RenviDorRelatorioGerencialRepository>();
            _container.Bind<IRenviDorTotalizadorNaoFiscalRepository>().To<RenviDorTotalizadorNaoFiscalRepository>();
            _container.Bind<INfceVirtualRepository>().To<NfceVirtualRepository>();
            _container.Bind<INfceRepository>().To<NFCeRepository>();
        }

        private void ComposeObjects()
        {
            // The kernel builds MainWindow and supplies its constructor dependencies from the
            // bindings made in ConfigureContainer.
            Current.MainWindow = _container.Get<MainWindow>();
            Current.MainWindow.Title = "BELSATRO Técnico 2020";
        }



    }
}

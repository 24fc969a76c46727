/*
 * Gates entry to the technical system with a password dialog. The typed password is upper-cased,
 * passed through Criptografia.CriptografarTextos and compared with a fixed stored value. A match
 * sets AtivaSistema to true and closes the window. Cancel sets it to false and closes, so
 * AtivaSistema holds the outcome once the window is gone.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LansaRen.Service.Comandos;

namespace LansaRen.WPF
{
    /// <summary>
    /// Interaction logic for PrincipalLogin.xaml
    /// </summary>
    public partial class PrincipalLogin : Window
    {
        /// <summary>
        /// Stays false unless a matching password closes the window, so closing it any other way
        /// leaves it false.
        /// </summary>
        public bool AtivaSistema = false;

        public PrincipalLogin()
        {
            InitializeComponent();
            Inicializar();
        }

        private void Inicializar()
        {
            PasswordBox.Focus();
        }

        private void VerificarPassaword()
        {
            string _senhaAtivacao = "<ENCRYPTED_ACTIVATION_PASSWORD>";

            // Criptorgrafado e passado para Toupper senha do usuario digitada
            string _descriptografada = LansaRen.Service.Comandos.Criptografia.CriptografarTextos(PasswordBox.Password.ToUpper());

            // The comparison is ordinal and case-sensitive, but ToUpper above makes the typed
            // password's letter case irrelevant.
            if (string.Equals(_descriptografada, _senhaAtivacao))
            {
                AtivaSistema = true;
                this.Close();
            }
            else
            {
                // On a mismatch the window stays open for another try, and the password box keeps
                // its text.
                MessageBox.Show("Entrada no sistema técnico não permitido, verifique a senha!", "LOGIN", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }

        }

        private void BotaoCancelar_Click(object sender, RoutedEventArgs e)
        {
            AtivaSistema = false;
            this.Close();
        }

        private void BotaoEntrar_Click(object sender, RoutedEventArgs e)
        {
            VerificarPassaword();
        }

        /// <summary>
        /// Enter anywhere in the grid submits, the same as the Entrar button.
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                VerificarPassaword();
            }
        }
    }
}

/*
 * Shows the print dialog and returns the chosen printer's name, or an empty string when the dialog
 * closes with any result other than OK.
 */
using System.Windows.Forms;

namespace LansaRen.Service.Util
{
    public static class ImpressoraNaoFiscal
    {
        public static string SelecionarImpressora()
        {
            using (var pd = new PrintDialog())
            {
                  DialogResult result = pd.ShowDialog();

                  if (result == DialogResult.OK)
                  {
                      return pd.PrinterSettings.PrinterName;
                  }
            }

            return "";

        }
    }
}

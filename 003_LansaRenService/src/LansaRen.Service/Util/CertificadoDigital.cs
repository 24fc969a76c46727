/*
 * Lets the user pick a certificate from the current user's personal store in a single-selection
 * dialog, then signs a UTF-8 string with that certificate's RSA private key and returns Base64.
 * When nothing is picked, an empty certificate is returned instead of null.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace LansaRen.Service.Util
{
    public static class CertificadoDigital
    {
        public static X509Certificate2 BuscaCertificado()
        {
            var certificadoSelecionado = new X509Certificate2();

            try
            {
                var store = new X509Store(StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);

                var certificados = store.Certificates;
                var selecionados = X509Certificate2UI.SelectFromCollection(certificados, "Certificado(s) Digital(is) disponível(is)", "Selecione o Certificado Digital para uso no aplicativo", X509SelectionFlag.SingleSelection);

                if (selecionados.Count == 0)
                {
                    // Reset empties the freshly created object, so the caller gets a certificate
                    // with no data to check rather than null.
                    certificadoSelecionado.Reset();
                }
                else
                {
                    certificadoSelecionado = selecionados[0];
                }

                store.Close();
                return certificadoSelecionado;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        public static string AssinarAplicativoComercialSat(X509Certificate2 certificadoSelecionado, string cnpjs)
        {
            try
            {
                if (!certificadoSelecionado.HasPrivateKey)
                    throw new Exception("Certificado sem chave privada! Chave privada é necessaria!");

                var keyEncoding = Encoding.UTF8;
                var cnpjsBytes = keyEncoding.GetBytes(cnpjs);

                var rsa = certificadoSelecionado.GetRSAPrivateKey();
                // PKCS#1 v1.5 padding is deterministic, so the same text and key always produce
                // the same signature.
                var signerBytes = rsa.SignData(cnpjsBytes, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                var assinaturaRetorno = Convert.ToBase64String(signerBytes);
                return assinaturaRetorno;
            }
            catch (Exception ex)
            {
                // Every failure, including the private-key check above, is rewrapped with only its
                // message, so the original exception type is not kept.
                throw new Exception("Erro ao assinar arquivo. A mensagem retornada foi: " + ex.Message);
            }
        }
    }
}

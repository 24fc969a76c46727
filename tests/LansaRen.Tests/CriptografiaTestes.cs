/*
 * Tests of the Criptografia text and serial/GT file helpers and of CertificadoDigital signing, run
 * under Mono. The file tests share one fixed path, which several of them write, open exclusively
 * or delete, so they depend on the disabled test parallelism. The signing tests build a throwaway
 * self-signed certificate with the openssl command-line tool, which must be on the path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using LansaRen.Service.Comandos;
using LansaRen.Service.Util;
using Xunit;

namespace LansaRen.Tests
{
    public class CriptografiaTestes
    {
        /// <summary>
        /// The file the Criptografia serial/GT methods write and read, as the assertions on its
        /// contents show.
        /// </summary>
        private const string ArquivoGT = "C:/RenviDor/SerialNumberGT.txt";

        [Fact]
        public void TextoVoltaDaCriptografia()
        {
            var criptografado = Criptografia.CriptografarTextos("SENHA DO TÉCNICO");

            Assert.NotEqual("SENHA DO TÉCNICO", criptografado);
            Assert.Equal("SENHA DO TÉCNICO", Criptografia.DesCriptografarTextos(criptografado));
            // Empty input encrypts to empty text, and null below decrypts to empty text, so blank
            // values raise no exception.
            Assert.Equal("", Criptografia.CriptografarTextos(""));
            Assert.Equal("", Criptografia.DesCriptografarTextos(null));
        }

        [Fact]
        public void SerialEGTVoltamPeloArquivo()
        {
            Directory.CreateDirectory("C:/RenviDor");
            var criptografia = new Criptografia();

            criptografia.CriptografarSerialNumberGT("EP010000000000000001", "000000000012345678");
            var lido = criptografia.DesCriptografarSerialNumberGT();

            Assert.Equal("EP010000000000000001", lido.serial);
            Assert.Equal("000000000012345678", lido.GT);
            // The plain serial prefix must not appear anywhere in the file, showing the serial is
            // not stored as written.
            Assert.DoesNotContain("EP0100", File.ReadAllText(ArquivoGT));
        }

        [Fact]
        public void Md5NaTerceiraLinhaEDoArquivo()
        {
            Directory.CreateDirectory("C:/RenviDor");
            File.WriteAllText("C:/RenviDor/abc.txt", "abc");
            // MD5 of the three bytes abc, the known value checked below, returned as lowercase
            // hex.
            var md5 = Criptografia.gerarMD5("C:/RenviDor/abc.txt");

            new Criptografia().CriptografarSerialNumberGTMD5("BE091010100011234567", "000000000000000100", md5);

            Assert.Equal("9098b617171e5464c43a69093fed6963", md5);
            // The hash is stored unencrypted as the file's third line.
            Assert.Equal(md5, File.ReadAllLines(ArquivoGT)[2]);
            // Adding the MD5 line must not stop the GT from being read back.
            Assert.Equal("000000000000000100", new Criptografia().DesCriptografarSerialNumberGT().GT);
        }

        // A criptografia do serial vazio falha sem deixar o arquivo de GT aberto
        [Fact]
        public void SerialVazioNaoPrendeOArquivoDeGT()
        {
            Directory.CreateDirectory("C:/RenviDor");

            Assert.Throws<ArgumentNullException>(() => new Criptografia().CriptografarSerialNumberGT("", "000000000012345678"));
            // Opening with FileShare.None succeeds only if no handle to the file is left open
            // after the exception.
            new FileStream(ArquivoGT, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            Assert.Throws<ArgumentNullException>(() => new Criptografia().CriptografarSerialNumberGTMD5("", "000000000012345678", "9098b617171e5464c43a69093fed6963"));
            new FileStream(ArquivoGT, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
        }

        [Fact]
        public void SemArquivoDeGTInexistente()
        {
            // With the file gone, the read must throw a plain Exception carrying this exact
            // message.
            File.Delete(ArquivoGT);

            var erro = Assert.Throws<Exception>(() => new Criptografia().DesCriptografarSerialNumberGT());
            Assert.Equal("Arquivo de criptografia de GT e Numero de fabricação Inexistente!", erro.Message);
        }

        [Fact]
        public void AssinaturaDoAplicativoComercialConfereComAChavePublica()
        {
            var certificado = CriarCertificado();
            // Two 14-digit CNPJs joined and signed as one string.
            const string cnpjs = "1122233300018111222333000181";

            var assinatura = CertificadoDigital.AssinarAplicativoComercialSat(certificado, cnpjs);

            var chavePublica = (RSACryptoServiceProvider)certificado.PublicKey.Key;
            // The result is Base64 of an RSA SHA-256 signature over the UTF-8 bytes; appending a
            // single character must make verification fail.
            Assert.True(chavePublica.VerifyData(Encoding.UTF8.GetBytes(cnpjs), CryptoConfig.MapNameToOID("SHA256"), Convert.FromBase64String(assinatura)));
            Assert.False(chavePublica.VerifyData(Encoding.UTF8.GetBytes(cnpjs + "0"), CryptoConfig.MapNameToOID("SHA256"), Convert.FromBase64String(assinatura)));
        }

        [Fact]
        public void CertificadoSemChavePrivadaNaoAssina()
        {
            // Rebuilding from RawData keeps only the public certificate and drops the private key.
            var semChave = new X509Certificate2(CriarCertificado().RawData);

            var erro = Assert.Throws<Exception>(() => CertificadoDigital.AssinarAplicativoComercialSat(semChave, "11222333000181"));
            Assert.StartsWith("Erro ao assinar arquivo.", erro.Message);
        }

        // Sem a janela de seleção (o Mono não a tem), a busca falha em vez de devolver um certificado vazio
        [Fact]
        public void BuscaDeCertificadoQueFalhaNaoDevolveCertificadoVazio()
        {
            Assert.ThrowsAny<Exception>(() => CertificadoDigital.BuscaCertificado());
        }

        // Certificado próprio do teste, em PKCS#12 com os algoritmos antigos que o Mono lê
        private static X509Certificate2 CriarCertificado()
        {
            // A new temporary folder per call keeps the key files of separate runs apart.
            var pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(pasta);
            Openssl(pasta, "req -x509 -newkey rsa:2048 -nodes -keyout chave.pem -out cert.pem -days 1 -subj /CN=BELSATRO");
            Openssl(pasta, "pkcs12 -export -in cert.pem -inkey chave.pem -out cert.pfx -passout pass:teste -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1");
            // The password matches the -passout of the export above, and Exportable marks the
            // loaded private key as exportable.
            return new X509Certificate2(Path.Combine(pasta, "cert.pfx"), "teste", X509KeyStorageFlags.Exportable);
        }

        private static void Openssl(string pasta, string argumentos)
        {
            // Standard error is redirected and read to the end before waiting, so a full pipe
            // cannot block openssl and hang WaitForExit.
            var processo = Process.Start(new ProcessStartInfo("openssl", argumentos) { WorkingDirectory = pasta, UseShellExecute = false, RedirectStandardError = true });
            processo.StandardError.ReadToEnd();
            processo.WaitForExit();
            // A nonzero exit fails the test here instead of letting the certificate load fail
            // later with a less clear error.
            Assert.Equal(0, processo.ExitCode);
        }
    }
}

/*
 * Encrypts and decrypts text with one static DES provider whose key and IV both come from the
 * ASCII bytes of sKey. Strings go through CriptografarString to Base64 and back through
 * DescriptografarString. The GT methods store an encrypted serial and GT, one Base64 value per
 * line, in the single file named by sOutputFilename, optionally followed by a plain MD5 line.
 * DesCriptografarSerialNumberGT reads the first two lines back into an ObjectCriptografia. Data
 * written with one key and IV decrypts only with that same pair.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LansaRen.Service.Comandos
{
    public class Criptografia
    {
        /// <summary>
        /// DES needs an 8-byte key and IV, so sKey must ASCII-encode to exactly 8 bytes or the Key
        /// setter throws when the class is first used. Mode and padding stay at the provider
        /// defaults, CBC and PKCS7.
        /// </summary>
        private static readonly DESCryptoServiceProvider DesCryptoServiceProvider =
            new DESCryptoServiceProvider
            {
                Key = Encoding.ASCII.GetBytes(sKey),
                IV = Encoding.ASCII.GetBytes(sKey)
            };

        /// <summary>
        /// Only CriptografarArquivo assigns and closes it.
        /// </summary>
        private FileStream fsEncrypted;
        private const string sKey = "KEY_HERE";
        /// <summary>
        /// Every GT write and the GT read share this one path, so each write replaces the stored
        /// pair.
        /// </summary>
        const string sOutputFilename = "C:/RenviDor/SerialNumberGT.txt";

        /// <summary>
        /// Null or empty input yields an empty string instead of reaching the exception in
        /// CriptografarString.
        /// </summary>
        public static string CriptografarTextos(string senha)
        {
            return string.IsNullOrEmpty(senha) ? "" : CriptografarString(senha);
        }

        /// <summary>
        /// Input must be Base64 produced by CriptografarTextos with the same key. Null or empty
        /// input returns an empty string.
        /// </summary>
        public static string DesCriptografarTextos(string senha)
        {
            return string.IsNullOrEmpty(senha) ? "" : DescriptografarString(senha);
        }

        public void CriptografarSerialNumberGT(string serial, string totalizadorGeral)
        {
            CriptografarArquivoGT(sOutputFilename, serial, totalizadorGeral);
        }

        public void CriptografarSerialNumberGTMD5(string serial, string totalizadorGeral, string MD5)
        {
            CriptografarArquivoGTMD5(sOutputFilename, serial, totalizadorGeral, MD5);
        }


        /// <summary>
        /// A missing file raises FileNotFoundException from the StreamReader constructor, which is
        /// rewrapped with a readable message. Per-line decrypt failures already arrive as plain
        /// Exceptions and are rethrown unchanged. A file with only one line leaves GT empty.
        /// </summary>
        public ObjectCriptografia DesCriptografarSerialNumberGT()
        {
            var objectCriptografia = new ObjectCriptografia();

            try
            {
                string serial = "";
                string GT = "";
                DesCriptografarArquivoGT(sOutputFilename, ref serial, ref GT);
                objectCriptografia.serial = serial;
                objectCriptografia.GT = GT;
            }
            catch (CryptographicException)
            {
                throw new Exception("Arquivo de criptografia incorreto.");
            }
            catch (FileNotFoundException)
            {
                throw new Exception("Arquivo de criptografia de GT e Numero de fabricação Inexistente!");

            }
            catch (Exception)
            {
                throw;
            }
            return objectCriptografia;
        }



        /// <summary>
        /// Despite its name, valorEntrada is a file path: the whole file is hashed, and each of the
        /// 16 digest bytes becomes two lowercase hex digits, giving 32 characters.
        /// </summary>
        public static string gerarMD5(string valorEntrada)
        {
            using (var md5 = new MD5CryptoServiceProvider())
            {
                byte[] checkSum = md5.ComputeHash(File.ReadAllBytes(valorEntrada));
                var sb = new StringBuilder();
                for (int i = 0; i < checkSum.Length; i++)
                {
                    sb.Append(checkSum[i].ToString("x2"));
                }
                return sb.ToString();
            }
        }
        /// <summary>
        /// Encrypts the ASCII bytes straight into the file. The byte count equals bytes.Length
        /// because ASCII maps each character to one byte, and closing the CryptoStream writes the
        /// final padded block.
        /// </summary>
        private void CriptografarArquivo(string filename, string bytes)
        {
            try
            {

                if (File.Exists(filename))
                {
                    File.Delete(filename);
                    fsEncrypted = new FileStream(filename, FileMode.Create, FileAccess.Write);

                }
                else
                {
                    fsEncrypted = new FileStream(filename, FileMode.Create, FileAccess.Write);
                }

                ICryptoTransform desencrypt = DesCryptoServiceProvider.CreateEncryptor();
                var cryptostream = new CryptoStream(fsEncrypted, desencrypt, CryptoStreamMode.Write);
                cryptostream.Write(Encoding.ASCII.GetBytes(bytes), 0, bytes.Length);

                cryptostream.Close();
                fsEncrypted.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns only the first decrypted line. When the file does not exist it returns a fixed
        /// error text rather than throwing.
        /// </summary>
        private string DescriptografarArquivo(string filename)
        {
            try
            {
                if (File.Exists(filename))
                {
                    var fsread = new FileStream(filename, FileMode.Open, FileAccess.Read);

                    ICryptoTransform desdecrypt = DesCryptoServiceProvider.CreateDecryptor();
                    var cryptostreamDecr = new CryptoStream(fsread, desdecrypt, CryptoStreamMode.Read);
                    string decryptedStr = new StreamReader(cryptostreamDecr).ReadLine();
                    cryptostreamDecr.Flush();
                    cryptostreamDecr.Close();
                    return decryptedStr;
                }

                return "ERRO de leitura da criptografia";
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static string CriptografarString(string bytes)
        {
            try
            {
                if (string.IsNullOrEmpty(bytes))
                    throw new ArgumentNullException("Sem Valores para criptografia!");

                var memoryStreamRq = new MemoryStream();
                ICryptoTransform desencrypt = DesCryptoServiceProvider.CreateEncryptor();
                var cryptostream = new CryptoStream(memoryStreamRq, desencrypt, CryptoStreamMode.Write);
                var stringWriter = new StreamWriter(cryptostream);
                stringWriter.Write(bytes);
                stringWriter.Flush();
                // StreamWriter encodes as UTF-8 without a BOM, and FlushFinalBlock pads to the
                // 8-byte block. Example: a 5-character ASCII value gives 5 bytes, is padded to 8
                // encrypted bytes, then becomes 12 Base64 characters.
                cryptostream.FlushFinalBlock();
                stringWriter.Flush();

                // GetBuffer can hold unused capacity past the data, so only the first Length bytes
                // are encoded.
                return Convert.ToBase64String(memoryStreamRq.GetBuffer(), 0, (int) memoryStreamRq.Length);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static string DescriptografarString(string cryptedString)
        {
            try
            {
                // Invalid Base64 throws FormatException here, and damaged ciphertext can fail the
                // padding check with CryptographicException.
                var memoryStreamRq = new MemoryStream(Convert.FromBase64String(cryptedString));
                ICryptoTransform desencrypt = DesCryptoServiceProvider.CreateDecryptor();
                var cryptostream = new CryptoStream(memoryStreamRq, desencrypt, CryptoStreamMode.Read);
                var stringWriter = new StreamReader(cryptostream);
                return stringWriter.ReadToEnd();
            }
            catch (Exception)
            {
                throw;
            }
        }




        /// <summary>
        /// Line one holds the encrypted serial, line two the encrypted GT, and line three the MD5
        /// text unencrypted, with no trailing newline. Base64 contains no line breaks, so each
        /// encrypted value stays on the single line DesCriptografarArquivoGT reads.
        /// </summary>
        private  void CriptografarArquivoGTMD5(string filename, string Serial, string GT, string MD5)
        {
            try
            {
                StreamWriter sw;

                // The delete runs first, so append mode always starts from an empty file.
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                    sw = new StreamWriter(filename, true, Encoding.ASCII);
                }
                else
                {
                    sw = new StreamWriter(filename, true, Encoding.ASCII);
                }

                using (sw)
                {
                    sw.Write(CriptografarString(Serial));
                    sw.Write(Environment.NewLine);
                    sw.Write(CriptografarString(GT));
                    sw.Write(Environment.NewLine);
                    sw.Write(MD5);
                    sw.Close();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same two-line layout as CriptografarArquivoGTMD5, without the MD5 line.
        /// </summary>
        private void CriptografarArquivoGT(string filename, string Serial, string GT)
        {
            try
            {
                StreamWriter sw;
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                    sw = new StreamWriter(filename, true, Encoding.ASCII);
                }
                else
                {
                    sw = new StreamWriter(filename, true, Encoding.ASCII);
                }

                using (sw)
                {
                    sw.Write(CriptografarString(Serial));
                    sw.Write(Environment.NewLine);
                    sw.Write(CriptografarString(GT));
                    sw.Close();
                }
            }
            catch
            {
                throw;
            }
        }

        private void DesCriptografarArquivoGT(string filename, ref string Serial, ref string GT)
        {
            try
            {
                var sr = new StreamReader(filename, Encoding.ASCII);

                var cont = 0;
                string caracter;
                while ((caracter = sr.ReadLine()) != null)
                {
                    if (cont == 0)
                    {
                        try
                        {
                            Serial = DescriptografarString(caracter);
                        }
                        catch
                        {
                            // The reader is closed here because the throw skips the Close after
                            // the loop.
                            sr.Close();
                            throw new Exception("Numero Serial não confere!");
                        }
                    }
                    else if (cont == 1)
                    {
                        try
                        {
                            GT = DescriptografarString(caracter);
                        }
                        catch
                        {
                            sr.Close();
                            throw new Exception("GT não confere!");
                        }
                    }
                    cont++;
                }
                sr.Close();
            }
            catch
            {
                throw;
            }
        }
    }
}

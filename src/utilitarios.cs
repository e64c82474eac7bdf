using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Web.Services;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Etiquetas
{
    /// <summary>
    /// Stateless helpers; every method works only on its arguments and the constants in this class.
    /// </summary>
    public class utilitarios
    {
        #region [Metodo utilitarios de acentuação e caracteres especiais]
        public string RemoverAcentos(string str)
        {
            // Lower-casing first lets the lower-case table below also catch capital accented
            // letters; the result is upper case even when nothing was replaced.
            string nstr = str.ToLower();

            nstr = nstr.Replace("â", "a");
            nstr = nstr.Replace("ê", "e");
            nstr = nstr.Replace("î", "i");
            nstr = nstr.Replace("ô", "o");
            nstr = nstr.Replace("û", "u");
            nstr = nstr.Replace("á", "a");
            nstr = nstr.Replace("é", "e");
            nstr = nstr.Replace("í", "i");
            nstr = nstr.Replace("ó", "o");
            nstr = nstr.Replace("ú", "u");
            nstr = nstr.Replace("ã", "a");
            nstr = nstr.Replace("õ", "o");
            nstr = nstr.Replace("à", "a");
            nstr = nstr.Replace("ä", "a");
            nstr = nstr.Replace("ü", "u");
            nstr = nstr.Replace("ç", "c");

            return nstr.ToUpper();
        }

        public string RemoverCaracteresEspeciais(string str)
        {
            string VarStrNew = str;

            // Null or empty input is returned unchanged.
            if (!string.IsNullOrEmpty(VarStrNew))
            {
                VarStrNew = VarStrNew.Replace("/", "");
                VarStrNew = VarStrNew.Replace(@"\", "");
                VarStrNew = VarStrNew.Replace("*", "");
                VarStrNew = VarStrNew.Replace("?", "");
                VarStrNew = VarStrNew.Replace("<", "");
                VarStrNew = VarStrNew.Replace(">", "");
                VarStrNew = VarStrNew.Replace("<", "");
                VarStrNew = VarStrNew.Replace(":", "");
                VarStrNew = VarStrNew.Replace("|", "");
                VarStrNew = VarStrNew.Replace("§", "");
                VarStrNew = VarStrNew.Replace("€", "");
                VarStrNew = VarStrNew.Replace("¥", "");
            }

            return VarStrNew;
        }

        /// <summary>
        /// The local part may not contain accented letters; the domain must be a bracketed
        /// dotted-number literal or dotted labels ending in at least two letters.
        /// </summary>
        public bool ValidaEmail(string email)
        {
            //cria a variável para validação
            string ValidEmailRegex = @"^(([^<>()[\]\\.,;áàãâäéèêëíìîïóòõôöúùûüç:\s@\""]+(\.[^<>()[\]\\.,;áàãâäéèêëíìîïóòõôöúùûüç:\s@\""]+)*)|(\"".+\""))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$";
            //Cria um objeto "Regex" com a expressão acima como parametro
            Regex ValidaRegex = new Regex(ValidEmailRegex);
            //Valida o email
            return ValidaRegex.IsMatch(email);
        }

        /// <summary>
        /// Função para testar a validade do CGC: Verdadeiro ou Falso 
        /// </summary> 
        /// <param name="cgc">Texto contendo o CGC a ser testado</param> 
        public bool ValidaCNPJ(string cgc)
        {
            int i;
            // Dígitos do 1o. dígito verificador
            int[] Dig1 = new int[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            // Dígitos do 2o. dígito verificador
            int[] Dig2 = new int[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3 };
            int soma = 0;
            int Digito1 = 0;
            int Digito2 = 0;
            try
            {
                soma = 0;
                // Weights run 5..2 then 9..2 over the first 12 digits. soma * 10 % 11 equals 11
                // minus the remainder, with 10 folded to 0 below. For 11222333000181 the sum is
                // 102, and 1020 % 11 = 8.
                for (i = 0; i <= 11; i++) soma += Convert.ToInt32(cgc.Substring(i, 1)) * Dig1[i];
                Digito1 = soma * 10 % 11;
                if (Digito1 > 9) Digito1 = 0;
                soma = 0;
                // The second digit also weighs the first check digit by 2. For the same number,
                // 104 + 8 * 2 = 120 and 1200 % 11 = 1, giving check digits 81.
                for (i = 0; i <= 11; i++) soma += Convert.ToInt32(cgc.Substring(i, 1)) * Dig2[i];
                soma += Digito1 * 2;
                Digito2 = soma * 10 % 11;
                if (Digito2 > 9) Digito2 = 0;
                if ((Digito1 == Convert.ToInt16(cgc.Substring(12, 1))) && (Digito2 == Convert.ToInt16(cgc.Substring(13, 1)))) return true;
                else return false;
            }
            catch
            {
                // Input shorter than 14 characters, or a non-digit in the checked positions, ends
                // here as false.
                return false;
            }
        }

        /// <summary>
        /// Função para testar a validade do CPF: Verdadeiro ou Falso 
        /// </summary> 
        /// <param name="cpf">Texto contendo o CPF a ser testado</param> 
        public bool ValidaCPF(string cpf)
        {
            int i;
            int Soma = 0;
            // Cálculo do 1o. Digito Verificador 
            try
            {
                string Dig = cpf.Substring(0, 9);
                string Digver = cpf.Substring(9, 2);
                for (i = 0; i < 9; i++)
                {
                    // Weights run 10 down to 2. For 52998224725 the sum is 295, 295 % 11 = 9, and
                    // 11 - 9 = 2.
                    Soma = Soma + Convert.ToInt32(cpf.Substring(i, 1)) * (10 - i);
                }
                // Rejects a number whose first nine digits are all zero.
                if (Soma == 0) return false;
                Soma = 11 - (Soma % 11);
                // Remainders 0 and 1 give 11 and 10, and both map to 0.
                if (Soma > 9) Soma = 0;
                if (Convert.ToInt32(Digver.Substring(0, 1)) != Soma) return false;
                // Cálculo do 2o. Digito Verificador 
                Soma = Soma * 2;
                // Weights run 11 down to 3, on top of the first check digit times 2. For the same
                // number, 4 + 343 = 347, 347 % 11 = 6, and 11 - 6 = 5.
                for (i = 0; i < 9; i++)
                {
                    Soma = Soma + Convert.ToInt32(cpf.Substring(i, 1)) * (11 - i);
                }
                Soma = 11 - (Soma % 11);
                if (Soma > 9) Soma = 0;
                if (Convert.ToInt32(Digver.Substring(1, 1)) != Soma) return false;
                return true;
            }
            catch
            {
                // A null or short text, or a non-digit character, throws and ends here as invalid.
                return false;
            }
        }

        /// <summary>
        /// 52998224725 becomes 529.982.247-25 and 11222333000181 becomes 11.222.333/0001-81; any
        /// other length is returned unchanged.
        /// </summary>
        public string RetornaMascaraCPFCNPJ(string doc)
        {
            if (doc.Length == 11)
            {
                return doc.Substring(0, 3) + "." + doc.Substring(3, 3) + "." + doc.Substring(6, 3) + "-" + doc.Substring(9, 2);
            }
            else if (doc.Length == 14)
            {
                return doc.Substring(0, 2) + "." + doc.Substring(2, 3) + "." + doc.Substring(5, 3) + "/" + doc.Substring(8, 4) + "-" + doc.Substring(12, 2);
            }
            else
            {
                return doc;
            }
        }
        #endregion

        #region Decrypt
        /// <summary>
        /// É a palavra chave utilizada para a criptografia.
        /// </summary>
        private const string cryptoKey = "<CRYPTO_KEY_BASE64>";

        /// <summary>
        /// IV
        /// </summary>
        private static byte[] bIV = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// Faz a descriptografia do texto em AES passando um texto em Base64
        /// </summary>
        /// <param name="text">texto passado para ser decriptografado em AES e 
        /// convertido de Base64</param>
        /// <returns>Retorna o texto descriptografado</returns>
        public string desc_x(string text)
        {
            try
            {
                // Null or empty input returns null, not an empty string.
                if (!string.IsNullOrEmpty(text))
                {
                    // Converte a palavra chave e o texto passado para um array de bytes
                    byte[] key = Convert.FromBase64String(cryptoKey);
                    // Input must be Base64 of the cipher bytes. The 16-byte IV matches the 128-bit
                    // block size.
                    byte[] bytes = Convert.FromBase64String(text);

                    // Cria o objeto Rijndael para descriptografia
                    Rijndael aesMan = new RijndaelManaged();
                    aesMan.KeySize = 256;

                    // Realiza a descriptografia
                    MemoryStream ms = new MemoryStream();
                    CryptoStream cs = new CryptoStream(
                        ms, aesMan.CreateDecryptor(key, bIV), CryptoStreamMode.Write);
                    cs.Write(bytes, 0, bytes.Length);
                    // Processes the last block and strips its padding; without this, ms would lack
                    // the final block.
                    cs.FlushFinalBlock();

                    UTF8Encoding utf8 = new UTF8Encoding();
                    return utf8.GetString(ms.ToArray());
                }
                return null;
            }
            catch (Exception er)
            {
                // Any failure, including bad Base64 or bad padding, surfaces as
                // ApplicationException with the cause as inner exception.
                throw new ApplicationException("Error", er);

            }
        }
        #endregion
    }
}

/*
 * Checks the utilitarios helpers against fixed inputs. It covers CPF and CNPJ check-digit
 * validation, masking those numbers, stripping accents and special characters, and e-mail
 * validation.
 */
using Xunit;

namespace Etiquetas.Tests
{
    public class UtilitariosTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so this helper is never shared between
        /// tests.
        /// </summary>
        readonly utilitarios ut = new utilitarios();

        [Fact]
        public void ValidaCPF()
        {
            Assert.True(ut.ValidaCPF("52998224725"));
            Assert.True(ut.ValidaCPF("12345678909"));
            // Changing either check digit of the valid number makes it fail: here the first, in
            // the next line the second.
            Assert.False(ut.ValidaCPF("52998224715"));
            Assert.False(ut.ValidaCPF("52998224724"));
            // A string of eleven repeated zeros is expected to be rejected.
            Assert.False(ut.ValidaCPF("00000000000"));
            Assert.False(ut.ValidaCPF("5299822472a"));
            Assert.False(ut.ValidaCPF("529982247"));
            // Null gives false rather than an exception.
            Assert.False(ut.ValidaCPF(null));
        }

        [Fact]
        public void ValidaCNPJ()
        {
            Assert.True(ut.ValidaCNPJ("11222333000181"));
            Assert.True(ut.ValidaCNPJ("11444777000161"));
            // As with CPF, a wrong first or second check digit is rejected, as are a letter and a
            // short length.
            Assert.False(ut.ValidaCNPJ("11222333000171"));
            Assert.False(ut.ValidaCNPJ("11222333000182"));
            Assert.False(ut.ValidaCNPJ("1122233300018x"));
            Assert.False(ut.ValidaCNPJ("112223330001"));
        }

        [Fact]
        public void RetornaMascaraCPFCNPJ()
        {
            Assert.Equal("529.982.247-25", ut.RetornaMascaraCPFCNPJ("52998224725"));
            Assert.Equal("11.222.333/0001-81", ut.RetornaMascaraCPFCNPJ("11222333000181"));
            // A length that is neither 11 nor 14 digits comes back unchanged.
            Assert.Equal("123456", ut.RetornaMascaraCPFCNPJ("123456"));
        }

        [Fact]
        public void RemoveAcentosECaracteresEspeciais()
        {
            // Accents are dropped and the result is also uppercased, so mãe becomes MAE.
            Assert.Equal("ACAO CAFE PAO ARVORE MAE", ut.RemoverAcentos("Ação Café PÃO Árvore mãe"));
            // Slashes, asterisk, question mark, angle brackets, colon, pipe and non-ASCII symbols
            // go; spaces, dots and hyphens stay.
            Assert.Equal("ab c.d-e", ut.RemoverCaracteresEspeciais("a/b\\ c*?.<d>:-|e§€¥"));
            Assert.Null(ut.RemoverCaracteresEspeciais(null));
            Assert.Equal("", ut.RemoverCaracteresEspeciais(""));
        }

        [Fact]
        public void ValidaEmail()
        {
            Assert.True(ut.ValidaEmail("joao.silva@empresa.com.br"));
            // Bracketed address literals and quoted local parts containing spaces are accepted.
            Assert.True(ut.ValidaEmail("vendas@[192.168.0.1]"));
            Assert.True(ut.ValidaEmail("\"joao silva\"@empresa.com"));
            // Rejected: a non-ASCII local part, a domain without a dot, a one-letter final label,
            // a missing @ and an unquoted space.
            Assert.False(ut.ValidaEmail("joão@empresa.com"));
            Assert.False(ut.ValidaEmail("joao@empresa"));
            Assert.False(ut.ValidaEmail("joao@empresa.c"));
            Assert.False(ut.ValidaEmail("joao.empresa.com"));
            Assert.False(ut.ValidaEmail("jo ao@empresa.com"));
        }
    }
}

/*
 * Checks standalone helper routines: document check digits, Portuguese date words, text and number
 * formatting, date differences and file encryption, with no database or forms involved.
 */
using System;
using System.IO;
using Xunit;
using _ixvivex.Funcoes;

namespace Contabilis.Tests
{
    // Regras de 001_IXVIVEXFuncoes: validações de documentos e utilitários que calculam algo.
    public class FuncoesTests
    {
        [Fact]
        public void ValidaCPF()
        {
            // 529.982.247-25 meets the CPF check-digit rule: weights 10 down to 2 over the first
            // nine digits sum to 295, 295 mod 11 = 9, 11 − 9 = 2; weights 11 down to 2 over ten
            // digits sum to 347, remainder 6, digit 5. A last digit of 6 must fail.
            Assert.True(clsValidacao._ixvivexValidaCPF("529.982.247-25"));
            Assert.False(clsValidacao._ixvivexValidaCPF("529.982.247-26"));
            // All-equal digits pass that arithmetic yet are expected to be rejected.
            Assert.False(clsValidacao._ixvivexValidaCPF("111.111.111-11"));
            // A letter among the digits is expected to throw, not to return false.
            Assert.Throws<Exception>(() => clsValidacao._ixvivexValidaCPF("529.98A.247-25"));
        }

        [Fact]
        public void ValidaCNPJ()
        {
            // Weights 5,4,3,2,9,8,7,6,5,4,3,2 over the twelve digits give 102, remainder 3, digit
            // 8; with that digit and weights starting at 6 the sum is 120, remainder 10, digit 1.
            Assert.True(clsValidacao._ixvivexValidaCNPJ("11.222.333/0001-81"));
            Assert.False(clsValidacao._ixvivexValidaCNPJ("11.222.333/0001-82"));
            Assert.False(clsValidacao._ixvivexValidaCNPJ("11.222.333/0001"));
        }

        [Fact]
        public void ValidaInscricaoEstadual()
        {
            Assert.True(clsValidacao._ixvivexValidaInscricao("SP", "110.042.490.114"));
            Assert.False(clsValidacao._ixvivexValidaInscricao("SP", "110.042.490.115"));
            // The state code is accepted in lower case.
            Assert.True(clsValidacao._ixvivexValidaInscricao("se", "27123456-3"));
            Assert.False(clsValidacao._ixvivexValidaInscricao("SE", "27123456-4"));
            Assert.False(clsValidacao._ixvivexValidaInscricao("SE", "123"));
        }

        [Fact]
        public void DatasPorExtenso()
        {
            clsUtil util = new clsUtil();
            DateTime data = new DateTime(2026, 12, 10);
            // 10 December 2026 is a Thursday, so the long form starts with Quinta-Feira; day and
            // month names come capitalised.
            Assert.Equal("10 de Dezembro de 2026", util._ixvivexDataExtenso(data));
            Assert.Equal("Quinta-Feira, 10 de Dezembro de 2026", util._ixvivexDataExtenso(data, true));
            Assert.Equal("Quinta-Feira", util._ixvivexDiaExtenso(data));
            Assert.Equal("Dezembro", util._ixvivexMesExtenso(data));
        }

        [Fact]
        public void TextoENumeros()
        {
            Assert.Equal("Acao Cafe", new clsUtil()._ixvivexRetiraAcentos("Ação Café"));
            Assert.Equal("52998224725", clsUtil._ixvivexRetiraChar("529.982.247-25"));
            Assert.Equal("529.982.247-25", clsUtil.FormatCnpjCpf("52998224725"));
            Assert.Equal("11.222.333/0001-81", clsUtil.FormatCnpjCpf("11222333000181"));
            // Eleven digits format as a CPF and fourteen as a CNPJ; the three-digit input gives an
            // empty string.
            Assert.Equal("", clsUtil.FormatCnpjCpf("123"));
            // Pads on the left with zeros by default; with an explicit pad text, as below, the
            // padding goes on the right.
            Assert.Equal("00042", clsUtil.Completar("42", 5));
            Assert.Equal("AB   ", clsUtil.Completar("AB", " ", 5));
            // 1.239 becomes 1.23, so the third decimal is cut, not rounded up.
            Assert.Equal(1.23, clsUtil._ixvivexTruncar(1.239));
        }

        [Fact]
        public void DiferencaEntreDatas()
        {
            DateTime inicio = new DateTime(2026, 1, 1);
            DateTime fim = new DateTime(2026, 3, 2, 6, 0, 0);
            // From 1 January to 2 March 06:00: 31 + 28 + 1 = 60 whole days, 8 whole weeks (60 /
            // 7), 2 months and 60 × 24 + 6 = 1446 hours; partial units are dropped.
            Assert.Equal(60, clsUtil.DateDiff(DateInterval.Day, inicio, fim));
            Assert.Equal(2, clsUtil.DateDiff(DateInterval.Month, inicio, fim));
            Assert.Equal(8, clsUtil.DateDiff(DateInterval.Week, inicio, fim));
            Assert.Equal(1446, clsUtil.DateDiff(DateInterval.Hour, inicio, fim));
        }

        [Fact]
        public void CriptografaEDescriptografaArquivo()
        {
            string origem = Path.GetTempFileName(), cifrado = Path.GetTempFileName();
            File.WriteAllText(origem, "Contabilis - Gestão Pública");
            SFile.EncryptFile(origem, cifrado, "chave123");
            // The encrypted file must differ from the plain one, and decrypting with the same key
            // must give back the original text.
            Assert.NotEqual(File.ReadAllBytes(origem), File.ReadAllBytes(cifrado));
            Assert.Equal("Contabilis - Gestão Pública", SFile.DecryptFileToString(cifrado, "chave123"));
            Assert.Equal(8, SFile.GenerateKey().Length);
            File.Delete(origem); File.Delete(cifrado);
        }
    }
}

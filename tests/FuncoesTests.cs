using Xunit;
using _ixvivex.Funcoes;

namespace Contabilis.Tests
{
    public class FuncoesTests
    {
        [Fact]
        public void ValidaCPF()
        {
            Assert.True(clsValidacao._ixvivexValidaCPF("529.982.247-25"));
            Assert.False(clsValidacao._ixvivexValidaCPF("529.982.247-26"));
        }
    }
}

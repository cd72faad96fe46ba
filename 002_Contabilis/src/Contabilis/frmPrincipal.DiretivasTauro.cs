// Peça fora da compilação: diretiva do primeiro commit de frmPrincipal.PatrimonioPPA.cs que nomeia um namespace que nada declara
// (_ixvivex.Tauro não tem Business). Nada da peça usa esse nome.
using _ixvivex.Tauro.Business;

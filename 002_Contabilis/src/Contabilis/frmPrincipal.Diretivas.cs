// Peça fora da compilação: diretivas do primeiro commit de frmPrincipal.Tributos.cs que nomeiam namespaces que nada declara
// (nem as bibliotecas do sistema nem as do fabricante escritas aqui). Nada da peça usa esses nomes.
using _ixvivex.Tauro.Components.ApplicationSettings;
using _ixvivex.Tauro.Components.ApplicationTuning;
using _ixvivex.Tauro.Components.DataBaseBackupRestore;
using _ixvivex.Tauro.Components.DataBaseSchema;
using _lanviRex;
using _ixvivex.ContabilisExceptions;
using _ixvivex.ContabilisBusinessRules.Receita;
using ContabilisRelatorios;
using ContabilisRelatorios.Receita;

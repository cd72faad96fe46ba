// Peça fora da compilação: diretivas do primeiro commit de frmPrincipal.Contabilidade.cs que não compilam (Viewer é uma classe
// de _ixvivex.Report, não um namespace; _ixvivex.Chart não tem Viewer). Nada da peça usa esses nomes.
using _ixvivex.Report.Viewer;
using _ixvivex.Chart.Viewer;

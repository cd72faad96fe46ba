// Peça da partida: membros que a partida e a janela principal usam sem abrir formulários do sistema
// (órgãos, unidades e setores do usuário, assinaturas dos relatórios, fechamento da janela), movidos de 03_Projetos_Contabilis/01_Executaveis/Contabilis/frmPrincipal.cs,
// que fica fora da compilação enquanto os formulários que os seus botões abrem não compilam.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data;
using _ixvivex.Dominus;
using System.Threading;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using ContabilisComponents.Processo;
using System.Text;
using System.Data.SqlClient;

namespace Contabilis
{
    public partial class frmPrincipal : RibbonForm
    {
        private void bgwOrgao_DoWork(object sender, DoWorkEventArgs e)
        {
            Orgaos = "";
            UnidOrcs = "";
            Lotacao lotacao = new Lotacao();

            lotacao.NuCnpj = nu_cnpj;
            lotacao.DtAno = anoReferencia;
            lotacao.NuCpffunc = nu_cpfUsuario;
            e.Result = lotacao.getOrgaoUnidOrc();
        }

        private void bgwOrgao_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                StringBuilder orgaos = new StringBuilder();
                StringBuilder unidOrc = new StringBuilder();

                DataTable dtOrgaoUnidOrc = e.Result as DataTable;
                ArrayList alOrg = new ArrayList();
                ArrayList alUnidOrc = new ArrayList();

                for (int i = 0; i < dtOrgaoUnidOrc.Rows.Count; i++)
                {
                    String codigoOrgao = dtOrgaoUnidOrc.Rows[i]["cd_orgao"].ToString();
                    if (!alOrg.Contains(codigoOrgao))
                    {
                        orgaos.Append(codigoOrgao + "|");
                        alOrg.Add(codigoOrgao);
                    }

                    String codigoUnidOrc = dtOrgaoUnidOrc.Rows[i]["cd_unidOrcamentaria"].ToString();
                    if (!alUnidOrc.Contains(codigoUnidOrc))
                    {
                        unidOrc.Append(codigoUnidOrc + "|");
                        alUnidOrc.Add(codigoUnidOrc);
                    }
                }
                orgaos.Capacity = orgaos.Length;
                Orgaos = orgaos.ToString();

                unidOrc.Capacity = unidOrc.Length;
                UnidOrcs = unidOrc.ToString();
            }
        }
        private void bgwAssinatura_DoWork(object sender, DoWorkEventArgs e)
        {
            AssinaturaRelatorio obj = new AssinaturaRelatorio();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = anoReferencia;

            e.Result = obj.getItemAssinaturaRelatorioCompleto();
        }

        private void bgwAssinatura_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DtItemAssinaturaRelatorio = e.Result as DataTable;
                bgwAssinaturaImagem.RunWorkerAsync();
            }
        }

        private void bgwAssinaturaImagem_DoWork(object sender, DoWorkEventArgs e)
        {
            AssinaturaRelatorio obj = new AssinaturaRelatorio();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = anoReferencia;

            e.Result = obj.getAssinaturaImagem();
        }

        private void bgwAssinaturaImagem_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DtImagemAssinaturaRelatorio = e.Result as DataTable;
            }

        }
        private void bgwSetor_DoWork(object sender, DoWorkEventArgs e)
        {
            Setores = "";            
            Lotacao lotacao = new Lotacao();

            lotacao.NuCnpj = nu_cnpj;
            lotacao.DtAno = anoReferencia;
            lotacao.NuCpffunc = nu_cpfUsuario;
            e.Result = lotacao.getSetor();
        }

        private void bgwSetor_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                StringBuilder setores = new StringBuilder();
             
                DataTable dtOrgaoUnidOrc = e.Result as DataTable;
                ArrayList alOrg = new ArrayList();
               
                for (int i = 0; i < dtOrgaoUnidOrc.Rows.Count; i++)
                {
                    String codigoSetor = dtOrgaoUnidOrc.Rows[i]["sq_setor"].ToString();
                    if (!alOrg.Contains(codigoSetor))
                    {
                        setores.Append(codigoSetor + "|");
                        alOrg.Add(codigoSetor);
                    }

                }
                setores.Capacity = setores.Length;
                Setores = setores.ToString();
                           
            }
        }

        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {            
            foreach (Form child in this.MdiChildren)
            {
                if (child.Name.Equals("Processo")){
                    Application.ExitThread();
                    break;
                }
            }
           
        }

        public static void SetAssinaturaRelatorio(Relatorio relatorio, ref DataSet DsLocal, Hashtable keys)
        {
            AssinaturaRelatorio obj = new AssinaturaRelatorio();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = anoReferencia;
            DtItemAssinaturaRelatorio =  obj.getItemAssinaturaRelatorioCompleto();
            DtImagemAssinaturaRelatorio = obj.getAssinaturaImagem();

            AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, DtItemAssinaturaRelatorio, DtImagemAssinaturaRelatorio, ref DsLocal, keys, false);
        }
    }
}

/*
 * Holds one parameters row keyed by CNPJ and year, with string, date, flag and count settings for
 * the accounting module and for payroll, and sends them to stored procedures. AlterarParamentros
 * uses operacao to choose which group to save: OPERACAO.CADASTRO_RH saves the payroll group and
 * can chain a ParametrosRh update on the same data-access object, while any other value saves the
 * accounting group. Month and day closing, migration marking and the initial-data copy are
 * separate procedure calls. The instance versions read CNPJ and year from this object; the static
 * ones take them as arguments. Queries open their own connection and pass Hashtable entries
 * through as @-prefixed parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Parâmetros da unidade gestora no ano (tabela parametros): mês de referência, fechamentos, opções da contabilidade e do RH.
    /// </summary>
    public class Parametros
    {
        /// <summary>
        /// Column names of the two-part key, matching the two properties marked [PrimaryKey] below.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano" };

        /// <summary>
        /// Caller-supplied data access; when it is null, instance methods create their own
        /// clsAcessoDados, while static methods always create one.
        /// </summary>
        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or "" becomes null and other values are trimmed, so "  " ends as "" rather than
            // null; every string property in this class follows the same rule.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Sent by the default branch of AlterarParamentros and by EncerramentoMes; the RH branch
        /// never writes it.
        /// </summary>
        private string dtMesreferencia = null;
        public string DtMesreferencia
        {
            get { return dtMesreferencia; }
            set { dtMesreferencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// The only month field written by both branches of AlterarParamentros; EncerramentoMes
        /// also sends it.
        /// </summary>
        private string dtMescompetencia = null;
        public string DtMescompetencia
        {
            get { return dtMescompetencia; }
            set { dtMescompetencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Nullable; written by the default branch of AlterarParamentros and by EncerramentoDia.
        /// </summary>
        private DateTime? dtFechamentodiario;
        public DateTime? DtFechamentodiario
        {
            get { return dtFechamentodiario; }
            set { dtFechamentodiario = value; }
        }

        /// <summary>
        /// Nullable; sent only by the default branch of AlterarParamentros, as DateTime.
        /// </summary>
        private DateTime? dtIniciopublicacao;
        public DateTime? DtIniciopublicacao
        {
            get { return dtIniciopublicacao; }
            set { dtIniciopublicacao = value; }
        }

        /// <summary>
        /// Bool flags start as false, and AlterarParamentros sends every flag of the chosen branch
        /// on each call. A flag that was never set on this instance is therefore saved as false,
        /// not left at its stored value.
        /// </summary>
        private bool flMais50000habitantes;
        public bool FlMais50000habitantes
        {
            get { return flMais50000habitantes; }
            set { flMais50000habitantes = value; }
        }

        /// <summary>
        /// Trimmed like the other strings and sent as VarChar by the default branch only.
        /// </summary>
        private string tpPeriodorelatoriosfiscais = null;
        public string TpPeriodorelatoriosfiscais
        {
            get { return tpPeriodorelatoriosfiscais; }
            set { tpPeriodorelatoriosfiscais = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private bool flChequeavulso;
        public bool FlChequeavulso
        {
            get { return flChequeavulso; }
            set { flChequeavulso = value; }
        }

        private bool flLiqporempenho;
        public bool FlLiqporempenho
        {
            get { return flLiqporempenho; }
            set { flLiqporempenho = value; }
        }

        private bool flImprimirdata;
        public bool FlImprimirdata
        {
            get { return flImprimirdata; }
            set { flImprimirdata = value; }
        }

        private bool flRenumeraranulempenho;
        public bool FlRenumeraranulempenho
        {
            get { return flRenumeraranulempenho; }
            set { flRenumeraranulempenho = value; }
        }

        private bool flRenumerarrefempenho;
        public bool FlRenumerarrefempenho
        {
            get { return flRenumerarrefempenho; }
            set { flRenumerarrefempenho = value; }
        }

        private bool flRenumeraranulliq;
        public bool FlRenumeraranulliq
        {
            get { return flRenumeraranulliq; }
            set { flRenumeraranulliq = value; }
        }

        private bool flRenumeraranulpag;
        public bool FlRenumeraranulpag
        {
            get { return flRenumeraranulpag; }
            set { flRenumeraranulpag = value; }
        }

        private bool flRenumerarempenho;
        public bool FlRenumerarempenho
        {
            get { return flRenumerarempenho; }
            set { flRenumerarempenho = value; }
        }

        private bool flRenumerarguia;
        public bool FlRenumerarguia
        {
            get { return flRenumerarguia; }
            set { flRenumerarguia = value; }
        }

        private bool flRenumerarrestituicao;
        public bool FlRenumerarrestituicao
        {
            get { return flRenumerarrestituicao; }
            set { flRenumerarrestituicao = value; }
        }

        private bool flRenumerarliquidacao;
        public bool FlRenumerarliquidacao
        {
            get { return flRenumerarliquidacao; }
            set { flRenumerarliquidacao = value; }
        }

        private bool flRenumerarfinanceiro;
        public bool FlRenumerarfinanceiro
        {
            get { return flRenumerarfinanceiro; }
            set { flRenumerarfinanceiro = value; }
        }

        private bool flRenumerarpagamento;
        public bool FlRenumerarpagamento
        {
            get { return flRenumerarpagamento; }
            set { flRenumerarpagamento = value; }
        }

        /// <summary>
        /// The three int settings start at 0 and, like the flags, are always sent by the default
        /// branch, so an unset count is saved as 0.
        /// </summary>
        private int qtDiaspublicacao;
        public int QtDiaspublicacao
        {
            get { return qtDiaspublicacao; }
            set { qtDiaspublicacao = value; }
        }

        private int nuDigitosreceita;
        public int NuDigitosreceita
        {
            get { return nuDigitosreceita; }
            set { nuDigitosreceita = value; }
        }

        private int nuDigitosdespesa;
        public int NuDigitosdespesa
        {
            get { return nuDigitosdespesa; }
            set { nuDigitosdespesa = value; }
        }

        private bool flBloqueiasdemanalise;
        public bool FlBloqueiasdemanalise
        {
            get { return flBloqueiasdemanalise; }
            set { flBloqueiasdemanalise = value; }
        }

        private bool flPagarporfonte;
        public bool FlPagarporfonte
        {
            get { return flPagarporfonte; }
            set { flPagarporfonte = value; }
        }

        private bool flTrabalhasd;
        public bool FlTrabalhasd
        {
            get { return flTrabalhasd; }
            set { flTrabalhasd = value; }
        }

        private bool flResolucao296tce;
        public bool FlResolucao296tce
        {
            get { return flResolucao296tce; }
            set { flResolucao296tce = value; }
        }

        private bool flFecharcredito;
        public bool FlFecharcredito
        {
            get { return flFecharcredito; }
            set { flFecharcredito = value; }
        }

        private bool flFecharcreditofonte;
        public bool FlFecharcreditofonte
        {
            get { return flFecharcreditofonte; }
            set { flFecharcreditofonte = value; }
        }

        private bool flOrcmodalidade;
        public bool FlOrcmodalidade
        {
            get { return flOrcmodalidade; }
            set { flOrcmodalidade = value; }
        }

        private bool flLdoporprograma;
        public bool FlLdoporprograma
        {
            get { return flLdoporprograma; }
            set { flLdoporprograma = value; }
        }

        private bool flLdoporunidorcamentaria;
        public bool FlLdoporunidorcamentaria
        {
            get { return flLdoporunidorcamentaria; }
            set { flLdoporunidorcamentaria = value; }
        }

        private bool flExpdadoscomplementares;
        public bool FlExpdadoscomplementares
        {
            get { return flExpdadoscomplementares; }
            set { flExpdadoscomplementares = value; }
        }

        private bool flFornecedorsd;
        public bool FlFornecedorsd
        {
            get { return flFornecedorsd; }
            set { flFornecedorsd = value; }
        }

        private bool flDirfconsolidada;
        public bool FlDirfconsolidada
        {
            get { return flDirfconsolidada; }
            set { flDirfconsolidada = value; }
        }

        private bool flBaixarextranegativa;
        public bool FlBaixarextranegativa
        {
            get { return flBaixarextranegativa; }
            set { flBaixarextranegativa = value; }
        }

        private bool flAlterarvaloritemsd;
        public bool FlAlterarvaloritemsd
        {
            get { return flAlterarvaloritemsd; }
            set { flAlterarvaloritemsd = value; }
        }

        private bool flControladdrretencaoativo;
        public bool FlControladdrretencaoativo
        {
            get { return flControladdrretencaoativo; }
            set { flControladdrretencaoativo = value; }
        }

        private bool flEmailpagamentofornecedor;
        public bool FlEmailpagamentofornecedor
        {
            get { return flEmailpagamentofornecedor; }
            set { flEmailpagamentofornecedor = value; }
        }

        private bool flExibirassinaturadigitalizada;
        public bool FlExibirassinaturadigitalizada
        {
            get { return flExibirassinaturadigitalizada; }
            set { flExibirassinaturadigitalizada = value; }
        }

        private bool flValidasaldocronograma;
        public bool FlValidasaldocronograma
        {
            get { return flValidasaldocronograma; }
            set { flValidasaldocronograma = value; }
        }

        private bool flValidasaldocronogramasd;
        public bool FlValidasaldocronogramasd
        {
            get { return flValidasaldocronogramasd; }
            set { flValidasaldocronogramasd = value; }
        }

        /// <summary>
        /// Sent next to the two cronograma validation flags in the default branch.
        /// </summary>
        private string tpPeriodocronograma = null;
        public string TpPeriodocronograma
        {
            get { return tpPeriodocronograma; }
            set { tpPeriodocronograma = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private bool flNumeracaodiaria;
        public bool FlNumeracaodiaria
        {
            get { return flNumeracaodiaria; }
            set { flNumeracaodiaria = value; }
        }

        /// <summary>
        /// CdOrgao and CdUnidorcamentaria are not part of the key; only the default branch of
        /// AlterarParamentros writes them.
        /// </summary>
        private string cdOrgao = null;
        public string CdOrgao
        {
            get { return cdOrgao; }
            set { cdOrgao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdUnidorcamentaria = null;
        public string CdUnidorcamentaria
        {
            get { return cdUnidorcamentaria; }
            set { cdUnidorcamentaria = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Last value sent by the default branch; its content is passed through as VarChar
        /// unchanged apart from the setter's trim.
        /// </summary>
        private string dsIntegrado = null;
        public string DsIntegrado
        {
            get { return dsIntegrado; }
            set { dsIntegrado = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// From DsRegimeproprio down to QtMesesprimeiraparcela13, the fields are sent only by the
        /// OPERACAO.CADASTRO_RH branch of AlterarParamentros, together with DtMescompetencia.
        /// </summary>
        private string dsRegimeproprio = null;
        public string DsRegimeproprio
        {
            get { return dsRegimeproprio; }
            set { dsRegimeproprio = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private bool flAbonoferias;
        public bool FlAbonoferias
        {
            get { return flAbonoferias; }
            set { flAbonoferias = value; }
        }

        private bool flAgrupareventos13;
        public bool FlAgrupareventos13
        {
            get { return flAgrupareventos13; }
            set { flAgrupareventos13 = value; }
        }

        private bool flAgrupareventosparcelafinal13;
        public bool FlAgrupareventosparcelafinal13
        {
            get { return flAgrupareventosparcelafinal13; }
            set { flAgrupareventosparcelafinal13 = value; }
        }

        private bool flAnteciparferias;
        public bool FlAnteciparferias
        {
            get { return flAnteciparferias; }
            set { flAnteciparferias = value; }
        }

        private bool flApenastercoferias;
        public bool FlApenastercoferias
        {
            get { return flApenastercoferias; }
            set { flApenastercoferias = value; }
        }

        private bool flAssinaturaprefeitorh;
        public bool FlAssinaturaprefeitorh
        {
            get { return flAssinaturaprefeitorh; }
            set { flAssinaturaprefeitorh = value; }
        }

        private bool flCalcularenioafastamento;
        public bool FlCalcularenioafastamento
        {
            get { return flCalcularenioafastamento; }
            set { flCalcularenioafastamento = value; }
        }

        private bool flDescontarfaltadsrferiado;
        public bool FlDescontarfaltadsrferiado
        {
            get { return flDescontarfaltadsrferiado; }
            set { flDescontarfaltadsrferiado = value; }
        }

        private bool flEniocargoefetivo;
        public bool FlEniocargoefetivo
        {
            get { return flEniocargoefetivo; }
            set { flEniocargoefetivo = value; }
        }

        private bool flExibirafastamentofolha;
        public bool FlExibirafastamentofolha
        {
            get { return flExibirafastamentofolha; }
            set { flExibirafastamentofolha = value; }
        }

        private bool flFaltadia;
        public bool FlFaltadia
        {
            get { return flFaltadia; }
            set { flFaltadia = value; }
        }

        private bool flFecharmesrhnaoverificaatoadm;
        public bool FlFecharmesrhnaoverificaatoadm
        {
            get { return flFecharmesrhnaoverificaatoadm; }
            set { flFecharmesrhnaoverificaatoadm = value; }
        }

        private bool flFeriasmesposterioraogozo;
        public bool FlFeriasmesposterioraogozo
        {
            get { return flFeriasmesposterioraogozo; }
            set { flFeriasmesposterioraogozo = value; }
        }

        private bool flFgts;
        public bool FlFgts
        {
            get { return flFgts; }
            set { flFgts = value; }
        }

        private bool flHoraextrasobrerem;
        public bool FlHoraextrasobrerem
        {
            get { return flHoraextrasobrerem; }
            set { flHoraextrasobrerem = value; }
        }

        private bool flInsalubridadesobrebase;
        public bool FlInsalubridadesobrebase
        {
            get { return flInsalubridadesobrebase; }
            set { flInsalubridadesobrebase = value; }
        }

        private bool flMatriculaautomatica;
        public bool FlMatriculaautomatica
        {
            get { return flMatriculaautomatica; }
            set { flMatriculaautomatica = value; }
        }

        private bool flMediaferias13seismeses;
        public bool FlMediaferias13seismeses
        {
            get { return flMediaferias13seismeses; }
            set { flMediaferias13seismeses = value; }
        }

        private bool flMediaprimeiraparcela13;
        public bool FlMediaprimeiraparcela13
        {
            get { return flMediaprimeiraparcela13; }
            set { flMediaprimeiraparcela13 = value; }
        }

        private bool flMescontabilferiasigualmesreferencia;
        public bool FlMescontabilferiasigualmesreferencia
        {
            get { return flMescontabilferiasigualmesreferencia; }
            set { flMescontabilferiasigualmesreferencia = value; }
        }

        private bool flPagar13mesaniversario;
        public bool FlPagar13mesaniversario
        {
            get { return flPagar13mesaniversario; }
            set { flPagar13mesaniversario = value; }
        }

        private bool flPagar13mesestrab;
        public bool FlPagar13mesestrab
        {
            get { return flPagar13mesestrab; }
            set { flPagar13mesestrab = value; }
        }

        private bool flPagarmediaferias13aut;
        public bool FlPagarmediaferias13aut
        {
            get { return flPagarmediaferias13aut; }
            set { flPagarmediaferias13aut = value; }
        }

        private bool flPagcontribuicasindbase;
        public bool FlPagcontribuicasindbase
        {
            get { return flPagcontribuicasindbase; }
            set { flPagcontribuicasindbase = value; }
        }

        private bool flPericulosidadesobrebase;
        public bool FlPericulosidadesobrebase
        {
            get { return flPericulosidadesobrebase; }
            set { flPericulosidadesobrebase = value; }
        }

        private bool flTercoferias;
        public bool FlTercoferias
        {
            get { return flTercoferias; }
            set { flTercoferias = value; }
        }

        private bool flTercoferiasmesdegozo;
        public bool FlTercoferiasmesdegozo
        {
            get { return flTercoferiasmesdegozo; }
            set { flTercoferiasmesdegozo = value; }
        }

        private bool flTrabalhapagamentorh;
        public bool FlTrabalhapagamentorh
        {
            get { return flTrabalhapagamentorh; }
            set { flTrabalhapagamentorh = value; }
        }

        /// <summary>
        /// Nullable, unlike the other numbers, so it can hold no value instead of 0; it is handed
        /// to _ixvivexAddParametro as it is.
        /// </summary>
        private double? nuPercprimeiraparcela13;
        public double? NuPercprimeiraparcela13
        {
            get { return nuPercprimeiraparcela13; }
            set { nuPercprimeiraparcela13 = value; }
        }

        private int? qtMesesprimeiraparcela13;
        public int? QtMesesprimeiraparcela13
        {
            get { return qtMesesprimeiraparcela13; }
            set { qtMesesprimeiraparcela13 = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            // Log receives the whole instance and sees the field values as they are when it is
            // called.
            Log l = new Log(this);
            l.Gravar(evento);
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                // @busca is passed unchanged to the parameters search procedure, and the rows come
                // back as a DataTable.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Parametros");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Each entry becomes @key = value.ToString(); a null value throws
                // NullReferenceException, which the catch rewraps with its message only.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pc_Parametros");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Operações de alteração dos parâmetros (módulo cujos parâmetros são gravados).
        /// </summary>
        public static class OPERACAO
        {
            /// <summary>
            /// The only named operation. AlterarParamentros treats every other value as the
            /// default, accounting branch.
            /// </summary>
            public const int CADASTRO_RH = 5;
        }

        /// <summary>
        /// Grava os parâmetros do módulo informado (Sistemas.Contabilidade ou OPERACAO.CADASTRO_RH) e, no RH, os parâmetros do RH.
        /// </summary>
        public void AlterarParamentros(int operacao, ParametrosRh parametrosRh)
        {
            // Uses the caller's data-access object or a new one; the finally block closes its
            // connection either way.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Cleared before the key parameters so nothing left on a shared object joins the
                // save; CNPJ and year are sent by both branches.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

                // Example: operacao 5 takes the RH branch; 1 or any other number falls to default
                // and saves the accounting settings.
                switch (operacao)
                {
                    case OPERACAO.CADASTRO_RH:
                        // The RH branch sends the competence month, the own-regime text, 28 flags
                        // and the two first-installment values in one procedure call.
                        D._ixvivexAddParametro("@dt_mescompetencia", SqlDbType.VarChar, this.dtMescompetencia);
                        D._ixvivexAddParametro("@ds_regimeproprio", SqlDbType.VarChar, this.dsRegimeproprio);
                        D._ixvivexAddParametro("@fl_abonoferias", SqlDbType.Bit, this.flAbonoferias);
                        D._ixvivexAddParametro("@fl_agrupareventos13", SqlDbType.Bit, this.flAgrupareventos13);
                        D._ixvivexAddParametro("@fl_agrupareventosparcelafinal13", SqlDbType.Bit, this.flAgrupareventosparcelafinal13);
                        D._ixvivexAddParametro("@fl_anteciparferias", SqlDbType.Bit, this.flAnteciparferias);
                        D._ixvivexAddParametro("@fl_apenastercoferias", SqlDbType.Bit, this.flApenastercoferias);
                        D._ixvivexAddParametro("@fl_assinaturaprefeitorh", SqlDbType.Bit, this.flAssinaturaprefeitorh);
                        D._ixvivexAddParametro("@fl_calcularenioafastamento", SqlDbType.Bit, this.flCalcularenioafastamento);
                        D._ixvivexAddParametro("@fl_descontarfaltadsrferiado", SqlDbType.Bit, this.flDescontarfaltadsrferiado);
                        D._ixvivexAddParametro("@fl_eniocargoefetivo", SqlDbType.Bit, this.flEniocargoefetivo);
                        D._ixvivexAddParametro("@fl_exibirafastamentofolha", SqlDbType.Bit, this.flExibirafastamentofolha);
                        D._ixvivexAddParametro("@fl_faltadia", SqlDbType.Bit, this.flFaltadia);
                        D._ixvivexAddParametro("@fl_fecharmesrhnaoverificaatoadm", SqlDbType.Bit, this.flFecharmesrhnaoverificaatoadm);
                        D._ixvivexAddParametro("@fl_feriasmesposterioraogozo", SqlDbType.Bit, this.flFeriasmesposterioraogozo);
                        D._ixvivexAddParametro("@fl_fgts", SqlDbType.Bit, this.flFgts);
                        D._ixvivexAddParametro("@fl_horaextrasobrerem", SqlDbType.Bit, this.flHoraextrasobrerem);
                        D._ixvivexAddParametro("@fl_insalubridadesobrebase", SqlDbType.Bit, this.flInsalubridadesobrebase);
                        D._ixvivexAddParametro("@fl_matriculaautomatica", SqlDbType.Bit, this.flMatriculaautomatica);
                        D._ixvivexAddParametro("@fl_mediaferias13seismeses", SqlDbType.Bit, this.flMediaferias13seismeses);
                        D._ixvivexAddParametro("@fl_mediaprimeiraparcela13", SqlDbType.Bit, this.flMediaprimeiraparcela13);
                        D._ixvivexAddParametro("@fl_mescontabilferiasigualmesreferencia", SqlDbType.Bit, this.flMescontabilferiasigualmesreferencia);
                        D._ixvivexAddParametro("@fl_pagar13mesaniversario", SqlDbType.Bit, this.flPagar13mesaniversario);
                        D._ixvivexAddParametro("@fl_pagar13mesestrab", SqlDbType.Bit, this.flPagar13mesestrab);
                        D._ixvivexAddParametro("@fl_pagarmediaferias13aut", SqlDbType.Bit, this.flPagarmediaferias13aut);
                        D._ixvivexAddParametro("@fl_pagcontribuicasindbase", SqlDbType.Bit, this.flPagcontribuicasindbase);
                        D._ixvivexAddParametro("@fl_periculosidadesobrebase", SqlDbType.Bit, this.flPericulosidadesobrebase);
                        D._ixvivexAddParametro("@fl_tercoferias", SqlDbType.Bit, this.flTercoferias);
                        D._ixvivexAddParametro("@fl_tercoferiasmesdegozo", SqlDbType.Bit, this.flTercoferiasmesdegozo);
                        D._ixvivexAddParametro("@fl_trabalhapagamentorh", SqlDbType.Bit, this.flTrabalhapagamentorh);
                        // The two first-installment values are nullable and are passed on without
                        // conversion.
                        D._ixvivexAddParametro("@nu_percprimeiraparcela13", SqlDbType.Float, this.nuPercprimeiraparcela13);
                        D._ixvivexAddParametro("@qt_mesesprimeiraparcela13", SqlDbType.Int, this.qtMesesprimeiraparcela13);
                        D._ixvivexExecProcedure("dbo.pd_RH_AlterarParametros");

                        // When parametrosRh is given, it receives this same data-access object
                        // before Atualizar, so its update can run inside the transaction opened
                        // here. Parametros is cleared first so the RH procedure's parameters do
                        // not carry over; a null parametrosRh skips this step.
                        if (parametrosRh != null)
                        {
                            D.Parametros.Clear();
                            parametrosRh.AcessoDados = D;
                            parametrosRh.Atualizar();
                        }
                        break;

                    default:
                        // The default branch sends months, closing and publication dates,
                        // numbering, validation and closing flags, digit counts, the organ and
                        // budget-unit codes and the integration text in one procedure call.
                        D._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);
                        D._ixvivexAddParametro("@dt_mescompetencia", SqlDbType.VarChar, this.dtMescompetencia);
                        D._ixvivexAddParametro("@dt_fechamentodiario", SqlDbType.DateTime, this.dtFechamentodiario);
                        D._ixvivexAddParametro("@dt_iniciopublicacao", SqlDbType.DateTime, this.dtIniciopublicacao);
                        D._ixvivexAddParametro("@fl_mais50000habitantes", SqlDbType.Bit, this.flMais50000habitantes);
                        D._ixvivexAddParametro("@tp_periodorelatoriosfiscais", SqlDbType.VarChar, this.tpPeriodorelatoriosfiscais);
                        D._ixvivexAddParametro("@fl_chequeavulso", SqlDbType.Bit, this.flChequeavulso);
                        D._ixvivexAddParametro("@fl_liqporempenho", SqlDbType.Bit, this.flLiqporempenho);
                        D._ixvivexAddParametro("@fl_imprimirdata", SqlDbType.Bit, this.flImprimirdata);
                        D._ixvivexAddParametro("@fl_renumeraranulempenho", SqlDbType.Bit, this.flRenumeraranulempenho);
                        D._ixvivexAddParametro("@fl_renumerarrefempenho", SqlDbType.Bit, this.flRenumerarrefempenho);
                        D._ixvivexAddParametro("@fl_renumeraranulliq", SqlDbType.Bit, this.flRenumeraranulliq);
                        D._ixvivexAddParametro("@fl_renumeraranulpag", SqlDbType.Bit, this.flRenumeraranulpag);
                        D._ixvivexAddParametro("@fl_renumerarempenho", SqlDbType.Bit, this.flRenumerarempenho);
                        D._ixvivexAddParametro("@fl_renumerarguia", SqlDbType.Bit, this.flRenumerarguia);
                        D._ixvivexAddParametro("@fl_renumerarrestituicao", SqlDbType.Bit, this.flRenumerarrestituicao);
                        D._ixvivexAddParametro("@fl_renumerarliquidacao", SqlDbType.Bit, this.flRenumerarliquidacao);
                        D._ixvivexAddParametro("@fl_renumerarfinanceiro", SqlDbType.Bit, this.flRenumerarfinanceiro);
                        D._ixvivexAddParametro("@fl_renumerarpagamento", SqlDbType.Bit, this.flRenumerarpagamento);
                        // These ints are sent even when never set, in which case the value is 0.
                        D._ixvivexAddParametro("@qt_diaspublicacao", SqlDbType.Int, this.qtDiaspublicacao);
                        D._ixvivexAddParametro("@nu_digitosreceita", SqlDbType.Int, this.nuDigitosreceita);
                        D._ixvivexAddParametro("@nu_digitosdespesa", SqlDbType.Int, this.nuDigitosdespesa);
                        D._ixvivexAddParametro("@fl_bloqueiasdemanalise", SqlDbType.Bit, this.flBloqueiasdemanalise);
                        D._ixvivexAddParametro("@fl_pagarporfonte", SqlDbType.Bit, this.flPagarporfonte);
                        D._ixvivexAddParametro("@fl_trabalhasd", SqlDbType.Bit, this.flTrabalhasd);
                        D._ixvivexAddParametro("@fl_resolucao296tce", SqlDbType.Bit, this.flResolucao296tce);
                        D._ixvivexAddParametro("@fl_fecharcredito", SqlDbType.Bit, this.flFecharcredito);
                        D._ixvivexAddParametro("@fl_fecharcreditofonte", SqlDbType.Bit, this.flFecharcreditofonte);
                        D._ixvivexAddParametro("@fl_orcmodalidade", SqlDbType.Bit, this.flOrcmodalidade);
                        D._ixvivexAddParametro("@fl_ldoporprograma", SqlDbType.Bit, this.flLdoporprograma);
                        D._ixvivexAddParametro("@fl_ldoporunidorcamentaria", SqlDbType.Bit, this.flLdoporunidorcamentaria);
                        D._ixvivexAddParametro("@fl_expdadoscomplementares", SqlDbType.Bit, this.flExpdadoscomplementares);
                        D._ixvivexAddParametro("@fl_fornecedorsd", SqlDbType.Bit, this.flFornecedorsd);
                        D._ixvivexAddParametro("@fl_dirfconsolidada", SqlDbType.Bit, this.flDirfconsolidada);
                        D._ixvivexAddParametro("@fl_baixarextranegativa", SqlDbType.Bit, this.flBaixarextranegativa);
                        D._ixvivexAddParametro("@fl_alterarvaloritemsd", SqlDbType.Bit, this.flAlterarvaloritemsd);
                        D._ixvivexAddParametro("@fl_controladdrretencaoativo", SqlDbType.Bit, this.flControladdrretencaoativo);
                        D._ixvivexAddParametro("@fl_emailpagamentofornecedor", SqlDbType.Bit, this.flEmailpagamentofornecedor);
                        D._ixvivexAddParametro("@fl_exibirassinaturadigitalizada", SqlDbType.Bit, this.flExibirassinaturadigitalizada);
                        D._ixvivexAddParametro("@fl_validasaldocronograma", SqlDbType.Bit, this.flValidasaldocronograma);
                        D._ixvivexAddParametro("@fl_validasaldocronogramasd", SqlDbType.Bit, this.flValidasaldocronogramasd);
                        D._ixvivexAddParametro("@tp_periodocronograma", SqlDbType.VarChar, this.tpPeriodocronograma);
                        D._ixvivexAddParametro("@fl_numeracaodiaria", SqlDbType.Bit, this.flNumeracaodiaria);
                        // These values come from the trimming setters, so an empty string set
                        // earlier is sent as null.
                        D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                        D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                        D._ixvivexAddParametro("@ds_integrado", SqlDbType.VarChar, this.dsIntegrado);
                        D._ixvivexExecProcedure("dbo.pd_Contabilidade_AlterarParametros");
                        break;
                }

                // Commits, then logs as Alteracao; a logging failure reaches the caller after the
                // commit has already happened.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type and stack trace are not
                // passed on.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Encerra o mês de referência da contabilidade (avança o mês de referência).
        /// </summary>
        public void EncerramentoMes()
        {
            try
            {
                // No transaction is opened and the connection is not closed here. The call sends
                // the key plus this instance's current DtMesreferencia and DtMescompetencia, then
                // logs as Alteracao.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.dtMesreferencia);
                D._ixvivexAddParametro("@dt_mescompetencia", SqlDbType.VarChar, this.dtMescompetencia);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_EncerramentoMes");

                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Encerra o dia (data de fechamento diário).
        /// </summary>
        public void EncerramentoDia()
        {
            try
            {
                // Sends only the key and DtFechamentodiario, with the same connection handling and
                // logging as EncerramentoMes.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_fechamentodiario", SqlDbType.DateTime, this.dtFechamentodiario);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_EncerramentoDia");

                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Encerra o mês de referência do patrimônio.
        /// </summary>
        public static void EncerramentoMesPatrimonio(string nuCnpj, string dtAno, string dtMesreferencia)
        {
            try
            {
                // Static: the key and month come in as arguments, a new clsAcessoDados is always
                // created and, unlike the instance closing methods, no log event is written.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, dtMesreferencia);
                D._ixvivexExecProcedure("dbo.pd_Patrimonio_EncerramentoMes");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Encerra o mês do RH (o mês encerrado e a competência do RH passada ao mês seguinte).
        /// </summary>
        public static void EncerramentoMesRH(string nuCnpj, string dtAno, string dtMesreferencia)
        {
            try
            {
                // Same shape as EncerramentoMesPatrimonio but calls the RH procedure; no log event
                // is written.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, dtMesreferencia);
                D._ixvivexExecProcedure("dbo.pd_RH_EncerramentoMes");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Grava o sistema migrado para a versão nova (null: nenhum).
        /// </summary>
        public void GravarMigracaoSistema(int? sqSistema)
        {
            try
            {
                // sqSistema is passed as a nullable int; there is no transaction, no close here
                // and no log event.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_sistema", SqlDbType.Int, sqSistema);
                D._ixvivexExecProcedure("dbo.pd_GravarMigracaoSistema");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Copia os dados iniciais (itens separados por ';') da unidade gestora e ano modelo para esta unidade gestora e ano.
        /// </summary>
        public void CopiarDadosIniciais(string nuCnpjModelo, string dtAnoModelo, string tpInicializacao)
        {
            // Caller's data-access object or a new one; the finally block closes its connection in
            // both cases.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Splits on ';' and drops empty pieces: "A;;B;" gives "A" and "B", so the
                // procedure runs twice with one item each in @tp_inicializacao. An empty string
                // runs nothing and still commits; a null string throws inside the try.
                foreach (string tp in tpInicializacao.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Cleared for each item so every call gets exactly five parameters; the source
                    // and target CNPJ and year are repeated each time.
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@nu_cnpjmodelo", SqlDbType.VarChar, nuCnpjModelo);
                    D._ixvivexAddParametro("@dt_anomodelo", SqlDbType.VarChar, dtAnoModelo);
                    D._ixvivexAddParametro("@tp_inicializacao", SqlDbType.VarChar, tp);
                    D._ixvivexExecProcedure("dbo.pd_CopiarDadosIniciais");
                }

                // All items share one transaction, committed only after the last call; a failing
                // item stops the loop and goes to the catch. No log event is written.
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Retorna os parâmetros da unidade gestora e ano com os dados da unidade gestora (tela principal).
        /// </summary>
        public static DataTable ConsParametrosPrincipal(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Values are passed as raw objects, not strings, so a null value does not throw
                // here.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_ConsParametrosPrincipal");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Verifica as pendências do módulo (exportação, encerramento) e retorna cada item com o seu status.
        /// </summary>
        public static DataTable CheckList(Hashtable keys, int modulo = 2)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Keys are added first, in Hashtable order, then @modulo as an Int, which is 2
                // when the caller omits it.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);
                D._ixvivexAddParametro("@modulo", SqlDbType.Int, modulo);

                return D._ixvivexGetDataTable("dbo.pd_CheckList");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna os sistemas (módulos) com a marcação dos integrados à contabilidade.
        /// </summary>
        public static DataTable ObterSistema(string nuCnpj, string dtAno, int sqGrupoempresa)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Takes its three filters as typed arguments instead of a Hashtable;
                // sqGrupoempresa is sent as Int.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_grupoempresa", SqlDbType.Int, sqGrupoempresa);

                return D._ixvivexGetDataTable("dbo.pd_ObterSistema");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna os sistemas migrados para a versão nova.
        /// </summary>
        public static DataTable ObterMigracaoSistema(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Passes each key entry as its raw value and adds no other parameters.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_ObterMigracaoSistema");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna o primeiro ano com parâmetros da unidade gestora.
        /// </summary>
        public static DataTable ObterMenorAnoParametros(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Same pattern as ObterMigracaoSistema: only the key entries are sent, and the
                // result comes back as a DataTable.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_ObterMenorAnoParametros");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}

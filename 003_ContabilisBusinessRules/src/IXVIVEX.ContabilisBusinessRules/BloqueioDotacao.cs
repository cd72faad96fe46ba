/*
 * Records and removes blocks on a budget allocation by calling stored procedures through
 * clsAcessoDados. An allocation is identified by action, expense item, state and funding source.
 * Inserir sends every field, reads the generated sequence back into SqBloqueio and then writes an
 * inclusion log. Excluir locates the block by its three primary-key fields and writes an exclusion
 * log. Both reuse the AcessoDados instance when one was set and otherwise build their own.
 * Consultar is static, so it always builds a new clsAcessoDados and forwards a search string plus
 * named filters.
 */
using System;
using System.Collections;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Bloqueio de dotação (tela frmBloqueioDotacao): o valor bloqueado da dotação (ação, elemento e fonte) sai do seu
    /// saldo a partir da data do bloqueio; excluído o bloqueio, o valor volta ao saldo.
    /// </summary>
    public class BloqueioDotacao
    {
        /// <summary>
        /// Optional shared data-access object. When it is null, Inserir and Excluir each create a
        /// fresh clsAcessoDados.
        /// </summary>
        private clsAcessoDados acessoDados;
        private string nuCnpj;
        private string dtAno;
        private int sqBloqueio;
        private int? nuBloqueio;
        private DateTime? dtBloqueio;
        private string cdAcao;
        private string cdItemdespesa;
        private string sgUf;
        private string cdFonterecurso;
        private decimal vlBloqueio;
        private string dsMotivo;
        private string dtAnomes;

        public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

        /// <summary>
        /// The string setters here store null for null or "", and trim everything else. For
        /// example, " 12 " is stored as "12", while "   " passes the empty check and ends up as ""
        /// rather than null.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj { get { return nuCnpj; } set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        [PrimaryKey]
        public string DtAno { get { return dtAno; } set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        [PrimaryKey]
        public int SqBloqueio { get { return sqBloqueio; } set { sqBloqueio = value; } }

        public int? NuBloqueio { get { return nuBloqueio; } set { nuBloqueio = value; } }

        public DateTime? DtBloqueio { get { return dtBloqueio; } set { dtBloqueio = value; } }

        public string CdAcao { get { return cdAcao; } set { cdAcao = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public string CdItemdespesa { get { return cdItemdespesa; } set { cdItemdespesa = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public string SgUf { get { return sgUf; } set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public string CdFonterecurso { get { return cdFonterecurso; } set { cdFonterecurso = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public decimal VlBloqueio { get { return vlBloqueio; } set { vlBloqueio = value; } }

        public string DsMotivo { get { return dsMotivo; } set { dsMotivo = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public string DtAnomes { get { return dtAnomes; } set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        public void Inserir()
        {
            clsAcessoDados _dados = acessoDados != null ? acessoDados : new clsAcessoDados();
            // Clearing first matters when AcessoDados is shared, because parameters from an
            // earlier call would otherwise still be in the list for this procedure.
            _dados.Parametros.Clear();
            // Output slot that the procedure fills with the new sequence value. No input value is
            // supplied for it.
            _dados._ixvivexAddParametro("@sq_bloqueio", SqlDbType.Int, ParameterDirection.Output);
            _dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            _dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
            _dados._ixvivexAddParametro("@nu_bloqueio", SqlDbType.Int, nuBloqueio);
            _dados._ixvivexAddParametro("@dt_bloqueio", SqlDbType.DateTime, dtBloqueio);
            _dados._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, cdAcao);
            _dados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, cdItemdespesa);
            _dados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
            _dados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
            _dados._ixvivexAddParametro("@vl_bloqueio", SqlDbType.Money, vlBloqueio);
            _dados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
            _dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
            _dados._ixvivexExecProcedure("dbo.pi_Bloqueio_dotacao");
            // Read back only after the procedure has run. The Log created next receives this
            // object with SqBloqueio already set to the new value.
            sqBloqueio = Convert.ToInt32(_dados.Parametros["@sq_bloqueio"].Value);
            new Log(this).Gravar(Evento.Inclusao);
        }

        public void Excluir()
        {
            clsAcessoDados _dados = acessoDados != null ? acessoDados : new clsAcessoDados();
            _dados.Parametros.Clear();
            _dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            _dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
            // The block is found by CNPJ, year and sequence. NuBloqueio is not used to locate it.
            _dados._ixvivexAddParametro("@sq_bloqueio", SqlDbType.Int, sqBloqueio);
            _dados._ixvivexExecProcedure("dbo.pe_Bloqueio_dotacao");
            new Log(this).Gravar(Evento.Exclusao);
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            clsAcessoDados _dados = new clsAcessoDados();
            _dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            // Each key becomes a parameter named "@" plus the key text, with the value's
            // ToString() as its value. A null keys table throws NullReferenceException at
            // keys.Keys, and so does a null value at ToString.
            foreach (object key in keys.Keys)
                _dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            return _dados._ixvivexGetDataTable("dbo.pd_ConsBloqueioDotacao");
        }
    }
}

using System;
using System.Reflection;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Log de uma regra de negócio: grava o evento com as chaves do objeto, lidas do seu campo keysName
    /// (nomes das colunas) ou das propriedades marcadas com [PrimaryKey].
    /// </summary>
    public class Log
    {
        #region Propriedades

        object objeto;

        bool assincrono = true;
        public bool Assincrono
        {
            get { return assincrono; }
            set { assincrono = value; }
        }

        string nuCnpj;
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = value; }
        }

        #endregion

        #region Construtores

        public Log(object objeto)
        {
            this.objeto = objeto;
        }

        #endregion

        #region Métodos

        public void Gravar(Evento evento)
        {
            Type tipo = objeto.GetType();
            LogEvento log = new LogEvento(tipo.Name);
            log.Assincrono = assincrono;
            log.NuCnpj = nuCnpj;

            const BindingFlags membros = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo keysName = tipo.GetField("keysName", membros);
            if (keysName != null && keysName.GetValue(objeto) is string[])
            {
                // cada coluna (sg_uf, tp_unidGestora) é a propriedade de mesmo nome sem o "_" (SgUf, TpUnidgestora)
                foreach (string coluna in (string[])keysName.GetValue(objeto))
                {
                    string nome = coluna.Replace("_", "");
                    PropertyInfo p = Array.Find(tipo.GetProperties(membros), x => string.Equals(x.Name, nome, StringComparison.OrdinalIgnoreCase));
                    FieldInfo f = Array.Find(tipo.GetFields(membros), x => string.Equals(x.Name, nome, StringComparison.OrdinalIgnoreCase));
                    log.AddChaveValor(coluna, p != null ? p.GetValue(objeto, null) : (f != null ? f.GetValue(objeto) : null));
                }
            }
            else
            {
                foreach (PropertyInfo p in tipo.GetProperties(BindingFlags.Instance | BindingFlags.Public))
                {
                    _ixvivex.Dados.PrimaryKeyAttribute pk = (_ixvivex.Dados.PrimaryKeyAttribute)Attribute.GetCustomAttribute(p, typeof(_ixvivex.Dados.PrimaryKeyAttribute));
                    // [PrimaryKey(TableName = ...)] marca uma tabela filha, não uma chave
                    if (pk != null && string.IsNullOrEmpty(pk.TableName))
                    {
                        log.AddChaveValor(p.Name, p.GetValue(objeto, null));
                    }
                }
            }

            log.Gravar(evento);
        }

        #endregion
    }
}

namespace _ixvivex.Web
{
    /// <summary>
    /// Valores do corpo do e-mail de resolução (modelo body_email.htm), preenchido pelo RepeaterHtmlTemplate.
    /// </summary>
    public class EmailResolucao
    {
        public string UnidadeGestora { get; set; }
        public string Titulo { get; set; }
        public string Data { get; set; }
        public string Nome { get; set; }
        public string Texto { get; set; }
        public string UrlLogo { get; set; }
        /// <summary>Valor CSS display do botão (none, inline-block).</summary>
        public string DisplayButton { get; set; }
        /// <summary>Valor CSS display da parte da fila de pagamento.</summary>
        public string DisplayFila { get; set; }
        public string Link { get; set; }
        public string TxtBotao { get; set; }
    }
}

/*
 * Translates two-character codes into display entries. Each of the three lookup methods switches
 * on the code string and returns a new two-element object array: first the text "code -
 * description", then a boxed int flag of 0 or 1, as the methods' own comment reads (0 = NÃO; 1 =
 * SIM). The methods share no state, need no call order and read nothing but their argument. They
 * differ in their tables and flags: the first returns 1 for every code it lists, while the other
 * two return 0 for every code. An unlisted code always yields the same fallback entry, "Sem
 * ocorrências" with flag 0.
 */
using System;
using System.Windows.Forms;

namespace ValidaRetorno
{
    public partial class frm_principal : Form
    {
        /// <summary>
        /// Looks up a code in the largest of the three tables, which covers the letter pairs AA to
        /// AM, VA to VZ, WA to WZ, XA to XZ, YA to YZ and ZA to ZZ, plus the digit pairs 01 to 99.
        /// Every listed code maps to flag 1 and only the fallback maps to 0, so the flag alone
        /// shows whether the code was found in this table. Example: "07" gives {"07 -
        /// Agencia/Conta/DV Inválidos", 1}, while "00" is not listed and gives {"Sem ocorrências",
        /// 0}.
        /// </summary>
        private object[] tipoOcorrenciaGCB240A(String codigo)
        {
                /* 0 = NÃO; 1 = SIM*/
            object[] retorno = null;
            // Matching is exact and case-sensitive. "aa", a one-character "7", or "07 " with a
            // trailing space each miss every case and reach the default. A null codigo also
            // matches no case constant and reaches the default, so it yields the fallback entry
            // rather than throwing.
            switch (codigo)
            {
                // The first element joins the incoming code, " - " and the description, so "AA"
                // yields "AA - Cód Desconto Preenchido, Obrig Data e Valor/Perc". The second
                // element is a boxed int, so it must be unboxed as int; casting the object
                // straight to long or short throws InvalidCastException.
                case "AA": retorno = new object[] { (codigo + " - Cód Desconto Preenchido, Obrig Data e Valor/Perc"), 1 }; break;
                case "AB": retorno = new object[] { (codigo + " - Cod Desconto Obrigatório p/ Cód Mov 7"), 1 }; break;
                case "AC": retorno = new object[] { (codigo + " - Forma de Cadastramento Inválida"), 1 }; break;
                case "AD": retorno = new object[] { (codigo + " - Data de Desconto deve estar em Ordem Crescente"), 1 }; break;
                case "AE": retorno = new object[] { (codigo + " - Data de Desconto é Posterior a Data de Vencimento"), 1 }; break;
                case "AF": retorno = new object[] { (codigo + " - Título não está com situação “Em Aberto”"), 1 }; break;
                case "AG": retorno = new object[] { (codigo + " - Título já está Vencido / Vencendo"), 1 }; break;
                case "AH": retorno = new object[] { (codigo + " - Não existe desconto a ser cancelado"), 1 }; break;
                case "AI": retorno = new object[] { (codigo + " - Data solicitada p/ Prot/Dev é anterior a data atual"), 1 }; break;
                case "AJ": retorno = new object[] { (codigo + " - Código do Sacado Inválido"), 1 }; break;
                case "AK": retorno = new object[] { (codigo + " - Número da Parcela Invalida ou Fora de Sequencia"), 1 }; break;
                // Letter-pair codes here are checked only against the literal case labels, with no
                // range logic. The A block stops at AM, so AN through AZ match nothing and fall to
                // the default with flag 0, the same as any other unknown code.
                case "AL": retorno = new object[] { (codigo + " - Estorno de Envio Não Permitido"), 1 }; break;
                case "AM": retorno = new object[] { (codigo + " - Nosso Numero Fora de Sequencia"), 1 }; break;
                // From VA onward the letter blocks run through ZZ with no gaps, 26 entries per
                // letter for V, W, X, Y and Z. So any uppercase pair starting with V to Z gets a
                // flag of 1 from this method.
                case "VA": retorno = new object[] { (codigo + " - Arq.Ret.Inexis. P/ Redisp. Nesta Dt/Nro"), 1 }; break;
                case "VB": retorno = new object[] { (codigo + " - Registro Duplicado"), 1 }; break;
                case "VC": retorno = new object[] { (codigo + " - Cedente deve ser padrão CNAB240"), 1 }; break;
                case "VD": retorno = new object[] { (codigo + " - Ident. Banco Sacado Inválida"), 1 }; break;
                case "VE": retorno = new object[] { (codigo + " - Num Docto Cobr Inválido"), 1 }; break;
                case "VF": retorno = new object[] { (codigo + " - Vlr/Perc a ser concedido inválido"), 1 }; break;
                case "VG": retorno = new object[] { (codigo + " - Data de Inscrição Inválida"), 1 }; break;
                case "VH": retorno = new object[] { (codigo + " - Data Movto Inválida"), 1 }; break;
                case "VI": retorno = new object[] { (codigo + " - Data Inicial Inválida"), 1 }; break;
                case "VJ": retorno = new object[] { (codigo + " - Data Final Inválida"), 1 }; break;
                case "VK": retorno = new object[] { (codigo + " - Banco de Sacado já cadastrado"), 1 }; break;
                case "VL": retorno = new object[] { (codigo + " - Cedente não cadastrado"), 1 }; break;
                case "VM": retorno = new object[] { (codigo + " - Número de Lote Duplicado"), 1 }; break;
                case "VN": retorno = new object[] { (codigo + " - Forma de Emissão de Bloqueto Inválida"), 1 }; break;
                case "VO": retorno = new object[] { (codigo + " - Forma Entrega Bloqueto Inválida p/ Emissão via Banco"), 1 }; break;
                case "VP": retorno = new object[] { (codigo + " - Forma Entrega Bloqueto Invalida p/ Emissão via Cedente"), 1 }; break;
                case "VQ": retorno = new object[] { (codigo + " - Opção para Endosso Inválida"), 1 }; break;
                case "VR": retorno = new object[] { (codigo + " - Tipo de Juros ao Mês Inválido"), 1 }; break;
                case "VS": retorno = new object[] { (codigo + " - Percentual de Juros ao Mês Inválido"), 1 }; break;
                case "VT": retorno = new object[] { (codigo + " - Percentual / Valor de Desconto Inválido"), 1 }; break;
                case "VU": retorno = new object[] { (codigo + " - Prazo de Desconto Inválido"), 1 }; break;
                case "VV": retorno = new object[] { (codigo + " - Preencher Somente Percentual ou Valor"), 1 }; break;
                case "VW": retorno = new object[] { (codigo + " - Prazo de Multa Invalido"), 1 }; break;
                case "VX": retorno = new object[] { (codigo + " - Perc. Desconto tem que estar em ordem decrescente"), 1 }; break;
                case "VY": retorno = new object[] { (codigo + " - Valor Desconto tem que estar em ordem descrescente"), 1 }; break;
                case "VZ": retorno = new object[] { (codigo + " - Dias/Data desconto tem que estar em ordem decrescente"), 1 }; break;
                // Each case builds its own new array when it is reached. No entry is cached or
                // shared between calls, so two lookups of "WA" return two distinct arrays with
                // equal contents.
                case "WA": retorno = new object[] { (codigo + " - Vlr Contr p/ aquisição de Bens Inválid"), 1 }; break;
                case "WB": retorno = new object[] { (codigo + " - Vlr Contr p/ Fundo de Reserva Inválid"), 1 }; break;
                case "WC": retorno = new object[] { (codigo + " - Vlr Rend. Aplicações Financ Inválido"), 1 }; break;
                case "WD": retorno = new object[] { (codigo + " - Valor Multa/Juros Monetarios Inválido"), 1 }; break;
                case "WE": retorno = new object[] { (codigo + " - Valor Premios de Seguro Inválido"), 1 }; break;
                case "WF": retorno = new object[] { (codigo + " - Valor Custas Judiciais Inválido"), 1 }; break;
                case "WG": retorno = new object[] { (codigo + " - Valor Reembolso de Despesas Inválido"), 1 }; break;
                case "WH": retorno = new object[] { (codigo + " - Valor Outros Inválido"), 1 }; break;
                case "WI": retorno = new object[] { (codigo + " - Valor de Aquisição de Bens Inválido"), 1 }; break;
                case "WJ": retorno = new object[] { (codigo + " - Valor Devolvido ao Consorciado Inválido"), 1 }; break;
                case "WK": retorno = new object[] { (codigo + " - Vlr Desp. Registro de Contrato Inválido"), 1 }; break;
                case "WL": retorno = new object[] { (codigo + " - Valor de Rendimentos Pagos Inválido"), 1 }; break;
                case "WM": retorno = new object[] { (codigo + " - Data de Descrição Inválida"), 1 }; break;
                // The same description text appears again under ZB, and the texts of XT and ZN
                // also match. The part after the dash therefore does not identify a code on its
                // own; only the leading code prefix tells such entries apart.
                case "WN": retorno = new object[] { (codigo + " - Valor do Seguro Inválido"), 1 }; break;
                // Code 16 in the numeric block uses the same description. The two results differ
                // only in their prefix, "WO - Data de Vencimento Inválida" versus "16 - Data de
                // Vencimento Inválida", and both carry flag 1.
                case "WO": retorno = new object[] { (codigo + " - Data de Vencimento Inválida"), 1 }; break;
                case "WP": retorno = new object[] { (codigo + " - Data de Nascimento Inválida"), 1 }; break;
                case "WQ": retorno = new object[] { (codigo + " - CPF/CNPJ do Aluno Inválido"), 1 }; break;
                case "WR": retorno = new object[] { (codigo + " - Data de Avaliação Inválida"), 1 }; break;
                case "WS": retorno = new object[] { (codigo + " - CPF/CNPJ do Locatario Inválido"), 1 }; break;
                case "WT": retorno = new object[] { (codigo + " - Literal da Remessa Inválida"), 1 }; break;
                case "WU": retorno = new object[] { (codigo + " - Tipo de Registro Inválido"), 1 }; break;
                case "WV": retorno = new object[] { (codigo + " - Modelo Inválido"), 1 }; break;
                case "WW": retorno = new object[] { (codigo + " - Código do Banco de Sacados Inválido"), 1 }; break;
                case "WX": retorno = new object[] { (codigo + " - Banco de Sacados não Cadastrado"), 1 }; break;
                // The bounds 2 and 90 appear only in the message text. The method returns this
                // entry whenever the code is WY and checks no day count of its own.
                case "WY": retorno = new object[] { (codigo + " - Qtde dias para Protesto tem que estar entre 2 e 90"), 1 }; break;
                case "WZ": retorno = new object[] { (codigo + " - Não existem Sacados para este Banco"), 1 }; break;
                case "XA": retorno = new object[] { (codigo + " - Preço Unitario do Produto Inválido"), 1 }; break;
                case "XB": retorno = new object[] { (codigo + " - Preço Total do Produto Inválido"), 1 }; break;
                case "XC": retorno = new object[] { (codigo + " - Valor Atual do Bem Inválido"), 1 }; break;
                case "XD": retorno = new object[] { (codigo + " - Quantidade de Bens Entregues Inválido"), 1 }; break;
                case "XE": retorno = new object[] { (codigo + " - Quantidade de Bens Distribuidos Inválido"), 1 }; break;
                case "XF": retorno = new object[] { (codigo + " - Quantidade de Bens não Distribuidos Inválido"), 1 }; break;
                case "XG": retorno = new object[] { (codigo + " - Número da Próxima Assembléia Inválido"), 1 }; break;
                case "XH": retorno = new object[] { (codigo + " - Horario da Próxima Assembléia Inválido"), 1 }; break;
                case "XI": retorno = new object[] { (codigo + " - Data da Próxima Assembléia Inválida"), 1 }; break;
                case "XJ": retorno = new object[] { (codigo + " - Número de Ativos Inválido"), 1 }; break;
                case "XK": retorno = new object[] { (codigo + " - Número de Desistentes Excluidos Inválido"), 1 }; break;
                case "XL": retorno = new object[] { (codigo + " - Número de Quitados Inválido"), 1 }; break;
                case "XM": retorno = new object[] { (codigo + " - Número de Contemplados Inválido"), 1 }; break;
                case "XN": retorno = new object[] { (codigo + " - Número de não Contemplados Inválido"), 1 }; break;
                case "XO": retorno = new object[] { (codigo + " - Data da Última Assembléia Inválida"), 1 }; break;
                case "XP": retorno = new object[] { (codigo + " - Quantidade de Prestações Inválida"), 1 }; break;
                case "XQ": retorno = new object[] { (codigo + " - Data de Vencimento da Parcela Inválida"), 1 }; break;
                case "XR": retorno = new object[] { (codigo + " - Valor da Amortização Inválida"), 1 }; break;
                case "XS": retorno = new object[] { (codigo + " - Código do Personalizado Inválido"), 1 }; break;
                case "XT": retorno = new object[] { (codigo + " - Valor da Contribuição Inválida"), 1 }; break;
                case "XU": retorno = new object[] { (codigo + " - Percentual da Contribuição Inválido"), 1 }; break;
                case "XV": retorno = new object[] { (codigo + " - Valor do Fundo de Reserva Inválido"), 1 }; break;
                case "XW": retorno = new object[] { (codigo + " - Número Parcela Inválido ou Fora de Sequência"), 1 }; break;
                case "XX": retorno = new object[] { (codigo + " - Percentual Fundo de Reserva Inválido"), 1 }; break;
                // The description is fixed text and nothing from the argument except the code
                // itself goes into the result. For "XY" the text is always "XY - Prz Desc/Multa
                // Preenchido, Obrig.Perc. ou Valor" with flag 1, whatever record the code came
                // from.
                case "XY": retorno = new object[] { (codigo + " - Prz Desc/Multa Preenchido, Obrigat.Perc. ou Valor"), 1 }; break;
                case "XZ": retorno = new object[] { (codigo + " - Valor Taxa de Administração Inválida"), 1 }; break;
                case "YA": retorno = new object[] { (codigo + " - Data de Juros Inválida ou Não Informada"), 1 }; break;
                case "YB": retorno = new object[] { (codigo + " - Data Desconto Inválida ou Não Informada"), 1 }; break;
                case "YC": retorno = new object[] { (codigo + " - E-mail Inválido"), 1 }; break;
                case "YD": retorno = new object[] { (codigo + " - Código de Ocorrência Inválido"), 1 }; break;
                case "YE": retorno = new object[] { (codigo + " - Sacado já Cadastrado (Banco de Sacados)"), 1 }; break;
                case "YF": retorno = new object[] { (codigo + " - Sacado não Cadastrado (Banco de Sacados)"), 1 }; break;
                case "YG": retorno = new object[] { (codigo + " - Remessa Sem Registro Tipo 9"), 1 }; break;
                case "YH": retorno = new object[] { (codigo + " - Identificação da Solicitação Inválida"), 1 }; break;
                case "YI": retorno = new object[] { (codigo + " - Quantidade Bloquetos Solicitada Inválida"), 1 }; break;
                case "YJ": retorno = new object[] { (codigo + " - Trailler do Arquivo não Encontrado"), 1 }; break;
                case "YK": retorno = new object[] { (codigo + " - Tipo Inscrição do Responsable Inválido"), 1 }; break;
                case "YL": retorno = new object[] { (codigo + " - Número Inscrição do Responsable Inválido"), 1 }; break;
                case "YM": retorno = new object[] { (codigo + " - Ajuste de Vencimento Inválido"), 1 }; break;
                case "YN": retorno = new object[] { (codigo + " - Ajuste de Emissão Inválido"), 1 }; break;
                case "YO": retorno = new object[] { (codigo + " - Código de Modelo Inválido"), 1 }; break;
                case "YP": retorno = new object[] { (codigo + " - Vía de Entrega Inválido"), 1 }; break;
                case "YQ": retorno = new object[] { (codigo + " - Espécie Banco de Sacado Inválido"), 1 }; break;
                case "YR": retorno = new object[] { (codigo + " - Aceite Banco de Sacado Inválido"), 1 }; break;
                case "YS": retorno = new object[] { (codigo + " - Sacado já Cadastrado"), 1 }; break;
                case "YT": retorno = new object[] { (codigo + " - Sacado não Cadastrado"), 1 }; break;
                case "YU": retorno = new object[] { (codigo + " - Número do Telefone Inválido"), 1 }; break;
                case "YV": retorno = new object[] { (codigo + " - CNPJ do Condomínio Inválido"), 1 }; break;
                case "YW": retorno = new object[] { (codigo + " - Indicador de Registro de Título Inválido"), 1 }; break;
                case "YX": retorno = new object[] { (codigo + " - Valor da Nota Inválido"), 1 }; break;
                // As with WY, the limits 5 and 120 exist only inside the message. No day count is
                // passed in or compared, so this entry is returned for the code YY alone.
                case "YY": retorno = new object[] { (codigo + " - Qtde de dias para Devolução tem que estar entre 5 e 120"), 1 }; break;
                case "YZ": retorno = new object[] { (codigo + " - Quantidade de Produtos Inválida"), 1 }; break;
                case "ZA": retorno = new object[] { (codigo + " - Perc. Taxa de Administração Inválido"), 1 }; break;
                case "ZB": retorno = new object[] { (codigo + " - Valor do Seguro Inválido"), 1 }; break;
                case "ZC": retorno = new object[] { (codigo + " - Percentual do Seguro Inválido"), 1 }; break;
                case "ZD": retorno = new object[] { (codigo + " - Valor da Diferença da Parcela Inválido"), 1 }; break;
                case "ZE": retorno = new object[] { (codigo + " - Perc. Da Diferença da Parcela Inválido"), 1 }; break;
                case "ZF": retorno = new object[] { (codigo + " - Valor Reajuste do Saldo de Caixa Inválido"), 1 }; break;
                case "ZG": retorno = new object[] { (codigo + " - Perc. Reajuste do Saldo de Caixa Inválido"), 1 }; break;
                case "ZH": retorno = new object[] { (codigo + " - Valor Total a Pagar Inválido"), 1 }; break;
                case "ZI": retorno = new object[] { (codigo + " - Percentual ao Total a Pagar Inválido"), 1 }; break;
                case "ZJ": retorno = new object[] { (codigo + " - Valor de Outros Acréscimos Inválido"), 1 }; break;
                case "ZK": retorno = new object[] { (codigo + " - Perc. De Outros Acréscimos Inválido"), 1 }; break;
                case "ZL": retorno = new object[] { (codigo + " - Valor de Outras Deduções Inválido"), 1 }; break;
                case "ZM": retorno = new object[] { (codigo + " - Perc. De Outras Deduções Inválido"), 1 }; break;
                case "ZN": retorno = new object[] { (codigo + " - Valor da Contribuição Inválida"), 1 }; break;
                case "ZO": retorno = new object[] { (codigo + " - Percentual da Contribuição Inválida"), 1 }; break;
                case "ZP": retorno = new object[] { (codigo + " - Valor de Juros/Multa Inválido"), 1 }; break;
                case "ZQ": retorno = new object[] { (codigo + " - Percentual de Juros/Multa Inválido"), 1 }; break;
                case "ZR": retorno = new object[] { (codigo + " - Valor Cobrado Inválido"), 1 }; break;
                case "ZS": retorno = new object[] { (codigo + " - Percentual Cobrado Inválido"), 1 }; break;
                case "ZT": retorno = new object[] { (codigo + " - Valor Disponibilizado em Caixa Inválido"), 1 }; break;
                case "ZU": retorno = new object[] { (codigo + " - Valor Depósito Bancario Inválido"), 1 }; break;
                case "ZV": retorno = new object[] { (codigo + " - Valor Aplicações Financieras Inválido"), 1 }; break;
                case "ZW": retorno = new object[] { (codigo + " - Data/Valor Preenchidos, Obrigatório Dódigo Desconto"), 1 }; break;
                case "ZX": retorno = new object[] { (codigo + " - Valor Cheques em Cobrança Inválido"), 1 }; break;
                case "ZY": retorno = new object[] { (codigo + " - Desconto c/ valor Fixo, Obrigatório Valor do Título"), 1 }; break;
                // This is the last letter-pair case. The switch is not ordered by any rule the
                // code depends on, because each label is matched on its own, so moving the digit
                // block above the letters would not change any result.
                case "ZZ": retorno = new object[] { (codigo + " - Código Movimento Inválido p/ Segmento Y8"), 1 }; break;
                // The numeric block starts here and, unlike the tables in the other two methods,
                // covers every pair from 01 to 99. Among two-digit decimal strings, "00" is the
                // only one that reaches the default, so for any other pair of digits this method
                // returns flag 1.
                case "01": retorno = new object[] { (codigo + " - Código do Banco Inválido"), 1 }; break;
                case "02": retorno = new object[] { (codigo + " - Código do Registro Inválido"), 1 }; break;
                case "03": retorno = new object[] { (codigo + " - Código do Segmento Inválido"), 1 }; break;
                case "04": retorno = new object[] { (codigo + " - Código do Movimento não Permitido p/ Carteira"), 1 }; break;
                case "05": retorno = new object[] { (codigo + " - Código do Movimento Inválido"), 1 }; break;
                case "06": retorno = new object[] { (codigo + " - Tipo Número Inscrição Cedente Inválido"), 1 }; break;
                case "07": retorno = new object[] { (codigo + " - Agencia/Conta/DV Inválidos"), 1 }; break;
                case "08": retorno = new object[] { (codigo + " - Nosso Número Inválido"), 1 }; break;
                case "09": retorno = new object[] { (codigo + " - Nosso Número Duplicado"), 1 }; break;
                case "10": retorno = new object[] { (codigo + " - Carteira Inválida"), 1 }; break;
                case "11": retorno = new object[] { (codigo + " - Data de Geração Inválida"), 1 }; break;
                case "12": retorno = new object[] { (codigo + " - Tipo de Documento Inválido"), 1 }; break;
                case "13": retorno = new object[] { (codigo + " - Identif. Da Emissão do Bloqueto Inválida"), 1 }; break;
                case "14": retorno = new object[] { (codigo + " - Identif. Da Distribuição do Bloqueto Inválida"), 1 }; break;
                case "15": retorno = new object[] { (codigo + " - Características Cobrança Incompatíveis"), 1 }; break;
                case "16": retorno = new object[] { (codigo + " - Data de Vencimento Inválida"), 1 }; break;
                case "17": retorno = new object[] { (codigo + " - Data de Vencimento Anterior a Data de Emissão"), 1 }; break;
                case "18": retorno = new object[] { (codigo + " - Vencimento fora do prazo de operação"), 1 }; break;
                // The "XX" inside this message is part of the fixed text; it is not filled in from
                // the argument or any other value. For "19" the first element always reads exactly
                // as written after the prefix.
                case "19": retorno = new object[] { (codigo + " - Título a Cargo de Bco Correspondentes c/ Vencto Inferior a XX Dias"), 1 }; break;
                case "20": retorno = new object[] { (codigo + " - Valor do Título Inválido"), 1 }; break;
                case "21": retorno = new object[] { (codigo + " - Espécie do Título Inválida"), 1 }; break;
                case "22": retorno = new object[] { (codigo + " - Espécie do Título Não Permitida para a Carteira"), 1 }; break;
                case "23": retorno = new object[] { (codigo + " - Aceite Inválido"), 1 }; break;
                case "24": retorno = new object[] { (codigo + " - Data da Emissão Inválida"), 1 }; break;
                case "25": retorno = new object[] { (codigo + " - Data da Emissão Posterior a Data de Entrada"), 1 }; break;
                case "26": retorno = new object[] { (codigo + " - Código de Juros de Mora Inválido"), 1 }; break;
                case "27": retorno = new object[] { (codigo + " - Valor/Taxa de Juros de Mora Inválido"), 1 }; break;
                case "28": retorno = new object[] { (codigo + " - Código do Desconto Inválido"), 1 }; break;
                case "29": retorno = new object[] { (codigo + " - Valor do Desconto Maior ou Igual ao Valor do Título"), 1 }; break;
                case "30": retorno = new object[] { (codigo + " - Desconto a Conceder Não Confere"), 1 }; break;
                // The same code string means different things in different methods. "31" here
                // gives {"31 - Concessão de Desconto - Já Existe Desconto Anterior", 1}, while the
                // second method gives {"31 - Emissão de Aviso de Vencido", 0}, so the caller's
                // choice of method decides both text and flag.
                case "31": retorno = new object[] { (codigo + " - Concessão de Desconto - Já Existe Desconto Anterior"), 1 }; break;
                case "32": retorno = new object[] { (codigo + " - Valor do IOF Inválido"), 1 }; break;
                case "33": retorno = new object[] { (codigo + " - Valor do Abatimento Inválido"), 1 }; break;
                case "34": retorno = new object[] { (codigo + " - Valor do Abatimento Maior ou Igual ao Valor do Título"), 1 }; break;
                case "35": retorno = new object[] { (codigo + " - Valor Abatimento a Conceder Não Confere"), 1 }; break;
                case "36": retorno = new object[] { (codigo + " - Concessão de Abatimento - Já Existe Abatimento Anterior"), 1 }; break;
                case "37": retorno = new object[] { (codigo + " - Código para Protesto Inválido"), 1 }; break;
                case "38": retorno = new object[] { (codigo + " - Prazo para Protesto Inválido"), 1 }; break;
                case "39": retorno = new object[] { (codigo + " - Pedido de Protesto Não Permitido para o Título"), 1 }; break;
                case "40": retorno = new object[] { (codigo + " - Título com Ordem de Protesto Emitida"), 1 }; break;
                case "41": retorno = new object[] { (codigo + " - Pedido Cancelamento/Sustação p/ Títulos sem Instrução Protesto"), 1 }; break;
                case "42": retorno = new object[] { (codigo + " - Código para Baixa/Devolução Inválido"), 1 }; break;
                case "43": retorno = new object[] { (codigo + " - Prazo para Baixa/Devolução Inválido"), 1 }; break;
                case "44": retorno = new object[] { (codigo + " - Código da Moeda Inválido"), 1 }; break;
                case "45": retorno = new object[] { (codigo + " - Nome do Sacado Não Informado"), 1 }; break;
                case "46": retorno = new object[] { (codigo + " - Tipo/Número de Inscrição do Sacado Inválidos"), 1 }; break;
                case "47": retorno = new object[] { (codigo + " - Endereço do Sacado Não Informado"), 1 }; break;
                case "48": retorno = new object[] { (codigo + " - CEP Inválido"), 1 }; break;
                case "49": retorno = new object[] { (codigo + " - CEP Sem Praça de Cobrança (Não Localizado)"), 1 }; break;
                case "50": retorno = new object[] { (codigo + " - CEP Referente a um Banco Correspondente"), 1 }; break;
                case "51": retorno = new object[] { (codigo + " - CEP incompatível com a Unidade da Federação"), 1 }; break;
                case "52": retorno = new object[] { (codigo + " - Unidade da Federação Inválida"), 1 }; break;
                case "53": retorno = new object[] { (codigo + " - Tipo/Número de Inscrição do Sacador/Avalista Inválidos"), 1 }; break;
                case "54": retorno = new object[] { (codigo + " - Sacador/Avalista Não Informado"), 1 }; break;
                case "55": retorno = new object[] { (codigo + " - Nosso número no Banco Correspondente Não Informado"), 1 }; break;
                case "56": retorno = new object[] { (codigo + " - Código do Banco Correspondente Não Informado"), 1 }; break;
                case "57": retorno = new object[] { (codigo + " - Código da Multa Inválido"), 1 }; break;
                case "58": retorno = new object[] { (codigo + " - Data da Multa Inválida"), 1 }; break;
                case "59": retorno = new object[] { (codigo + " - Valor/Percentual da Multa Inválido"), 1 }; break;
                case "60": retorno = new object[] { (codigo + " - Movimento para Título Não Cadastrado"), 1 }; break;
                case "61": retorno = new object[] { (codigo + " - Alteração da Agência Cobradora/DV Inválida"), 1 }; break;
                case "62": retorno = new object[] { (codigo + " - Tipo de Impressão Inválido"), 1 }; break;
                case "63": retorno = new object[] { (codigo + " - Entrada para Título já Cadastrado"), 1 }; break;
                case "64": retorno = new object[] { (codigo + " - Entrada Inválida para Cobrança Caucionada"), 1 }; break;
                case "65": retorno = new object[] { (codigo + " - CEP do Sacado não encontrado"), 1 }; break;
                case "66": retorno = new object[] { (codigo + " - Agencia Cobradora não encontrada"), 1 }; break;
                case "67": retorno = new object[] { (codigo + " - Agencia Cedente não encontrada"), 1 }; break;
                case "68": retorno = new object[] { (codigo + " - Movimentação inválida para título"), 1 }; break;
                case "69": retorno = new object[] { (codigo + " - Alteração de dados inválida"), 1 }; break;
                case "70": retorno = new object[] { (codigo + " - Apelido do cliente não cadastrado"), 1 }; break;
                case "71": retorno = new object[] { (codigo + " - Erro na composição do arquivo"), 1 }; break;
                case "72": retorno = new object[] { (codigo + " - Lote de serviço inválido"), 1 }; break;
                case "73": retorno = new object[] { (codigo + " - Código do Cedente inválido"), 1 }; break;
                case "74": retorno = new object[] { (codigo + " - Cedente não pertencente a Cobrança Eletrônica"), 1 }; break;
                case "75": retorno = new object[] { (codigo + " - Nome da Empresa inválido"), 1 }; break;
                case "76": retorno = new object[] { (codigo + " - Nome do Banco inválido"), 1 }; break;
                case "77": retorno = new object[] { (codigo + " - Código da Remessa inválido"), 1 }; break;
                case "78": retorno = new object[] { (codigo + " - Data/Hora Geração do arquivo inválida"), 1 }; break;
                case "79": retorno = new object[] { (codigo + " - Número Sequencial do arquivo inválido"), 1 }; break;
                case "80": retorno = new object[] { (codigo + " - Versão do Lay out do arquivo inválido"), 1 }; break;
                // Codes 81 and 82 carry descriptions that differ only in their wording after
                // "REMESSA-TESTE". They are separate cases with separate texts and both return
                // flag 1.
                case "81": retorno = new object[] { (codigo + " - Literal REMESSA-TESTE - Válido só p/ fase testes"), 1 }; break;
                case "82": retorno = new object[] { (codigo + " - Literal REMESSA-TESTE - Obrigatório p/ fase testes"), 1 }; break;
                case "83": retorno = new object[] { (codigo + " - Tp Número Inscrição Empresa inválido"), 1 }; break;
                case "84": retorno = new object[] { (codigo + " - Tipo de Operação inválido"), 1 }; break;
                case "85": retorno = new object[] { (codigo + " - Tipo de serviço inválido"), 1 }; break;
                case "86": retorno = new object[] { (codigo + " - Forma de lançamento inválido"), 1 }; break;
                case "87": retorno = new object[] { (codigo + " - Número da remessa inválido"), 1 }; break;
                case "88": retorno = new object[] { (codigo + " - Número da remessa menor/igual remessa anterior"), 1 }; break;
                case "89": retorno = new object[] { (codigo + " - Lote de serviço divergente"), 1 }; break;
                case "90": retorno = new object[] { (codigo + " - Número sequencial do registro inválido"), 1 }; break;
                case "91": retorno = new object[] { (codigo + " - Erro seq de segmento do registro detalhe"), 1 }; break;
                case "92": retorno = new object[] { (codigo + " - Cod movto divergente entre grupo de segm"), 1 }; break;
                case "93": retorno = new object[] { (codigo + " - Qtde registros no lote inválido"), 1 }; break;
                case "94": retorno = new object[] { (codigo + " - Qtde registros no lote divergente"), 1 }; break;
                case "95": retorno = new object[] { (codigo + " - Qtde lotes no arquivo inválido"), 1 }; break;
                case "96": retorno = new object[] { (codigo + " - Qtde lotes no arquivo divergente"), 1 }; break;
                case "97": retorno = new object[] { (codigo + " - Qtde registros no arquivo inválido"), 1 }; break;
                case "98": retorno = new object[] { (codigo + " - Qtde registros no arquivo divergente"), 1 }; break;
                // The last numeric case. Together with the letter blocks, this gives the method 13
                // + 26 × 5 + 99 = 242 listed codes, each returning flag 1.
                case "99": retorno = new object[] { (codigo + " - Código de DDD inválido"), 1 }; break;
                // The fallback text leaves out the code, so an unknown "00", an unknown "AN", an
                // empty string and null all produce the identical entry {"Sem ocorrências", 0}.
                // The original code can't be recovered from the result, and this is the only
                // branch here with flag 0.
                default: retorno = new object[] { ("Sem ocorrências"), 0 }; break;
            }
            // Returns the array built by whichever branch matched. The array is new on each call,
            // so a caller can change its elements without affecting later lookups.
            return retorno;
        }

        /// <summary>
        /// Looks up the codes 01 to 21, 31, 42 and 45, and returns flag 0 for every one of them,
        /// the same flag as the fallback. Here the flag can't tell a listed code from an unlisted
        /// one; only the text can, because a listed code's text starts with the code while the
        /// fallback reads "Sem ocorrências". Example: "04" gives {"04 - Tarifa de Protesto", 0},
        /// and "22" gives {"Sem ocorrências", 0}.
        /// </summary>
        private object[] tipoOcorrenciaGCB240B(String codigo)
        {
            /* 0 = NÃO; 1 = SIM*/
            object[] retorno = null;
            // Same exact, case-sensitive matching as the first method, with null and unlisted
            // strings going to the default. The table is sparse: 01 to 21 run without gaps, then
            // only 31, 42 and 45 follow, so 25 or 44, for instance, get the fallback.
            switch (codigo)
            {
                // Builds the text the same way as the first method, code then " - " then
                // description. The flag is a boxed int 0 that must be unboxed as int.
                case "01": retorno = new object[] { (codigo + " - Tarifa de Emissão de Extrato de Posição"), 0 }; break;
                case "02": retorno = new object[] { (codigo + " - Tarifa de Manutenção de Título Vencido"), 0 }; break;
                case "03": retorno = new object[] { (codigo + " - Tarifa de Sustação"), 0 }; break;
                case "04": retorno = new object[] { (codigo + " - Tarifa de Protesto"), 0 }; break;
                case "05": retorno = new object[] { (codigo + " - Tarifa de Outras Instruções"), 0 }; break;
                case "06": retorno = new object[] { (codigo + " - Tarifa de Outras Ocorrências"), 0 }; break;
                case "07": retorno = new object[] { (codigo + " - Tarifa de Envio de Duplicata ao Sacado"), 0 }; break;
                case "08": retorno = new object[] { (codigo + " - Custas de Protesto"), 0 }; break;
                case "09": retorno = new object[] { (codigo + " - Custas de Sustação de Protesto"), 0 }; break;
                case "10": retorno = new object[] { (codigo + " - Custas de Cartório Distribuidor"), 0 }; break;
                case "11": retorno = new object[] { (codigo + " - Custas de Edital"), 0 }; break;
                case "12": retorno = new object[] { (codigo + " - Redisponibilização de Arquivo Retorno Eletrônico"), 0 }; break;
                case "13": retorno = new object[] { (codigo + " - Tarifa Sobre Registro Cobrada na Baixa/Liquidação"), 0 }; break;
                case "14": retorno = new object[] { (codigo + " - Tarifa Sobre Reapresentação Automática"), 0 }; break;
                // Code 15 has a short text here. The first method maps the same "15" to
                // "Características Cobrança Incompatíveis" with flag 1, and the third method maps
                // it to nothing.
                case "15": retorno = new object[] { (codigo + " - Banco de Sacados"), 0 }; break;
                case "16": retorno = new object[] { (codigo + " - Tarifa Sobre Informações Via Fax"), 0 }; break;
                case "17": retorno = new object[] { (codigo + " - Entrega Aviso Disp Bloqueto via e-amail ao sacado (s/ emissão Bloqueto)"), 0 }; break;
                case "18": retorno = new object[] { (codigo + " - Emissão de Bloqueto Pré-impresso CAIXA matricial"), 0 }; break;
                case "19": retorno = new object[] { (codigo + " - Emissão de Bloqueto Pré-impresso CAIXA A4"), 0 }; break;
                case "20": retorno = new object[] { (codigo + " - Emissão de Bloqueto Padrão CAIXA"), 0 }; break;
                case "21": retorno = new object[] { (codigo + " - Emissão de Bloqueto/Carnê"), 0 }; break;
                // After 21 the table jumps to 31. Codes 22 to 30 have no entry here even though
                // the first method lists all of them.
                case "31": retorno = new object[] { (codigo + " - Emissão de Aviso de Vencido"), 0 }; break;
                // 42 is listed in both this method and the first one. Here it yields "42 -
                // Alteração cadastral de dados do título - sem emissão de aviso" with flag 0, and
                // in the first method it yields "42 - Código para Baixa/Devolução Inválido" with
                // flag 1.
                case "42": retorno = new object[] { (codigo + " - Alteração cadastral de dados do título - sem emissão de aviso"), 0 }; break;
                // The last listed code in this table. Codes 46 and above, and every letter pair,
                // fall through to the default.
                case "45": retorno = new object[] { (codigo + " - Emissão de 2ª via de Bloqueto Cobrança Registrada"), 0 }; break;
                // Same fallback as the first method: the code is dropped from the text and the
                // flag is 0. Here it shares that flag with all 24 listed codes.
                default: retorno = new object[] { ("Sem ocorrências"), 0 }; break;
            }
            // Returns the newly built array. Each call allocates its own array, so callers never
            // share the result of an earlier call.
            return retorno;
        }
        /// <summary>
        /// Looks up the codes 02 to 14 and, like the method above, returns flag 0 both for these
        /// and for the fallback, so only the text shows whether a code matched. "01" is not listed
        /// and yields {"Sem ocorrências", 0}, while "02" yields {"02 - Casa Lotérica", 0}.
        /// </summary>
        private object[] tipoOcorrenciaGCB240C(String codigo)
        {
                /* 0 = NÃO; 1 = SIM*/
                object[] retorno = null;
                // Matching is again exact and case-sensitive, with null and unknown strings
                // reaching the default. Codes above 14, such as "15", which both other methods
                // list, also go to the default here.
                switch (codigo)
                {
                    // The first listed code is 02. Only 13 consecutive codes, 02 through 14, have
                    // entries, each producing "code - description" and flag 0.
                    case "02": retorno = new object[] { (codigo + " - Casa Lotérica"), 0 }; break;
                    case "03": retorno = new object[] { (codigo + " - Agências CAIXA"), 0 }; break;
                    case "04": retorno = new object[] { (codigo + " - Compensação Eletrônica"), 0 }; break;
                    case "05": retorno = new object[] { (codigo + " - Compensação Convencional"), 0 }; break;
                    case "06": retorno = new object[] { (codigo + " - Internet Banking"), 0 }; break;
                    case "07": retorno = new object[] { (codigo + " - Correspondente Bancário"), 0 }; break;
                    case "08": retorno = new object[] { (codigo + " - Em Cartório"), 0 }; break;
                    // From 09 to 13 the entries differ only in their description text. No other
                    // value is attached, so two codes can be told apart only by their text and its
                    // prefix.
                    case "09": retorno = new object[] { (codigo + " - Comandada Banco"), 0 }; break;
                    case "10": retorno = new object[] { (codigo + " - Comandada Cliente via Arquivo"), 0 }; break;
                    case "11": retorno = new object[] { (codigo + " - Comandada Cliente On-line"), 0 }; break;
                    case "12": retorno = new object[] { (codigo + " - Decurso Prazo - Cliente"), 0 }; break;
                    case "13": retorno = new object[] { (codigo + " - Decurso Prazo - Banco"), 0 }; break;
                    // The last listed code in this table. Nothing in the method orders or
                    // validates the codes beyond these literal labels.
                    case "14": retorno = new object[] { (codigo + " - Protestado"), 0 }; break;
                    // Same fallback entry as the other two methods, {"Sem ocorrências", 0}. A
                    // caller that collects results from all three methods can't tell which table
                    // produced a fallback.
                    default: retorno = new object[] { ("Sem ocorrências"), 0 }; break;
                }
                // Returns the array built by the matched branch. Its length is always 2: text
                // first, then the boxed int flag.
                return retorno;
         }
        }
    }
